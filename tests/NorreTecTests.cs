/*
 * Puts a default TextLabel on a yellow form and checks two things: that it paints the form's
 * colour, and that widening it invalidates its whole client area rather than only the added strip.
 */
using System.Drawing;
using System.Windows.Forms;
using NorreTec;
using Xunit;

/// <summary> J16: the control library's controls on a form. </summary>
public class NorreTecTests
{
	[Fact]
	public void TextLabel_nimmt_die_Farbe_des_Formulars_und_zeichnet_sich_beim_Vergrößern_ganz_neu()
	{
		Ui.Lauf(() =>
		{
			Form f = new Form { BackColor = Color.Yellow };
			TextLabel label = new TextLabel();
			f.Controls.Add(label);
			f.Show();
			using (Bitmap bild = new Bitmap(label.Width, label.Height))
			{
				label.DrawToBitmap(bild, label.ClientRectangle);
				Assert.Equal(Color.Yellow.ToArgb(), bild.GetPixel(5, 5).ToArgb());
			}
			Rectangle neu = Rectangle.Empty;
			label.Invalidated += (s, e) => neu = e.InvalidRect;
			label.Width += 100;
			Assert.Equal(label.ClientRectangle, neu);
			f.Dispose();
		});
	}
}
