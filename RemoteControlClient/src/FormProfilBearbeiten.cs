/*
 * Edits one connection profile in place: the name, IP address and port through text boxes, and the
 * password through a separate dialog. Load copies the profile into the boxes. Every close, whether
 * from the back button or after the reset, runs through the Closing handler, which writes the
 * boxes back into the same object and cancels the close if the port is not a number. The caller
 * reads the result through verändertesProfil, which hands back that same object. The soft input
 * panel is opened on Load and after the password dialog, and closed in the Closing handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteControl_Client
{
    /// <summary>
    /// Zusammenfassende Beschreibung für FormProfilBearbeiten.
    /// </summary>
    public class FormProfilBearbeiten : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by all handlers and not replaced after the constructor. A null profile would make
        /// Load throw when it reads the name.
        /// </summary>
        private Profil profil;


        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label labelBezeichnung;
        private System.Windows.Forms.TextBox textBoxBezeichnung;
        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.TextBox textBoxIp;
        private System.Windows.Forms.TextBox textBoxPort;
        /// <summary>
        /// Pressing it keeps the profile object and only resets its values, as
        /// talneriaButtonLöschen_Click shows.
        /// </summary>
        private NorreTec.TalneriaButton talneriaButtonLöschen;
        private NorreTec.TalneriaButton talneriaButtonZurück;
        private NorreTec.TalneriaButton talneriaButtonPasswort;

        /// <summary>
        /// The passed profile is kept by reference and changed in place. The caller sees every edit
        /// without a copy.
        /// </summary>
        public FormProfilBearbeiten(Profil profil)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung.
            //
            InitializeComponent();
            this.profil = profil;
            // These calls must follow InitializeComponent, which creates the controls and sets the
            // designer texts they replace.
            labelBezeichnung.Text = Txt.S(10, "Bezeichnung");
            labelIP.Text = Txt.S(11, "IP-Adresse:");
            labelPort.Text = Txt.S(12, "Port:");
            talneriaButtonPasswort.Label = Txt.S(13, "Passwort...");

            // Only the two image buttons get the DPI adjustment. The password button shows a text
            // label.
            talneriaButtonLöschen.ApplyDpi(FormMain.getDPI());
            talneriaButtonZurück.ApplyDpi(FormMain.getDPI());
        }

        private void FormProfilBearbeiten_Load(object sender, System.EventArgs e)
        {
            // The text boxes are filled on Load, and FormProfilBearbeiten_Closing writes them back
            // into the profile.
            this.textBoxBezeichnung.Text = profil.bezeichnung;
            this.textBoxIp.Text = profil.ipAdresse;
            // The int is shown as decimal text: 8001 becomes "8001", and Closing parses it back to
            // 8001 unless the user edits it.
            this.textBoxPort.Text = profil.port.ToString();
            FormMain.SoftInputPanelÖffnen();
            this.talneriaButtonZurück.Focus();
        }//FormProfilBearbeiten_Load

        /// <summary>
        /// Returns the same instance given to the constructor, not a new one.
        /// </summary>
        public Profil verändertesProfil()
        {
            return profil;
        }//verändertesProfil


        private void talneriaButtonZurück_Click(object sender, System.EventArgs e)
        {
            // There is no separate cancel. Closing here still runs FormProfilBearbeiten_Closing,
            // so whatever is in the boxes is saved.
            Close();
        }//talneriaButtonZurück_Click

        private void talneriaButtonPasswort_Click(object sender, System.EventArgs e)
        {
            // The password is written to the profile right away and only on OK. Cancelling keeps
            // the old password. FormProfilBearbeiten_Closing never touches it.
            FormPasswort formPasswort = new FormPasswort(profil.passwort);
            DialogResult retcode = formPasswort.ShowDialog();
            if (retcode == DialogResult.OK)
            {
                profil.passwort = formPasswort.getPasswortEingabe();
            }
            // A form shown with ShowDialog is only hidden when it closes, so it is disposed here,
            // after its input has been read.
            formPasswort.Dispose();
            FormMain.SoftInputPanelÖffnen();
        }//talneriaButtonPasswort_Click

        private void talneriaButtonLöschen_Click(object sender, System.EventArgs e)
        {
            // Button1, the Yes answer, is the default. Answering No leaves both the boxes and the
            // profile untouched.
            DialogResult result = MessageBox.Show(Txt.S(14,"Soll das Profil gelöscht werden?"), Txt.S(15,"Löschen"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // The reset fills the text boxes instead of the profile fields, because
            // FormProfilBearbeiten_Closing copies the boxes into the profile. Connection type and
            // last player have no box, so they are set directly. The password is not reset.
            if (result == DialogResult.Yes)
            {
                textBoxBezeichnung.Text = Txt.S(16,"(Leeres Profil)");
                textBoxIp.Text = "127.0.0.1";
                // This must be numeric, or the close triggered below would be cancelled by the
                // port check.
                textBoxPort.Text = "8001";
                profil.verbindungsart = Profil.Verbindungsart.WLAN;//ist das optimale...
                profil.letzterMediaPlayer = "WINAMP";
                Close();
            }
        }//talneriaButtonLöschen_Click

        /// <summary>
        /// Runs on every close, including Zurück and the reset. Name and address are stored before
        /// the port is parsed. If the port is rejected, they stay changed in the profile while the
        /// close is cancelled.
        /// </summary>
        private void FormProfilBearbeiten_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.profil.bezeichnung = textBoxBezeichnung.Text;
            this.profil.ipAdresse = textBoxIp.Text;
            try
            {
                // Empty or non-numeric text throws, which shows the message and keeps the form
                // open.
                this.profil.port = Convert.ToInt32(textBoxPort.Text);
            }
            catch
            {
                MessageBox.Show(Txt.S(17,"Die Port-Angabe muss eine Zahl sein"), Txt.S(18,"Fehler"),
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Cancelling keeps the form open with the rejected text still in the port box, so
                // the user can correct it and close again.
                e.Cancel = true;
            }
            FormMain.SoftInputPanelSchliessen();
        }//FormProfilBearbeiten_Closing

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        ///Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form also disposes the controls in its Controls collection, such as the
            // text boxes and buttons added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.labelBezeichnung = new System.Windows.Forms.Label();
            this.textBoxBezeichnung = new System.Windows.Forms.TextBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxIp = new System.Windows.Forms.TextBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.talneriaButtonLöschen = new NorreTec.TalneriaButton();
            this.talneriaButtonZurück = new NorreTec.TalneriaButton();
            this.talneriaButtonPasswort = new NorreTec.TalneriaButton();
            this.SuspendLayout();
            // 
            // labelBezeichnung
            // 
            this.labelBezeichnung.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labelBezeichnung.ForeColor = System.Drawing.Color.Black;
            this.labelBezeichnung.Location = new System.Drawing.Point(21, 13);
            this.labelBezeichnung.Name = "labelBezeichnung";
            this.labelBezeichnung.Size = new System.Drawing.Size(214, 40);
            this.labelBezeichnung.Text = "Bezeichnung:";
            // 
            // textBoxBezeichnung
            // 
            this.textBoxBezeichnung.BackColor = System.Drawing.Color.Azure;
            this.textBoxBezeichnung.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.textBoxBezeichnung.ForeColor = System.Drawing.Color.Black;
            this.textBoxBezeichnung.Location = new System.Drawing.Point(21, 65);
            this.textBoxBezeichnung.Name = "textBoxBezeichnung";
            this.textBoxBezeichnung.Size = new System.Drawing.Size(433, 51);
            this.textBoxBezeichnung.TabIndex = 1;
            // 
            // labelIP
            // 
            this.labelIP.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labelIP.ForeColor = System.Drawing.Color.Black;
            this.labelIP.Location = new System.Drawing.Point(21, 145);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(238, 40);
            this.labelIP.Text = "IP-Adresse:";
            // 
            // labelPort
            // 
            this.labelPort.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labelPort.ForeColor = System.Drawing.Color.Black;
            this.labelPort.Location = new System.Drawing.Point(348, 145);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(106, 40);
            this.labelPort.Text = "Port:";
            // 
            // textBoxIp
            // 
            this.textBoxIp.BackColor = System.Drawing.Color.Azure;
            this.textBoxIp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.textBoxIp.ForeColor = System.Drawing.Color.Black;
            this.textBoxIp.Location = new System.Drawing.Point(21, 197);
            this.textBoxIp.MaxLength = 255;
            this.textBoxIp.Name = "textBoxIp";
            this.textBoxIp.Size = new System.Drawing.Size(274, 51);
            this.textBoxIp.TabIndex = 1;
            // 
            // textBoxPort
            // 
            this.textBoxPort.BackColor = System.Drawing.Color.Azure;
            this.textBoxPort.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.textBoxPort.ForeColor = System.Drawing.Color.Black;
            this.textBoxPort.Location = new System.Drawing.Point(348, 197);
            this.textBoxPort.MaxLength = 5;
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(106, 51);
            this.textBoxPort.TabIndex = 1;
            // 
            // talneriaButtonLöschen
            // 
            this.talneriaButtonLöschen.BackColor = System.Drawing.Color.White;
            this.talneriaButtonLöschen.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonLöschen.DoubleClickAsSingleClick = false;
            this.talneriaButtonLöschen.HoldDownDelay = 1000;
            this.talneriaButtonLöschen.Image = RemoteControl_Client.Properties.Resources.delete_trash_64_N;
            this.talneriaButtonLöschen.Label = "";
            this.talneriaButtonLöschen.Location = new System.Drawing.Point(374, 278);
            this.talneriaButtonLöschen.Name = "talneriaButtonLöschen";
            this.talneriaButtonLöschen.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonLöschen.PressedImage = RemoteControl_Client.Properties.Resources.delete_trash_64_P;
            this.talneriaButtonLöschen.Size = new System.Drawing.Size(80, 80);
            this.talneriaButtonLöschen.TabIndex = 4;
            this.talneriaButtonLöschen.TransparenzNormal = false;
            this.talneriaButtonLöschen.TransparenzPressed = false;
            this.talneriaButtonLöschen.Click += new System.EventHandler(this.talneriaButtonLöschen_Click);
            // 
            // talneriaButtonZurück
            // 
            this.talneriaButtonZurück.BackColor = System.Drawing.Color.White;
            this.talneriaButtonZurück.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonZurück.DoubleClickAsSingleClick = false;
            this.talneriaButtonZurück.HoldDownDelay = 1000;
            this.talneriaButtonZurück.Image = RemoteControl_Client.Properties.Resources.zurück_64_N;
            this.talneriaButtonZurück.Label = "";
            this.talneriaButtonZurück.Location = new System.Drawing.Point(21, 278);
            this.talneriaButtonZurück.Name = "talneriaButtonZurück";
            this.talneriaButtonZurück.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonZurück.PressedImage = RemoteControl_Client.Properties.Resources.zurück_64_P;
            this.talneriaButtonZurück.Size = new System.Drawing.Size(80, 80);
            this.talneriaButtonZurück.TabIndex = 4;
            this.talneriaButtonZurück.TransparenzNormal = false;
            this.talneriaButtonZurück.TransparenzPressed = false;
            this.talneriaButtonZurück.Click += new System.EventHandler(this.talneriaButtonZurück_Click);
            // 
            // talneriaButtonPasswort
            // 
            this.talneriaButtonPasswort.BackColor = System.Drawing.Color.White;
            this.talneriaButtonPasswort.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonPasswort.DoubleClickAsSingleClick = false;
            this.talneriaButtonPasswort.HoldDownDelay = 1000;
            this.talneriaButtonPasswort.Image = null;
            this.talneriaButtonPasswort.Label = "Passwort...";
            this.talneriaButtonPasswort.Location = new System.Drawing.Point(156, 278);
            this.talneriaButtonPasswort.Name = "talneriaButtonPasswort";
            this.talneriaButtonPasswort.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonPasswort.PressedImage = null;
            this.talneriaButtonPasswort.Size = new System.Drawing.Size(162, 80);
            this.talneriaButtonPasswort.TabIndex = 8;
            this.talneriaButtonPasswort.TransparenzNormal = false;
            this.talneriaButtonPasswort.TransparenzPressed = false;
            this.talneriaButtonPasswort.Click += new System.EventHandler(this.talneriaButtonPasswort_Click);
            // 
            // FormProfilBearbeiten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 696);
            this.Controls.Add(this.talneriaButtonPasswort);
            this.Controls.Add(this.talneriaButtonZurück);
            this.Controls.Add(this.talneriaButtonLöschen);
            this.Controls.Add(this.textBoxPort);
            this.Controls.Add(this.textBoxIp);
            this.Controls.Add(this.textBoxBezeichnung);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.labelIP);
            this.Controls.Add(this.labelBezeichnung);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "FormProfilBearbeiten";
            this.Text = "Remote Control";
            this.Load += new System.EventHandler(this.FormProfilBearbeiten_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormProfilBearbeiten_Closing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
