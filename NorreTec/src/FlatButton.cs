/*
 * Paints a button-like control itself, with no native button drawing. The background is filled
 * with a back or pressed brush according to a private press state, and the text is placed by
 * horizontal and vertical alignment, with an optional border on top. Mouse down sets the pressed
 * state and mouse up, click and double click reset it, each invalidating so the background
 * repaints. Brushes and the border pen are cached, replaced whenever their colour changes and
 * released in Dispose. A flag lets a double click raise Click instead of DoubleClick.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace NorreTec
{
	/// <summary>
	/// FlatButton.
	/// </summary>
	public class FlatButton : System.Windows.Forms.UserControl
	{
	    /// <summary>
	    /// The alignment fields are read only in OnPaint, and their property setters don't
	    /// invalidate, so a new alignment shows at the next repaint.
	    /// </summary>
	    private HorizontalAlignment horizontalAlign = HorizontalAlignment.Center;
	    private VerticalAlignment verticalAlign     = VerticalAlignment.Middle;
	    private Color borderColor                   = Color.Transparent;
	    /// <summary>
	    /// The constructor overwrites this initializer with the BackColor of that moment.
	    /// </summary>
	    private Color pressedColor                  = SystemColors.Control;
	    /// <summary>
	    /// The brushes are created in the constructor, and each colour handler disposes the old one
	    /// before replacing it, so they must exist from then on.
	    /// </summary>
	    private Brush brushFront;
	    private Brush brushBack;
	    private Brush brushPressed;
		private Pen borderPen                       = new Pen(Color.Transparent);
		/// <summary>
		/// Pressed lasts from a mouse down until the next mouse up, click or double click.
		/// </summary>
		private enum ButtonState                    { Normal, Pressed };
		private ButtonState buttonState;
		private bool doubleClickAsSingleClick;
		private System.ComponentModel.IContainer components;
		public enum HorizontalAlignment             { Left, Center, Right };
		public enum VerticalAlignment               { Top, Middle, Bottom };

      public FlatButton.HorizontalAlignment HorizontalAlign
		{
			get { return horizontalAlign; }
			set { horizontalAlign = value; }
		}

      public FlatButton.VerticalAlignment VerticalAlign
		{
			get { return verticalAlign; }
			set { verticalAlign = value; }
		}
		
		public override Color ForeColor		// overrides UserControl.ForeColor
		{
			get { return base.ForeColor; }
			set { base.ForeColor = value; }
		}

		public override Color BackColor		// overrides UserControl.BackColor
		{
			get { return base.BackColor; }
			set { base.BackColor = value; }
		}

		// Brushes are cached for painting, so each colour change rebuilds its brush, also a
		// colour taken from the parent.
		protected override void OnForeColorChanged(EventArgs e)
		{
			brushFront.Dispose();
			brushFront = new SolidBrush(this.ForeColor);
			base.OnForeColorChanged(e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			brushBack.Dispose();
			brushBack = new SolidBrush(this.BackColor);
			base.OnBackColorChanged(e);
		}
		
		public Color PressedColor
		{
			get { return pressedColor; }
			set 
			{ 
				pressedColor = value; 
				// The old brush is disposed before it is replaced, and Invalidate repaints so a
				// held press shows the new colour.
				brushPressed.Dispose();
				brushPressed = new SolidBrush(pressedColor);  
				this.Invalidate(); 
			}
		}
		
		public Color BorderColor
		{
			get { return borderColor; }
			set 
			{ 
				borderColor = value; 
				borderPen.Dispose();
				borderPen = new Pen(borderColor); 
				this.Invalidate(); 
			}
		}
		
		public bool DoubleClickAsSingleClick
		{
			get { return doubleClickAsSingleClick; }
			set { doubleClickAsSingleClick = value; }
		}

		public FlatButton()
		{
			// default behavior
			InitializeComponent();
			horizontalAlign          = HorizontalAlignment.Center;
			verticalAlign            = VerticalAlignment.Middle;
			borderColor              = Color.Transparent;
			buttonState              = ButtonState.Normal;
			// The pressed colour starts equal to the back colour, so a press shows no change until
			// PressedColor is set; a later BackColor change doesn't carry over to it.
			pressedColor             = this.BackColor;
			doubleClickAsSingleClick = false;

		    brushFront  = new SolidBrush(this.ForeColor);
		    brushBack   = new SolidBrush(this.BackColor);
		    brushPressed = new SolidBrush(pressedColor);
		}
		
		public string Label
		{
			get { return this.Text; }
			set { this.Text = value; this.Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			// For example, with Width 150 and a measured text width of 50, Center gives textX =
			// (150 - 50) / 2 = 50 and Right gives 100; Left and Top keep 0.
			SizeF textBounds = g.MeasureString(this.Text, this.Font);
			float textX = 0;
			float textY = 0;

			// Horizontal
			if (horizontalAlign == HorizontalAlignment.Center ) 
			{ textX = (this.Width - textBounds.Width) / 2;      }
			if (horizontalAlign == HorizontalAlignment.Right ) 
			{ textX = this.Width - textBounds.Width;    }

			// Vertical
			if (verticalAlign == VerticalAlignment.Bottom) 
			{ textY = this.Height - textBounds.Height;  }
			// For example, with Height 100 and a text height of 20, Middle gives textY = 40 and
			// Bottom gives 80.
			if (verticalAlign == VerticalAlignment.Middle) 
			{ textY = (this.Height - textBounds.Height) / 2; }

			g.DrawString(this.Text, this.Font, brushFront, textX, textY);
			
			// Draw the border
			if ( borderColor != Color.Transparent
			     && borderColor != Color.Empty ) 
			{
				// No border is drawn for a Transparent or Empty colour. Width - 1 and Height - 1
				// keep a one-pixel pen's right and bottom edges inside the control.
				g.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1); 
			}
			base.OnPaint(e);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// The press state alone picks the fill, which is why every mouse handler invalidates
			// after changing it.
			if (buttonState == ButtonState.Pressed) 
			{  g.FillRectangle(brushPressed, 0, 0, this.Width, this.Height);  }
			else 
			{  g.FillRectangle(brushBack, 0, 0, this.Width, this.Height);  }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{	
			buttonState = ButtonState.Pressed;
			this.Invalidate();
			base.OnMouseDown(e); 
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{	
			buttonState = ButtonState.Normal;
			this.Invalidate();
			base.OnMouseUp(e); 
		}

		protected override void OnClick(EventArgs e)
		{
			// A click also clears the pressed state, in case it arrives without a preceding mouse
			// up being seen here.
			buttonState = ButtonState.Normal;
			this.Invalidate();
			base.OnClick(e); 
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			buttonState = ButtonState.Normal;
			this.Invalidate();
			// With the flag set, base.OnClick raises Click directly, so this class's OnClick
			// override is not run again.
			if( !doubleClickAsSingleClick )
				base.OnDoubleClick(e); 
			else
				base.OnClick(e); 
		}

		/// <summary>
		/// The cached brushes and pen are released only on an explicit dispose, together with the
		/// designer container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
				brushFront.Dispose();
				brushBack.Dispose();
				brushPressed.Dispose();
				borderPen.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FlatButton
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "FlatButton";
			this.Size = new System.Drawing.Size(150, 100);
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code
	}
}
