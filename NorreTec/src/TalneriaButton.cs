/*
 * Draws an optional image and a label as one horizontally centred group into an off-screen bitmap,
 * with separate images and background colours for the pressed state. Image transparency uses a
 * colour key, taken either from each image's top-left pixel or from a colour given by
 * MacheTransparent. Text size and key colours are cached behind flags that setters raise and
 * OnPaint reads. A timer started on mouse down raises MouseHoldDown if the button is still held
 * after HoldDownDelay milliseconds, and the Click that follows such a hold is swallowed. Images
 * and the image-text gap can be rescaled against a base of 192 dpi.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace NorreTec
{
	public class TalneriaButton : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// This is the public state type returned by getButtonState.
		/// </summary>
		public enum ButtonState   { Normal, Pressed };
		public delegate void MouseHoldDownEvent(object sender, EventArgs e);
		private System.ComponentModel.IContainer components = null;
		private ButtonState buttonState;
		private bool doubleClickAsSingleClick;
		private Bitmap image         = null;
		private Bitmap imagePressed  = null;
		private Color borderColor    = Color.Transparent;
		private Color pressedColor   = SystemColors.Control;
		/// <summary>
		/// The pen stays null until BorderColor is set. A colour other than Transparent or Empty
		/// only ever comes through that setter, so OnPaint draws with the pen only once it exists.
		/// </summary>
		private Pen borderPen        = null;
		private Brush forecolorBrush = new SolidBrush(Color.Black);
		/// <summary>
		/// Holds the measured label size. It is refreshed only on a paint while ermittleTextlänge
		/// is set.
		/// </summary>
		private SizeF labelFormat;
		private Color transparenzColorNormal  = Color.Empty;
		private Color transparenzColorPressed = Color.Empty;
		/// <summary>
		/// While this is true, each paint re-reads the key colours from the images. OnPaint never
		/// clears it, and only MacheTransparent sets it false.
		/// </summary>
		private bool ermittleTransparenz      = true;
		private bool ermittleTextlänge        = true;
		/// <summary>
		/// Set by the hold timer, this makes the next OnClick return without raising Click.
		/// </summary>
		private bool mouseHoldDownAusgelöst   = false;
		private bool transparenzNormal        = false;
		private bool transparenzPressed       = false;
		private string label                  = "";
		private MouseHoldDownEvent mouseHoldDownHandler;
		/// <summary>
		/// A Windows Forms timer ticks on the UI thread, so the tick handler runs between the mouse
		/// messages and not during them.
		/// </summary>
		private Timer mouseHoldDownTimer = new Timer();

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TalneriaButton
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "TalneriaButton";
			this.Size = new System.Drawing.Size(200, 100);
			this.ResumeLayout(false);
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				mouseHoldDownTimer.Dispose();
				forecolorBrush.Dispose();
				if (borderPen != null) borderPen.Dispose();
			}
			base.Dispose( disposing );
		}
		
		public bool TransparenzNormal
		{
			get { return transparenzNormal; }
			set
			{
				transparenzNormal = value;
				// Switches back to automatic key detection, so a colour given to MacheTransparent
				// is dropped at the next paint.
				ermittleTransparenz = true;
				this.Invalidate();
			}
		}
		
		public bool TransparenzPressed
		{
			get { return transparenzPressed; }
			set
			{
				transparenzPressed = value;
				ermittleTransparenz = true;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Uses one fixed colour as the key for both images. Detection stays off until a
		/// transparency flag or an image is set again.
		/// </summary>
		public void MacheTransparent(Color farbe)
		{
			transparenzPressed    = false;
			transparenzNormal     = false;
			ermittleTransparenz   = false;
			transparenzColorNormal  = farbe;
			transparenzColorPressed = farbe;
			this.Invalidate();	
		}
		
		public override Color ForeColor	// overrides UserControl.ForeColor
		{
			get { return base.ForeColor; }
			set { base.ForeColor = value; }
		}

		// The label brush follows every colour change, also a colour taken from the parent.
		protected override void OnForeColorChanged(EventArgs e)
		{
			forecolorBrush.Dispose();
			forecolorBrush = new SolidBrush(this.ForeColor);
			base.OnForeColorChanged(e);
		}

		public override Color BackColor	// overrides UserControl.BackColor
		{
			get { return base.BackColor; }
			set { base.BackColor = value; }
		}

		public Color PressedColor
		{
			get { return pressedColor; }
			// No brush is cached here, because OnPaint clears the buffer with this colour
			// directly.
			set { pressedColor = value; this.Invalidate(); }
		}
		
		public Color BorderColor
		{
			get { return borderColor; }
			set 
			{ 
				borderColor = value; 
				if (borderPen != null) borderPen.Dispose();
				borderPen = new Pen(borderColor); 
				this.Invalidate(); 
			}
		}
		
		public override Font Font
		{
			get { return base.Font; }
			// The flag makes the next paint measure the label with the new font.
			set { ermittleTextlänge = true; base.Font = value; }
		}
		
		public bool DoubleClickAsSingleClick
		{
			get { return doubleClickAsSingleClick; }
			set { doubleClickAsSingleClick = value; }
		}
		
		public Bitmap Image
		{
			get { return image; }
			set { image = value; ermittleTransparenz = true; this.Invalidate(); }
		}

		public Bitmap PressedImage
		{
			get { return imagePressed; }
			set { imagePressed = value; ermittleTransparenz = true; this.Invalidate(); }
		}
		
		private int bildTextAbstandDpi = 20;
		public void ApplyDpi(float dpi)
		{
			// 192 is treated as the images' own dpi, so it leaves everything unchanged. Each call
			// scales the current images, so two calls at 96 dpi halve them twice.
			if( dpi==192 )
				return;
				
			image = getBitmapDpi(image, dpi);
			imagePressed = getBitmapDpi(imagePressed, dpi);

			bildTextAbstandDpi = berechneDPI(20, dpi);

		}

		/// <summary>
		/// Computes value * dpi / 192, rounded by Convert.ToInt32 to the nearest integer with ties
		/// going to even. For example, 20 at 144 dpi gives 15, and 20 at 96 dpi gives 10.
		/// </summary>
		public static int berechneDPI(int wert, float dpi)
		{
			if( dpi!=192 )
				wert = Convert.ToInt32(Convert.ToSingle(wert) / 192 * dpi);
			return wert;
		}
		

		/// <summary>
		/// Returns a new bitmap and leaves the source undisposed, or returns null for a null
		/// source. For example, a 100x50 image at 96 dpi becomes 50x25.
		/// </summary>
		public static Bitmap getBitmapDpi(Bitmap bild, float dpi)
		{
			if( bild==null )
				return null;
			int w = Convert.ToInt32(Convert.ToSingle(bild.Width) / 192 * dpi);
			int h = Convert.ToInt32(Convert.ToSingle(bild.Height) / 192 * dpi);
			
			Rectangle srcRect = new Rectangle(0,0,bild.Width,bild.Height);
			Rectangle destRect = new Rectangle(0,0,w,h);
			
			Bitmap bildNew = new Bitmap(w,h);
			Graphics g = Graphics.FromImage(bildNew);
			g.DrawImage(bild, destRect, srcRect, GraphicsUnit.Pixel);
			g.Dispose();
			return bildNew;
		}
		
		public string Label
		{
			get { return label; }
			set { label = value; ermittleTextlänge = true; this.Invalidate(); }
		}

		/// <summary>
		/// Erlaubt das Setzen der Dauer (in ms), die für ein Mausereignis MouseHoldDown benötigt wird.
		/// </summary>
		public int HoldDownDelay { get; set; }

		/// <summary>
		/// Handlers go into a private delegate, and OnMouseDown starts the hold timer only when at
		/// least one handler is attached.
		/// </summary>
		public event MouseHoldDownEvent MouseHoldDown
		{
			add   { mouseHoldDownHandler += value; }
			remove{ mouseHoldDownHandler -= value; }
		}

		#region Konstruktor
		/// <summary>
		/// Konstruktor
		/// </summary>
		public TalneriaButton()
		{
			InitializeComponent();
			
			borderColor 		     = Color.Transparent;
			buttonState 		     = ButtonState.Normal;
			pressedColor 		     = this.BackColor;
			doubleClickAsSingleClick = false;

			// The default hold time is one second. OnMouseDown refreshes the interval only for a
			// positive delay, so zero or less keeps the previous interval.
			HoldDownDelay        = 1000;
			mouseHoldDownTimer.Enabled  = false;
			mouseHoldDownTimer.Interval = HoldDownDelay;
			mouseHoldDownTimer.Tick += new System.EventHandler(this.mouseHoldDownTimer_Tick);
		}
		#endregion

		#region OnPaint
		protected override void OnPaint(PaintEventArgs e)
		{
		    // Each paint draws into a fresh bitmap and copies it in one call. Together with the
		    // empty OnPaintBackground, the screen is never erased separately.
		    Bitmap buffer = new Bitmap(this.Width, this.Height);
		    Graphics g = Graphics.FromImage(buffer);

		    // allow transparent backgrounds
		    if( buttonState == ButtonState.Pressed )    { g.Clear( this.pressedColor ); }
		    else                                        { g.Clear( this.BackColor ); }

			// Draw the border
			if ( borderColor != Color.Transparent
			     && borderColor != Color.Empty ) 
			{
				g.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1); 
			}

			// Resetting both key colours first means an image without its transparency flag gets
			// no key.
			if( ermittleTransparenz )
			{
				transparenzColorNormal = Color.Empty;
				transparenzColorPressed = Color.Empty;
				    	
			    if( image != null && transparenzNormal )
			    {transparenzColorNormal = image.GetPixel(0,0); }
			    if( imagePressed != null && transparenzPressed )
			    {transparenzColorPressed = imagePressed.GetPixel(0,0); }
			}
			
			int labelWidth = 0;
			int imageWidth = 0;
			int distance = 0;

			if( ermittleTextlänge )
			{ 
				// The label is measured once per change of label or font, not on every paint.
				labelFormat = g.MeasureString(label, this.Font); 
				ermittleTextlänge = false;
			}

			if( label != "" )
			{
				labelWidth = (int)labelFormat.Width;
				distance = this.bildTextAbstandDpi;
			}

			if( image != null )
			{
				Image bildAnzeigen;
				Color transparenzColor;
				
				if( buttonState == ButtonState.Pressed && imagePressed != null )
				{
					bildAnzeigen = imagePressed;
					transparenzColor = transparenzColorPressed;
				}
				else
				{
					bildAnzeigen = image;
					transparenzColor = transparenzColorNormal;
				}
				
				// Image and label are centred as one group. For example, with Width 200, a
				// 64-pixel image, a label 60 wide and a gap of 20, imageLeft = (200 - 64 - 60 -
				// 20) / 2 = 28, and the label starts at 28 + 64 + 20 = 112, leaving 28 on each
				// side.
				int imageLeft = (this.Width - bildAnzeigen.Width - labelWidth - distance) / 2;
				int imageTop  = (this.Height - bildAnzeigen.Height) / 2;
				imageWidth = bildAnzeigen.Width;
				Rectangle destRect = new Rectangle(imageLeft, imageTop, bildAnzeigen.Width, bildAnzeigen.Height);
				ImageAttributes imageAttributes = new ImageAttributes();
				// Equal low and high bounds make exactly that one colour transparent.
				if( transparenzColor != Color.Empty && transparenzColor != Color.Transparent )
					imageAttributes.SetColorKey(transparenzColor, transparenzColor);
					
				g.DrawImage(bildAnzeigen, destRect, 0, 0, bildAnzeigen.Width, bildAnzeigen.Height,
							GraphicsUnit.Pixel, imageAttributes);
				imageAttributes.Dispose();

			}else{
				// Without an image the gap is dropped, so the label alone is centred.
				distance = 0;
			}

			if( label != "" )
			{
				int labelLeft = (this.Width - imageWidth - labelWidth - distance)/2;
				int labelTop = (this.Height - (int)labelFormat.Height)/2;
				labelLeft = labelLeft + imageWidth + distance;
				g.DrawString(label, this.Font, forecolorBrush, labelLeft, labelTop );
			}
			
			
			// The buffer is copied before it is disposed; copying it afterwards would fail.
			e.Graphics.DrawImage(buffer, 0, 0) ;
			g.Dispose();
			buffer.Dispose();
			base.OnPaint(e);
		}
		#endregion
		
		#region OnPaintBackground
		/// <summary>
		/// This is left empty on purpose, because OnPaint already fills the whole control.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}
		#endregion

		#region OnMouseDown
		protected override void OnMouseDown(MouseEventArgs e)
		{	
			buttonState = ButtonState.Pressed;
			this.Invalidate();
			// A long press released outside the button got no Click to clear the flag, so each
			// press starts without it.
			mouseHoldDownAusgelöst = false;

			// Without a handler no timer runs, so the flag stays false and Click is never
			// swallowed.
			if (mouseHoldDownHandler != null)
			{
				if (HoldDownDelay > 0)
					mouseHoldDownTimer.Interval = HoldDownDelay;
				mouseHoldDownTimer.Enabled = true;
			}

			base.OnMouseDown(e);
		}
		#endregion

		#region OnMouseUp
		protected override void OnMouseUp(MouseEventArgs e)
		{	
			buttonState = ButtonState.Normal;
			this.Invalidate();

			// A release before the tick stops the timer, so no hold event fires and the normal
			// Click follows.
			if (mouseHoldDownTimer.Enabled)
				mouseHoldDownTimer.Enabled = false;

			base.OnMouseUp(e); 
		}
		#endregion

		#region OnClick
		protected override void OnClick(EventArgs e)
		{
			// A hold already reported on this press consumes the Click once, and the flag is
			// cleared for the next one.
			if(mouseHoldDownAusgelöst)
			{
				mouseHoldDownAusgelöst = false;
				return;
			}
			buttonState = ButtonState.Normal;
			this.Invalidate();
			base.OnClick(e); 
		}
		#endregion

		#region OnDoubleClick
		protected override void OnDoubleClick(EventArgs e)
		{
			buttonState = ButtonState.Normal;
			this.Invalidate();
			// base.OnClick raises Click without the hold check in this class's OnClick.
			if( !doubleClickAsSingleClick )
				base.OnDoubleClick(e); 
			else
				base.OnClick(e); 
		}
		#endregion
		
		#region MouseHoldDown
		/// <summary>
		/// Meldet ein anhaltendes (long) Mausdrücken
		/// </summary>
		private void mouseHoldDownTimer_Tick(object sender, EventArgs e)
		{
			// The flag is set before the handler runs, and the timer is stopped, so the event
			// fires at most once per press. Handlers receive null event arguments.
			mouseHoldDownAusgelöst=true;
			mouseHoldDownTimer.Enabled = false;
			mouseHoldDownHandler(this, null);
		}
		#endregion
		
		#region getButtonState()
		/// <summary>
		/// Prüft Tastatur auf grafische Änderungen, z.B. bei Maustastendruck mit dem Mauszeiger
		/// auf dem Button.
		/// Eignet sich (unter DotNet) zum Prüfen der Tastatur, wenn diese derzeit nicht reagiert.
		/// </summary>
		public ButtonState getButtonState()
		{
			// Pending mouse messages are processed first, so the returned state reflects presses
			// not yet handled.
			Application.DoEvents();
			return buttonState;
		}
		#endregion
	}
}
