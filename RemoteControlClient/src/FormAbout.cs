/*
 * Shows the About dialog. InitializeComponent builds the logo, the labels and the back button at a
 * 192 DPI design size. The constructor then swaps in localized title and version texts and
 * rescales the logo and the button for the actual DPI.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RemoteControl_Client
{
	/// <summary>
	/// About dialog. The layout is designed at 192 DPI, and the logo and back button are rescaled
	/// at runtime for the actual screen.
	/// </summary>
	public class FormAbout : System.Windows.Forms.Form
	{
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose's null check skips it unless other
		/// code sets it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		// ========================================================================
		// Attribute - Designer
		// ========================================================================
		private PictureBox pictureBoxLogo;
		private Label labelName;
		private Label labelTitel;
		private Label labelVersion;
		private Label labelAutor;
		private Label labelLink;
		/// <summary>
		/// Anchored bottom-left, so when the form is resized the button keeps its distance from the
		/// bottom edge.
		/// </summary>
		private NorreTec.TalneriaButton talneriaButtonZurück;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AutoScaleDimensions of 192 with AutoScaleMode.Dpi makes WinForms scale these pixel
		/// positions by the screen's DPI divided by 192. For example, at 96 DPI the 80 px button
		/// becomes 40 px.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.labelName = new System.Windows.Forms.Label();
			this.labelTitel = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelAutor = new System.Windows.Forms.Label();
			this.labelLink = new System.Windows.Forms.Label();
			this.talneriaButtonZurück = new NorreTec.TalneriaButton();
			this.SuspendLayout();
			// 
			// pictureBoxLogo
			// 
			this.pictureBoxLogo.Image = global::RemoteControl_Client.Properties.Resources.logo_200;
			this.pictureBoxLogo.Location = new System.Drawing.Point(17, 16);
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.Size = new System.Drawing.Size(200, 130);
			// 
			// labelName
			// 
			this.labelName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.labelName.ForeColor = System.Drawing.Color.Black;
			this.labelName.Location = new System.Drawing.Point(3, 181);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(370, 40);
			this.labelName.Text = "Remote Control";
			// 
			// labelTitel
			// 
			this.labelTitel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.labelTitel.ForeColor = System.Drawing.Color.Black;
			this.labelTitel.Location = new System.Drawing.Point(3, 239);
			this.labelTitel.Name = "labelTitel";
			this.labelTitel.Size = new System.Drawing.Size(446, 40);
			this.labelTitel.Text = "Remote Control App für Win Mobile";
			// 
			// labelVersion
			// 
			this.labelVersion.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.labelVersion.ForeColor = System.Drawing.Color.Black;
			this.labelVersion.Location = new System.Drawing.Point(3, 279);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(446, 40);
			this.labelVersion.Text = "Version: ";
			// 
			// labelAutor
			// 
			this.labelAutor.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.labelAutor.ForeColor = System.Drawing.Color.Black;
			this.labelAutor.Location = new System.Drawing.Point(3, 319);
			this.labelAutor.Name = "labelAutor";
			this.labelAutor.Size = new System.Drawing.Size(446, 40);
			this.labelAutor.Text = "By TallaVia";
			// 
			// labelLink
			// 
			this.labelLink.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.labelLink.ForeColor = System.Drawing.Color.Black;
			this.labelLink.Location = new System.Drawing.Point(3, 359);
			this.labelLink.Name = "labelLink";
			this.labelLink.Size = new System.Drawing.Size(446, 40);
			this.labelLink.Text = "http://www.tallavia.net";
			// 
			// talneriaButtonZurück
			// 
			this.talneriaButtonZurück.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.talneriaButtonZurück.BackColor = System.Drawing.Color.White;
			this.talneriaButtonZurück.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonZurück.DoubleClickAsSingleClick = false;
			this.talneriaButtonZurück.HoldDownDelay = 1000;
			this.talneriaButtonZurück.Image = global::RemoteControl_Client.Properties.Resources.zurück_64_N;
			this.talneriaButtonZurück.Label = "";
			this.talneriaButtonZurück.Location = new System.Drawing.Point(17, 651);
			this.talneriaButtonZurück.Name = "talneriaButtonZurück";
			this.talneriaButtonZurück.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonZurück.PressedImage = global::RemoteControl_Client.Properties.Resources.zurück_64_P;
			this.talneriaButtonZurück.Size = new System.Drawing.Size(80, 80);
			this.talneriaButtonZurück.TabIndex = 8;
			this.talneriaButtonZurück.TransparenzNormal = false;
			this.talneriaButtonZurück.TransparenzPressed = false;
			this.talneriaButtonZurück.Click += new System.EventHandler(this.talneriaButtonZurück_Click);
			// 
			// FormAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 748);
			this.Controls.Add(this.talneriaButtonZurück);
			this.Controls.Add(this.labelLink);
			this.Controls.Add(this.labelAutor);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelTitel);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.pictureBoxLogo);
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "FormAbout";
			this.Text = "Remote Control";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// InitializeComponent must run first because the controls are null before it. The texts
		/// set afterwards overwrite the designer defaults.
		/// </summary>
		public FormAbout()
		{
			// ========================================================================
			// Designer - GUI
			// ========================================================================
			InitializeComponent();

			// ========================================================================
			// Anpassung - GUI
			// ========================================================================

			// Version
			labelTitel.Text = Txt.S(6, "Remote Control App für Win Mobile");
			// Passes FormMain.version as an argument to Txt.S for the version line. This replaces
			// the designer's plain "Version: " text.
			labelVersion.Text = Txt.S(7, "Version: {1}", FormMain.version);

			// Logo
			pictureBoxLogo.Image = FormMain.getBitmapDpi((Bitmap)pictureBoxLogo.Image);

			// Buttons skalieren
			talneriaButtonZurück.ApplyDpi(FormMain.getDPI());
		}

		// --------------------------------------------------
		// Zurück
		// --------------------------------------------------
		private void talneriaButtonZurück_Click(object sender, EventArgs e)
		{
			// Closes only this dialog.
			this.Close();
		}

	}
}
