/*
 * Paints text at one of nine alignment positions on a solid background, with an optional one-pixel
 * border, and reacts to no input. Both brushes are cached and rebuilt on colour changes, and the
 * control repaints fully on resize so the aligned text keeps its place.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace NorreTec
{
	/// <summary>
	/// TextLabel.
	/// </summary>
	public class TextLabel : System.Windows.Forms.UserControl
	{
	    /// <summary>
	    /// The alignment setters don't invalidate, so a change shows at the next repaint or resize.
	    /// </summary>
	    private HorizontalAlignment horizontalAlign = HorizontalAlignment.Center;
	    private VerticalAlignment verticalAlign     = VerticalAlignment.Middle;
	    private Color borderColor                   = Color.Transparent;
	    private Brush brushFront;
	    private Brush brushBack;
		/// <summary>
		/// The pen is replaced by the BorderColor setter and released in Dispose.
		/// </summary>
		private Pen borderPen                       = new Pen(Color.Transparent);
		private System.ComponentModel.IContainer components;
		public enum HorizontalAlignment             { Left, Center, Right };
		public enum VerticalAlignment               { Top, Middle, Bottom };

      public TextLabel.HorizontalAlignment HorizontalAlign
		{
			get { return horizontalAlign; }
			set { horizontalAlign = value; }
		}

      public TextLabel.VerticalAlignment VerticalAlign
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

		// The brushes are cached for painting and rebuilt whenever a colour changes, also one
		// taken from the parent.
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

		public TextLabel()
		{
			// default behavior
			InitializeComponent();
			// A new size repaints the whole label, so aligned text and border move with it.
			SetStyle(ControlStyles.ResizeRedraw, true);
			horizontalAlign = HorizontalAlignment.Center;
			verticalAlign = VerticalAlignment.Middle;
			borderColor = Color.Transparent;

		    // The brushes are created after InitializeComponent, and the colour handlers dispose
		    // and replace them from then on.
		    brushFront  = new SolidBrush(this.ForeColor);
		    brushBack   = new SolidBrush(this.BackColor);
		}
		
		public string Label
		{
			get { return this.Text; }
			set { this.Text = value; this.Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			// For example, with Width 266 and a measured text width of 66, Center gives textX =
			// 100 and Right gives 200; Left and Top keep 0.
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
			// For example, with Height 91 and a text height of 21, Middle gives textY = 35 and
			// Bottom gives 70.
			if (verticalAlign == VerticalAlignment.Middle) 
			{ textY = (this.Height - textBounds.Height) / 2; }

			g.DrawString(this.Text, this.Font, brushFront, textX, textY);
			
			// Draw the border
			if ( borderColor != Color.Transparent
			     && borderColor != Color.Empty ) 
			{
				// The border is skipped for Transparent or Empty. The - 1 keeps the pen's right
				// and bottom edges inside the control.
				g.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1); 
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// The whole control is filled with the cached back brush before OnPaint draws the
			// text.
			g.FillRectangle(brushBack, 0, 0, this.Width, this.Height);
		}

		protected override void Dispose( bool disposing )
		{
			// The cached brushes and pen are released only on an explicit dispose, together with
			// the designer container.
			if( disposing ) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
				brushFront.Dispose();
				brushBack.Dispose();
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
			// TextLabel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "TextLabel";
			this.Size = new System.Drawing.Size(266, 91);
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code
	}
}
