/*
 * Asks the user for a password in a modal-style form, either to connect (empty box, forward icons)
 * or to save a given password (pre-filled box, OK icons). Each button sets DialogResult and closes
 * the form, and the caller then reads the typed text through getPasswortEingabe. On Load the
 * buttons are scaled to the device DPI, the soft input panel opens and the box gets focus. Closing
 * shuts the panel again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;


using NorreTec;

namespace RemoteControl_Client
{
	public class FormPasswort : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private MainMenu mainMenu1;
		private Label labelTitel;
		private TextBox textBoxPasswort;
		private TalneriaButton talneriaButtonZurück;
		private TalneriaButton talneriaButtonWeiter;

		public FormPasswort()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			labelTitel.Text = Txt.S(20, "Bitte das Passwort zum Verbinden eingeben:");
			textBoxPasswort.Text = "";
			talneriaButtonZurück.Image = Properties.Resources.abbrechen_64_N;
			talneriaButtonZurück.PressedImage = Properties.Resources.abbrechen_64_P;
			talneriaButtonWeiter.Image = Properties.Resources.vorwärts_64_N;
			talneriaButtonWeiter.PressedImage = Properties.Resources.vorwärts_64_P;
		}

		public FormPasswort(string passwort)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			labelTitel.Text = Txt.S(21, "Bitte das Passwort zum Speichern eingeben:");
			textBoxPasswort.Text = passwort;
			// Selecting all of the pre-filled text lets the first keystroke replace the old
			// password.
			textBoxPasswort.SelectAll();
			talneriaButtonZurück.Image = Properties.Resources.abbrechen_64_N;
			talneriaButtonZurück.PressedImage = Properties.Resources.abbrechen_64_P;
			talneriaButtonWeiter.Image = Properties.Resources.ok_64_N;
			talneriaButtonWeiter.PressedImage = Properties.Resources.ok_64_P;
		}

		/// <summary>
		/// Returns the box text whether the user confirmed or cancelled, so callers must check
		/// DialogResult first.
		/// </summary>
		public string getPasswortEingabe()
		{
			return textBoxPasswort.Text;
		}

		private void FormPasswort_Load(object sender, System.EventArgs e)
		{
			// TalneriaButton DPI anpassen
			talneriaButtonWeiter.ApplyDpi(FormMain.getDPI());
			talneriaButtonZurück.ApplyDpi(FormMain.getDPI());

			// The panel opened here is closed in FormPasswort_Closing, which runs on either button
			// because both call Close.
			FormMain.SoftInputPanelÖffnen();
			textBoxPasswort.Focus();		// Cursor gleich ins Passwort
		}

		private void FormPasswort_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			FormMain.SoftInputPanelSchliessen();
		}

		private void talneriaButtonZurück_Click(object sender, System.EventArgs e)
		{
			// DialogResult is set before Close so the caller sees Cancel and not the default
			// result.
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void talneriaButtonWeiter_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.labelTitel = new System.Windows.Forms.Label();
            this.textBoxPasswort = new System.Windows.Forms.TextBox();
            this.talneriaButtonZurück = new NorreTec.TalneriaButton();
            this.talneriaButtonWeiter = new NorreTec.TalneriaButton();
            this.SuspendLayout();
            // 
            // labelTitel
            // 
            this.labelTitel.ForeColor = System.Drawing.Color.Black;
            this.labelTitel.Location = new System.Drawing.Point(18, 26);
            this.labelTitel.Name = "labelTitel";
            this.labelTitel.Size = new System.Drawing.Size(440, 80);
            this.labelTitel.Text = "labelTitel";
            // 
            // textBoxPasswort
            // 
            this.textBoxPasswort.BackColor = System.Drawing.Color.Azure;
            this.textBoxPasswort.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.textBoxPasswort.ForeColor = System.Drawing.Color.Black;
            this.textBoxPasswort.Location = new System.Drawing.Point(18, 109);
            this.textBoxPasswort.MaxLength = 30;
            this.textBoxPasswort.Name = "textBoxPasswort";
            this.textBoxPasswort.PasswordChar = '*';
            this.textBoxPasswort.Size = new System.Drawing.Size(440, 51);
            this.textBoxPasswort.TabIndex = 1;
            // 
            // talneriaButtonZurück
            // 
            this.talneriaButtonZurück.BackColor = System.Drawing.Color.White;
            this.talneriaButtonZurück.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonZurück.DoubleClickAsSingleClick = false;
            this.talneriaButtonZurück.HoldDownDelay = 1000;
            this.talneriaButtonZurück.Image = null;
            this.talneriaButtonZurück.Label = "";
            this.talneriaButtonZurück.Location = new System.Drawing.Point(18, 198);
            this.talneriaButtonZurück.Name = "talneriaButtonZurück";
            this.talneriaButtonZurück.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonZurück.PressedImage = null;
            this.talneriaButtonZurück.Size = new System.Drawing.Size(80, 80);
            this.talneriaButtonZurück.TabIndex = 2;
            this.talneriaButtonZurück.TransparenzNormal = false;
            this.talneriaButtonZurück.TransparenzPressed = false;
            this.talneriaButtonZurück.Click += new System.EventHandler(this.talneriaButtonZurück_Click);
            // 
            // talneriaButtonWeiter
            // 
            this.talneriaButtonWeiter.BackColor = System.Drawing.Color.White;
            this.talneriaButtonWeiter.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonWeiter.DoubleClickAsSingleClick = false;
            this.talneriaButtonWeiter.HoldDownDelay = 1000;
            this.talneriaButtonWeiter.Image = null;
            this.talneriaButtonWeiter.Label = "";
            this.talneriaButtonWeiter.Location = new System.Drawing.Point(378, 198);
            this.talneriaButtonWeiter.Name = "talneriaButtonWeiter";
            this.talneriaButtonWeiter.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonWeiter.PressedImage = null;
            this.talneriaButtonWeiter.Size = new System.Drawing.Size(80, 80);
            this.talneriaButtonWeiter.TabIndex = 2;
            this.talneriaButtonWeiter.TransparenzNormal = false;
            this.talneriaButtonWeiter.TransparenzPressed = false;
            this.talneriaButtonWeiter.Click += new System.EventHandler(this.talneriaButtonWeiter_Click);
            // 
            // FormPasswort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 696);
            this.Controls.Add(this.talneriaButtonWeiter);
            this.Controls.Add(this.talneriaButtonZurück);
            this.Controls.Add(this.textBoxPasswort);
            this.Controls.Add(this.labelTitel);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "FormPasswort";
            this.Text = "Remote Control";
            this.Load += new System.EventHandler(this.FormPasswort_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormPasswort_Closing);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
