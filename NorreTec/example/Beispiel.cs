/*
 * Builds one demo window holding one each of the TextLabel, TalneriaButton, FlatButton and
 * BorderPictureBox controls. Both buttons are wired so that a tap or a long hold rewrites the text
 * of the TextLabel at the top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorreTec;

namespace NorreTec_Beispiel
{
	/// <summary>
	/// Zeigt die vier Controls der Bibliothek auf einem Formular (ausgelegt für 192 DPI).
	/// </summary>
	public class FormBeispiel : Form
	{
		private TextLabel textLabel = new TextLabel();
		private int klicks = 0;

		public FormBeispiel()
		{
			Text = "NorreTec";
			BackColor = Color.White;
			ClientSize = new Size(480, 520);

			textLabel.Label = "Bitte tippen oder halten";
			textLabel.BorderColor = Color.Black;
			textLabel.SetBounds(20, 20, 440, 80);

			// Two plain 64×64 bitmaps, each filled with one colour, serve as the image and the
			// pressed image; the first is also shown by the picture box.
			Bitmap bild = new Bitmap(64, 64);
			Bitmap bildGedrückt = new Bitmap(64, 64);
			Graphics.FromImage(bild).Clear(Color.SteelBlue);
			Graphics.FromImage(bildGedrückt).Clear(Color.Orange);

			TalneriaButton talneriaButton = new TalneriaButton();
			talneriaButton.Image = bild;
			talneriaButton.PressedImage = bildGedrückt;
			talneriaButton.Label = "TalneriaButton";
			talneriaButton.BackColor = Color.White;
			talneriaButton.PressedColor = Color.LightGray;
			talneriaButton.BorderColor = Color.Black;
			talneriaButton.SetBounds(20, 120, 440, 100);
			// The button is scaled by the vertical resolution of a Graphics made on the bitmap,
			// not on the screen.
			talneriaButton.ApplyDpi(Graphics.FromImage(bild).DpiY);
			// The prefix increment counts before the text is built, so the first click shows
			// "Geklickt: 1" and the second "Geklickt: 2".
			talneriaButton.Click += (s, e) => textLabel.Label = "Geklickt: " + ++klicks;
			talneriaButton.MouseHoldDown += (s, e) => textLabel.Label = "Lange gedrückt";

			FlatButton flatButton = new FlatButton();
			flatButton.Label = "FlatButton";
			flatButton.BackColor = Color.LightBlue;
			flatButton.PressedColor = Color.SteelBlue;
			flatButton.BorderColor = Color.Black;
			flatButton.SetBounds(20, 240, 440, 80);
			flatButton.Click += (s, e) => textLabel.Label = "FlatButton geklickt";

			BorderPictureBox borderPictureBox = new BorderPictureBox();
			borderPictureBox.Image = bild;
			borderPictureBox.BorderColor = Color.Red;
			borderPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
			borderPictureBox.SetBounds(20, 340, 120, 120);

			Controls.AddRange(new Control[] { textLabel, talneriaButton, flatButton, borderPictureBox });
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new FormBeispiel());
		}
	}
}
