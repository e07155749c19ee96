/*
 * Lets the user choose a language for the remote-control client and then hands over to that
 * client. Each language button passes a name to spracheEinstellen, which copies the matching
 * per-language ini file over the shared language.Client.ini in the assembly's folder, launches
 * "RemoteControl Client.exe" from the same folder and exits. The cancel button only closes the
 * form; any failure shows a generic error and also exits.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using NorreTec;

namespace Sprache_Client
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        //-----------------------------------------------------------
        // Member
        private static string startupPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        //-----------------------------------------------------------
        // Konstruktor
        public FormMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        //-----------------------------------------------------------
        // Methoden

        //-----------------------------------------------------------
        // Button Event Sprachen
        private void talneriaButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void talneriaButtonDEU_Click(object sender, EventArgs e)
        {
            // The name becomes part of the file name: "Deutsch" selects
            // language.Client.Deutsch.ini.
            spracheEinstellen("Deutsch");
        }

        private void talneriaButtonENG_Click(object sender, EventArgs e)
        {
            spracheEinstellen("English");
        }

        private void talneriaButtonFRA_Click(object sender, EventArgs e)
        {
            // The file name uses "French", not the button's label.
            spracheEinstellen("French");
        }

        private void talneriaButtonSLO_Click(object sender, EventArgs e)
        {
            spracheEinstellen("Slovak");
        }

        private void talneriaButtonPOL_Click(object sender, EventArgs e)
        {
            spracheEinstellen("Polish");
        }

        private void talneriaButtonGRE_Click(object sender, EventArgs e)
        {
            spracheEinstellen("Greek");
        }

        private void talneriaButtonCzech_Click(object sender, EventArgs e)
        {
            spracheEinstellen("Czech");
        }

        // Sprache einstellen
        private void spracheEinstellen(string vorlage)
        {
            // Any exception from the copy or the launch lands in the catch below.
            try
            {
                // Einstellen
                String neueSpracheDatei = startupPath + @"\language.Client." + vorlage + ".ini";
                String defaultSpracheDatei = startupPath + @"\language.Client.ini";
                // Overwrite is allowed, so the previous choice is replaced; a missing per-language
                // file throws here and nothing is launched.
                File.Copy(neueSpracheDatei, defaultSpracheDatei, true);
                Application.DoEvents();

                // Remote-Control-Client aufrufen
                System.Diagnostics.Process.Start(Path.Combine(startupPath, "RemoteControl Client.exe"), "");
                // The copy runs before the launch, so the ini file is already replaced when the
                // client starts.
                System.Windows.Forms.Application.Exit();
            }
            catch
            {
                // Fehlermeldung generieren
                MessageBox.Show("Error during processing", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // The app exits on failure too, so the user is not left on this form.
                System.Windows.Forms.Application.Exit();
            }
        }
    }
}
