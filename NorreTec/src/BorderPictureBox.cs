using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace NorreTec {
    /// <summary>
    /// Picture box with border
    /// </summary>
    public class BorderPictureBox : PictureBox, ISupportInitialize {
        private Pen borderPen;    // The border Pen
        private bool doubleClickAsSingleClick; // Reset to single click
        /// <summary>
        /// Border colour.  Set to empty or transparent for no border
        /// </summary>
        public Color BorderColor {
            get { return borderColor; }
            set {
                borderColor = value; // Set the border colour
                // A new pen is made on every set, so a colour given here always matches the pen
                // drawn with in OnPaint.
                if (borderPen != null) borderPen.Dispose(); // The old pen is released
                borderPen = new Pen(borderColor); // New pen for this colour
                Invalidate(); // Redraw
            }
        }
        private Color borderColor = Color.Transparent; // Default to transparently not bordered
        /// <summary>
        /// Constructor
        /// </summary>
        public BorderPictureBox() {
        }
        /// <summary>
        /// Resets double click as single click
        /// </summary>
        public bool DoubleClickAsSingleClick {
            get { return doubleClickAsSingleClick; }
            set { doubleClickAsSingleClick = value; }
        }
        /// <summary>
        /// Paints the picture box
        /// </summary>
        /// <param name="e">The graphics context</param>
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e); // Let it paint normally
            Graphics g = e.Graphics; // Easy context
            // Empty and Transparent both mean no border. While the colour is still the default
            // Transparent, borderPen is null, but this test keeps it from being used.
            if (borderColor != Color.Empty && borderColor != Color.Transparent) {
                // Want a border
                g.DrawRectangle(borderPen, 0, 0, Width - 1, Height - 1); // Draw an inner border inside this control
            }
        }
        /// <summary>
        /// Releases the border pen
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && borderPen != null) borderPen.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Reset double click
        /// </summary>
        /// <param name="e">Args for what happened</param>
        protected override void OnDoubleClick(EventArgs e) {
            // When on, the second click of a double click raises Click, so Click fires twice and
            // DoubleClick never fires.
            if (!doubleClickAsSingleClick) base.OnDoubleClick(e);
            else base.OnClick(e); // Double click as single clicK
        }
        /// <summary>
        /// Initialisation
        /// </summary>
        public void BeginInit() {
            // This is paired with EndInit so layout is held until designer setup is done.
            SuspendLayout();
        }
        /// <summary>
        /// End of initialisation
        /// </summary>
        public void EndInit() {
            ResumeLayout();
        }
    }
}
