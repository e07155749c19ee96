/*
 * Shows a player-selection screen and records which media player the user picked. On load, the
 * form fills itself with a panel holding a header and five icon entries at positions 2 to 6. A
 * click on any entry lands in panelAuswahl_Event, which maps the entry's position to an uppercase
 * key in gewählterMediaPlayer and closes the form. The caller reads that field once the form has
 * closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteControl_Client
{
    /// <summary>
    /// Zusammenfassende Beschreibung für FormControlPlayerWahl.
    /// </summary>
    public class FormControlPlayerWahl : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        ///<summary>
        /// Wird gesetzt durch Schließen des Fensters. Dann wird auf dem Hauptformular der neue Media Player gesetzt
        ///</summary>
        public string gewählterMediaPlayer = "";

        public FormControlPlayerWahl()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung.
            //
            InitializeComponent();
        }
        /// <summary>
        /// The panel is built here at load time, not in InitializeComponent, so it is created each
        /// time this form instance loads.
        /// </summary>
        private void FormControlPlayerWahl_Load(object sender, System.EventArgs e)
        {
            // 64x64 Icons
            Bitmap winamp_64_N = RemoteControl_Client.Properties.Resources.winamp_64_N;
            // Each player has an _N and an _P bitmap; the two are passed together as the pair of
            // images for one menu entry.
            Bitmap winamp_64_P = RemoteControl_Client.Properties.Resources.winamp_64_P;
            Bitmap wmp_64_N = RemoteControl_Client.Properties.Resources.wmp_64_N;
            Bitmap wmp_64_P = RemoteControl_Client.Properties.Resources.wmp_64_P;
            Bitmap vlc_64_N = RemoteControl_Client.Properties.Resources.vlc_64_N;
            Bitmap vlc_64_P = RemoteControl_Client.Properties.Resources.vlc_64_P;
            Bitmap smp_64_N = RemoteControl_Client.Properties.Resources.smplayer_64_N;
            Bitmap smp_64_P = RemoteControl_Client.Properties.Resources.smplayer_64_P;
            Bitmap itunes_64_N = RemoteControl_Client.Properties.Resources.itunes_64_N;
            Bitmap itunes_64_P = RemoteControl_Client.Properties.Resources.itunes_64_P;

            // Auswahlpanel initialisieren:
            TalneriaPanel panelAuswahl = new TalneriaPanel();
            // The handler is registered first, then entries are added, and SP_SeiteZeige is called
            // last. Each entry's position number is the value panelAuswahl_Event later switches
            // on.
            panelAuswahl.SP_SeiteNeu(new TalneriaPanel.MenüItemEventHandler(panelAuswahl_Event));
            panelAuswahl.SP_AddMenüItemHeader(1, Txt.S(120, "Bitte den Media Player wählen:"));
            panelAuswahl.SP_AddMenüItemIconLabel(2, winamp_64_N, winamp_64_P, "WinAmp");
            panelAuswahl.SP_AddMenüItemIconLabel(3, wmp_64_N, wmp_64_P, "Windows Media Player");
            panelAuswahl.SP_AddMenüItemIconLabel(4, vlc_64_N, vlc_64_P, "VLC");
            panelAuswahl.SP_AddMenüItemIconLabel(5, smp_64_N, smp_64_P, "SMPlayer");
            panelAuswahl.SP_AddMenüItemIconLabel(6, itunes_64_N, itunes_64_P, "iTunes");
            panelAuswahl.SP_SeiteZeige();
            // Fill docking makes the panel take the whole client area, which the designer sets to
            // 480x748.
            panelAuswahl.Dock = DockStyle.Fill;
            this.Controls.Add(panelAuswahl);
        }//FormControlPlayerWahl_Load

        //Ein-/Ausgabe der Bedienelemente ##
        private void panelAuswahl_Event(TalneriaPanel.SP_MenüItem menüItem, System.EventArgs e)
        {
            // Positions map to fixed keys, for example position 4 (the VLC entry) stores "VLC".
            // Any position outside 2 to 6 leaves the field unchanged, which is "" unless an
            // earlier selection set it.
            if (menüItem.position == 2)
            {
                gewählterMediaPlayer = "WINAMP";
            }
            if (menüItem.position == 3)
            {
                gewählterMediaPlayer = "WMP";
            }
            if (menüItem.position == 4)
            {
                gewählterMediaPlayer = "VLC";
            }
            if (menüItem.position == 5)
            {
                gewählterMediaPlayer = "SMPLAYER";
            }
            if (menüItem.position == 6)
            {
                gewählterMediaPlayer = "ITUNES";
            }

            // The form closes after every event, including one from a position with no mapping.
            this.Close();
        }//panelAuswahl_Event

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        ///Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose (disposing true); the base
            // class still runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormControlPlayerWahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 748);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "FormControlPlayerWahl";
            this.Text = "Remote Control";
            this.Load += new System.EventHandler(this.FormControlPlayerWahl_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
