/*
 * Shows a waiting screen while a background thread connects to the server in FormMain.profil, then
 * closes itself. Load starts the thread. The thread acts on each server answer and asks for a
 * password again on "PASS!". Once the attempt ends, the thread closes the form through Invoke,
 * unless it was aborted. verbindenOk is set only on "OK!", so the caller can read it after the
 * form is closed.
 */
using System.Windows.Forms;
using System;

namespace RemoteControl_Client
{
	/// <summary>
	/// Zusammenfassung für FormVerbinden.
	/// </summary>
	public class FormVerbinden : System.Windows.Forms.Form
	{
		#region Felder

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Label labelText;
		private Label labelWarten;
		private NorreTec.TalneriaButton talneriaButtonAbbrechen;
		private string serverText;
		/// <summary>
		/// True only after the server answered "OK!".
		/// </summary>
		public bool verbindenOk = false;
		private System.Threading.Thread verbindenThread;
		/// <summary>
		/// Lets the worker thread run Close on the UI thread through Invoke.
		/// </summary>
		private SchliessenDelegate schliessenDelegate;
		#endregion



		#region Designercode

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.labelText = new System.Windows.Forms.Label();
			this.labelWarten = new System.Windows.Forms.Label();
			this.talneriaButtonAbbrechen = new NorreTec.TalneriaButton();
			this.SuspendLayout();
			// 
			// labelText
			// 
			this.labelText.ForeColor = System.Drawing.Color.Black;
			this.labelText.Location = new System.Drawing.Point(3, 55);
			this.labelText.Name = "labelText";
			this.labelText.Size = new System.Drawing.Size(474, 40);
			this.labelText.Text = "labelText";
			this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelWarten
			// 
			this.labelWarten.ForeColor = System.Drawing.Color.Black;
			this.labelWarten.Location = new System.Drawing.Point(3, 95);
			this.labelWarten.Name = "labelWarten";
			this.labelWarten.Size = new System.Drawing.Size(474, 40);
			this.labelWarten.Text = "Bitte warten...";
			this.labelWarten.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// talneriaButtonAbbrechen
			// 
			this.talneriaButtonAbbrechen.BackColor = System.Drawing.Color.White;
			this.talneriaButtonAbbrechen.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonAbbrechen.DoubleClickAsSingleClick = false;
			this.talneriaButtonAbbrechen.ForeColor = System.Drawing.Color.Black;
			this.talneriaButtonAbbrechen.HoldDownDelay = 1000;
			this.talneriaButtonAbbrechen.Image = global::RemoteControl_Client.Properties.Resources.abbrechen_64_N;
			this.talneriaButtonAbbrechen.Label = "Abbrechen";
			this.talneriaButtonAbbrechen.Location = new System.Drawing.Point(130, 180);
			this.talneriaButtonAbbrechen.Name = "talneriaButtonAbbrechen";
			this.talneriaButtonAbbrechen.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonAbbrechen.PressedImage = global::RemoteControl_Client.Properties.Resources.abbrechen_64_P;
			this.talneriaButtonAbbrechen.Size = new System.Drawing.Size(220, 80);
			this.talneriaButtonAbbrechen.TabIndex = 2;
			this.talneriaButtonAbbrechen.TransparenzNormal = false;
			this.talneriaButtonAbbrechen.TransparenzPressed = false;
			this.talneriaButtonAbbrechen.Click += new System.EventHandler(this.talneriaButtonAbbrechen_Click);
			// 
			// FormVerbinden
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 748);
			this.ControlBox = false;
			this.Controls.Add(this.talneriaButtonAbbrechen);
			this.Controls.Add(this.labelWarten);
			this.Controls.Add(this.labelText);
			this.ForeColor = System.Drawing.Color.Black;
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "FormVerbinden";
			this.Text = "Remote Control";
			this.Load += new System.EventHandler(this.FormVerbinden_Load);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Steuercode

		public FormVerbinden(string serverText)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			this.serverText = serverText;
		}

		#endregion

		#region Steuerlogik

		private void FormVerbinden_Load(object sender, System.EventArgs e)
		{
			// Must exist before the thread starts, because verbinden passes it to Invoke.
			schliessenDelegate = new SchliessenDelegate(schliesseFenster);
			
			labelText.Text = Txt.S(134, "Verbinde mit: {1}", serverText);
			labelWarten.Text = Txt.S(135, "Bitte warten...");
			talneriaButtonAbbrechen.Label = Txt.S(136, "Abbrechen");
			talneriaButtonAbbrechen.ApplyDpi(FormMain.getDPI());

			// Connecting runs off the UI thread, so the cancel button stays responsive.
			verbindenThread = new System.Threading.Thread(new System.Threading.ThreadStart(verbinden));
			verbindenThread.Start();
		}
		
		private void schliesseFenster() {
			this.Close();
		}
		
		private void verbinden() {
			// An exception ends the connection; in both cases the form is closed afterwards.
			try { verbindungAufbauen(); }  catch { ClassVerbinden.beenden(); }
			this.Invoke(schliessenDelegate);
		}
		
		private void verbindungAufbauen() {
			
			string passwort = FormMain.profil.passwort;
			
			// Only "ERROR!" sets this; any unrecognised answer retries with the same password.
			bool fertig = false;
			
			do {
				
				string antwort = ClassVerbinden.verbinden(FormMain.profil.ipAdresse, FormMain.profil.port, passwort);
				
				if (antwort == "OK!") {
					verbindenOk = true;
					return;
				} else if (antwort == "NOK!") {
					MessageBox.Show(Txt.S(37, "Das angegebene Passwort ist falsch!"), Txt.S(38, "Passwort"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					return;
				} else if (antwort == "PASS!") {
					FormPasswort form = new FormPasswort();
					DialogResult result = form.ShowDialog();
					string eingabe = form.getPasswortEingabe();
					form.Dispose();
					// OK retries with the entered password; cancelling the dialog leaves without
					// success.
					if (result == DialogResult.OK) {
						passwort = eingabe;
					} else {
						return;
					}
				} else if (antwort == "VERSION!") {
					MessageBox.Show(Txt.S(133, "Die Version vom Client und Server stimmt nicht überein."), Txt.S(130, "Verbindung"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					return;
				} else if (antwort == "ERROR!") {
					fertig = true;
				}
				
			} while (!fertig);

			// Reached only after "ERROR!".
			ClassVerbinden.beenden();
		}
		#endregion

		private void talneriaButtonAbbrechen_Click(object sender, EventArgs e)
		{
			labelText.Visible = false;
			talneriaButtonAbbrechen.Visible = false;
			
			// Texts are hidden first, then the worker is aborted and the connection ended.
			verbindenThread.Abort();
			Application.DoEvents();
			
			ClassVerbinden.beenden();
		}
		
		private delegate void SchliessenDelegate();
	}
}
