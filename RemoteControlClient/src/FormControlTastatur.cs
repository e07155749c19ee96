/*
 * Turns a form into a remote soft keyboard that sends key presses as text commands through
 * ClassVerbinden without waiting for a reply. Characters typed on the soft input panel go out as
 * TASTATUR/NORMAL with the character's byte value. The on-screen special keys go out as
 * TASTATUR/SPEZIAL with the button's Tag. Three modifier flags are shared by the Ctrl/Alt/Shift
 * toggle handler, getModifier and resetModifier: they are set by tapping, prefixed to the next key
 * as a three-digit string, then cleared. An F1–F12 overlay panel is built on demand and torn down
 * after one key or the back button. On closing, öffnenBefehl tells the caller what to open next,
 * and the soft input panel is closed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using NorreTec;

namespace RemoteControl_Client
{
    /// <summary>
    /// Kontrollform für Tastatur
    /// </summary>
    public class FormControlTastatur : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toggled by the Ctrl button, read by getModifier as the first digit and cleared by
        /// resetModifier after every sent key.
        /// </summary>
        private bool gedrücktCtrl;
        /// <summary>
        /// Same life cycle as gedrücktCtrl; getModifier uses it as the second digit.
        /// </summary>
        private bool gedrücktAlt;
        /// <summary>
        /// Same life cycle as gedrücktCtrl; getModifier uses it as the third digit.
        /// </summary>
        private bool gedrücktShift;
        /// <summary>
        /// The caller reads this after the form has closed. "Maus" asks for the mouse form; left
        /// empty, nothing further is opened.
        /// </summary>
        public string öffnenBefehl = "";
        /// <summary>
        /// Holds the F-key overlay built by buttonF1_Click. schliesseF1panel tears down whatever
        /// this field points at, so it must refer to the panel currently shown.
        /// </summary>
        private Panel panelF1;

        /// <summary>
        /// InitializeComponent has to run first because it creates every button that the label and
        /// DPI lines below touch.
        /// </summary>
        public FormControlTastatur()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Transkription
            //
            talneriaButtonEnter.Label = Txt.S(70, "Enter");
            // Each label comes from Txt.S, called with a number and the English text as the second
            // argument.
            talneriaButtonEsc.Label = Txt.S(71, "Esc");
            talneriaButtonBack.Label = Txt.S(72, "BACK");
            talneriaButtonCtrl.Label = Txt.S(73, "Ctrl");
            talneriaButtonTab.Label = Txt.S(74, "Tab");
            talneriaButtonAlt.Label = Txt.S(75, "Alt");
            talneriaButtonInsert.Label = Txt.S(76, "Insert");
            talneriaButtonHome.Label = Txt.S(77, "Home");
            talneriaButtonPageUp.Label = Txt.S(78, "Page Up");
            talneriaButtonShift.Label = Txt.S(79, "Shift");
            talneriaButtonDelete.Label = Txt.S(80, "Delete");
            talneriaButtonEnd.Label = Txt.S(81, "End");
            talneriaButtonPageDown.Label = Txt.S(82, "Page Dn");

            //
            // DPI setzen
            //
            talneriaButtonLinks.ApplyDpi(FormMain.getDPI());
            // The buttons given ApplyDpi, this one and the one above included, are exactly the
            // eight that show images instead of text labels.
            talneriaButtonRechts.ApplyDpi(FormMain.getDPI());
            talneriaButtonRunter.ApplyDpi(FormMain.getDPI());
            talneriaButtonHoch.ApplyDpi(FormMain.getDPI());
            talneriaButtonWin.ApplyDpi(FormMain.getDPI());
            talneriaButtonMenü.ApplyDpi(FormMain.getDPI());
            talneriaButtonMaus.ApplyDpi(FormMain.getDPI());
            talneriaButtonBeenden.ApplyDpi(FormMain.getDPI());
        }

        /// <summary>
        /// beim schliessen die SIP-Eingabe von diesem Fenster aus schliessen
        /// </summary>
        private void FormControlTastatur_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Counterpart to the GotFocus handler: the soft input panel opens with this form and
            // closes with it.
            FormMain.SoftInputPanelSchliessen();
        }

        /// <summary>
        /// KeyPress-Event: Wird aufgerufen wenn über die Softwaretastatur ein normaler Buchstabe gedrückt wurde
        /// </summary>
        private void FormControlTastatur_KeyPress(object sender, KeyPressEventArgs e)
        {
            // den angeklickten Buchstabe ermitteln
            byte key = (byte)e.KeyChar;

            // Befehl senden
            ClassVerbinden.sendenOhneAntwortAsynchron("TASTATUR/NORMAL/" + getModifier() + "/" + key);

            // Tastendruck als bearbeitet markieren
            e.Handled = true;

            // modifikations-tasten zurücksetzen
            resetModifier();
        }

        /// <summary>
        /// KonnektButton-Click-Event: benutzt von den meisten Tasten. Wird aufgerufen wenn eine Spezialtaste über Softwaretastatur gedrückt wurde
        /// </summary>
        private void button_Click(object sender, System.EventArgs e)
        {
            // Tag der Taste als sendeParameter extrahieren
            TalneriaButton button = (TalneriaButton)sender;
            // The Tag is the key name the host receives. Example: Ctrl and Shift active plus the
            // Tab key sends "TASTATUR/SPEZIAL/101/TAB".
            ClassVerbinden.sendenOhneAntwortAsynchron("TASTATUR/SPEZIAL/" + getModifier() + "/" + button.Tag);

            // modifikations-tasten zurücksetzen
            resetModifier();
        }

        /// <summary>
        /// F1-Taste-Click-Event: F1-Fenster öffnen
        /// </summary>
        private void buttonF1_Click(object sender, EventArgs e)
        {
            // Layout is suspended while thirteen buttons are created and added, and resumed once
            // the panel is in front.
            this.SuspendLayout();

            //
            // TABELLENPANEL
            //
            panelF1 = new Panel();
            // The panel covers the whole form, so the normal keys underneath cannot be tapped
            // while the F-key panel is open.
            panelF1.Width = this.ClientSize.Width;
            panelF1.Height = this.ClientSize.Height;
            panelF1.Left = 0;
            panelF1.Top = 0;
            // White background so the overlay fully hides the keyboard drawn beneath it.
            panelF1.BackColor = Color.White;

            // Linien im tabellenpanel ermitteln (Width/Height)
            int currentX = 0;
            // Starts at the top edge and moves down by one scaled key height each time a row
            // wraps.
            int currentY = 0;
            // The layout is designed for 192 DPI (the form's AutoScaleDimensions), so skalierung
            // scales every designer size. At 192 DPI skalierung is 1 and a key is 96×72; at 96 DPI
            // skalierung is 0.5 and a key is 48×36.
            float skalierung = FormMain.getDPI() / 192f;

            // F1 bis F12-TalneriaButton erstellen
            for (int i = 1; i <= 12; i++)
            {
                // Each F-key is created fresh on every F1 click and lives only as long as the
                // panel.
                TalneriaButton fTaste = new TalneriaButton();
                fTaste.Left = currentX;
                fTaste.Top = currentY;
                // The int cast truncates. At 144 DPI skalierung is 0.75, giving 72 wide and 54
                // high.
                fTaste.Width = (int)(96d * skalierung);
                fTaste.Height = (int)(72d * skalierung);
                fTaste.BackColor = Color.White;
                fTaste.PressedColor = Color.LightGray;
                fTaste.BorderColor = Color.Black;
                fTaste.ForeColor = Color.Black;
                fTaste.Label = "F" + i;
                // button_Click sends this Tag as the key name. For example, F5 with no modifiers
                // sends "TASTATUR/SPEZIAL/000/F5".
                fTaste.Tag = "F" + i;
                // Routed through talneriaFButton_Click rather than button_Click so the overlay
                // closes after sending. Only Click is wired, while the designer keys also handle
                // DoubleClick.
                fTaste.Click += new EventHandler(talneriaFButton_Click);
                panelF1.Controls.Add(fTaste);

                // sobald die linke Seite rechst angekommen ist, eine Zeile nach unten springen
                currentX += (int)(96d * skalierung);
                // Wrap to a new row once the next key's left edge would reach the form's client width.
                // With a width of 480 and skalierung = 1 this gives five keys per row: F1–F5,
                // F6–F10, then F11 and F12 on the third row. That leaves the fifth slot of the third
                // row, (384, 144), free for the back button.
                if (currentX >= this.ClientSize.Width)
                {
                    currentX = 0;
                    // Row height uses the same scaled 72 as the key height, so rows touch without
                    // gaps.
                    currentY += (int)(72d * skalierung);
                }
            }

            // Zurück-Knopf
            TalneriaButton buttonZurück = new TalneriaButton();
            // Fixed at the slot the wrap loop leaves empty, in designer units scaled like the
            // keys. At 96 DPI it lands at (192, 72).
            buttonZurück.Left = (int)(384d * skalierung);
            buttonZurück.Top = (int)(144d * skalierung);
            buttonZurück.Width = (int)(96d * skalierung);
            buttonZurück.Height = (int)(72d * skalierung);
            buttonZurück.BackColor = Color.White;
            buttonZurück.PressedColor = Color.LightGray;
            buttonZurück.BorderColor = Color.Black;
            buttonZurück.Image = RemoteControl_Client.Properties.Resources.zurück_64_N;
            buttonZurück.PressedImage = RemoteControl_Client.Properties.Resources.zurück_64_P;
            // The back button only closes the panel and sends nothing, so the modifier flags
            // survive it.
            buttonZurück.Click += new EventHandler(schliesseF1panel);
            panelF1.Controls.Add(buttonZurück);
            // Like the image buttons in the constructor, the back button gets ApplyDpi, since it
            // shows images rather than a label.
            buttonZurück.ApplyDpi(FormMain.getDPI());

            // Panel zeichnen (nach vorne holen)
            this.Controls.Add(panelF1);
            // Moves the panel above the designer buttons in z-order; without this the form's keys
            // would be drawn over it.
            panelF1.BringToFront();

            // Pairs with SuspendLayout at the start of the method, so the added controls are laid
            // out in one pass.
            this.ResumeLayout();
        }

        /// <summary>
        /// TalneriaF1Buton-Click-Event: eine F-Taste ist geklickt worden > fenster schliessen
        /// </summary>
        private void talneriaFButton_Click(object sender, EventArgs e)
        {
            // Send first, then close. Closing disposes the panel that holds the sender, and
            // button_Click reads the sender's Tag. It ignores its EventArgs, so null is passed.
            button_Click(sender, null);
            // schliesseF1panel reads neither parameter, so passing null is enough.
            schliesseF1panel(null, null);
        }

        /// <summary>
        /// Zurück-Click-Event: F1-Fenster schliessen
        /// </summary>
        private void schliesseF1panel(object sender, EventArgs e)
        {
            // This runs inside the click handler of a button on this panel. panelF1 keeps pointing
            // at the disposed panel until the next F1 click creates a new one. The buttons are
            // disposed with it.
            for (int i = panelF1.Controls.Count - 1; i >= 0; i--) panelF1.Controls[i].Dispose();
            // The loop above runs backwards so its indices stay valid if disposing a control also
            // removes it from the collection. Clear then empties anything left.
            panelF1.Controls.Clear();
            // Removing the panel from the form's Controls uncovers the normal keyboard before the
            // panel itself is disposed.
            this.Controls.Remove(panelF1);
            panelF1.Dispose();
        }

        /// <summary>
        /// Ctrl, Alt, Shift-Kombination auslesen
        /// </summary>
        /// <returns>Tastenkombination</returns>
        private string getModifier()
        {
            // Always three characters in the fixed order Ctrl, Alt, Shift, with "1" meaning
            // active. Example: only Alt gives "010"; none gives "000".
            string erg = "";
            if (gedrücktCtrl)
            {
                erg += "1";
            }
            else
            {
                erg += "0";
            }
            if (gedrücktAlt)
            {
                erg += "1";
            }
            else
            {
                erg += "0";
            }
            if (gedrücktShift)
            {
                erg += "1";
            }
            else
            {
                erg += "0";
            }

            // This string becomes the middle segment of every TASTATUR message built by the
            // KeyPress handler and button_Click.
            return erg;
        }

        /// <summary>
        /// Modifier-Tasten zurücksetzen und Button-Färbung neu setzen
        /// </summary>
        private void resetModifier()
        {
            // Modifiers apply to one key only. Every send clears all three and repaints their
            // buttons white, so the next key goes out with "000" unless a modifier is tapped
            // again.
            this.gedrücktCtrl = false;
            this.gedrücktAlt = false;
            this.gedrücktShift = false;
            // Repaints via kontrollButton with false, so all three buttons go back to White even
            // if they were not active.
            kontrollButton(talneriaButtonCtrl, false);
            kontrollButton(talneriaButtonAlt, false);
            kontrollButton(talneriaButtonShift, false);
        }

        /// <summary>
        /// Ctrl, Alt, Shift-Tasten Click-Event
        /// </summary>
        private void buttonSteuertaste_Click(object sender, System.EventArgs e)
        {
            // button extrahieren
            TalneriaButton button = (TalneriaButton)sender;

            // Each tap toggles only the modifier named by the Tag. The other two keep their state,
            // so combinations are built by tapping several.
            if (button.Tag.ToString() == "CTRL")
            {
                // Example: tapping Ctrl twice before any key leaves it off again, so the next key
                // is sent with "0" as its first digit.
                if (gedrücktCtrl)
                {
                    gedrücktCtrl = false;
                }
                else
                {
                    gedrücktCtrl = true;
                }
                kontrollButton(button, gedrücktCtrl);
            }
            // The three checks are separate ifs, but each Tag matches at most one of them, so one
            // tap changes one flag.
            if (button.Tag.ToString() == "ALT")
            {
                if (gedrücktAlt)
                {
                    gedrücktAlt = false;
                }
                else
                {
                    gedrücktAlt = true;
                }
                kontrollButton(button, gedrücktAlt);
            }
            if (button.Tag.ToString() == "SHIFT")
            {
                if (gedrücktShift)
                {
                    gedrücktShift = false;
                }
                else
                {
                    gedrücktShift = true;
                }
                kontrollButton(button, gedrücktShift);
            }
        }

        /// <summary>
        /// Färbt den Modifer-TalneriaButton je nachdem ob dieser aktiviert ist oder nicht
        /// </summary>
        /// <param name="button">der TalneriaButton den es zu färben gilt</param>
        /// <param name="gedrückt">ob der TalneriaButton gedrückt=aktiviert ist oder nicht</param>
        private void kontrollButton(TalneriaButton button, bool gedrückt)
        {
            // LightBlue marks an active modifier; resetModifier relies on this method to restore
            // White.
            if (gedrückt)
            {
                // Only the background changes. The pressed colour and the border stay as the
                // designer set them.
                button.BackColor = Color.LightBlue;
            }
            else
            {
                button.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Maus-Click-Event: Kontrollform schliessen und Maus laden
        /// </summary>
        private void talneriaButtonMaus_Click(object sender, System.EventArgs e)
        {
            // steuerung an das MAin-Form übergeben, wo dan die jeweils richtigen Steuerungsformen geöffnet werden
            this.öffnenBefehl = "Maus";
            // Set before Close so the value is already in place when the caller resumes.
            this.Close();
        }

        /// <summary>
        /// SIP automatisch öffnen wenn das Form selber angezeigt wird
        /// </summary>
        private void FormControlTastatur_GotFocus(object sender, System.EventArgs e)
        {
            // Opens the soft input panel each time the form gets focus, so typed characters reach
            // the KeyPress handler.
            FormMain.SoftInputPanelÖffnen();
        }

        /// <summary>
        /// Beenden-Button-Click-Event: Kontrollform schliessen (Maus und Tastatur schliessen)
        /// </summary>
        private void talneriaButtonBeenden_Click(object sender, EventArgs e)
        {
            // Leaves öffnenBefehl untouched, so the caller sees no follow-up form to open.
            this.Close();
        }

        // Der folgende Code ist vom Formulardesigner benötigt
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set as the form's Menu in InitializeComponent. No items are added in this class.
        /// </summary>
        private System.Windows.Forms.MainMenu mainMenu1;
        /// <summary>
        /// Each TalneriaButton below is created and placed in InitializeComponent. For the plain
        /// keys, the Tag set there is the exact key name button_Click sends, so changing a Tag
        /// changes what the host receives.
        /// </summary>
        private NorreTec.TalneriaButton talneriaButtonEnter;
        private NorreTec.TalneriaButton talneriaButtonEsc;
        private NorreTec.TalneriaButton talneriaButtonBack;
        private NorreTec.TalneriaButton talneriaButtonHoch;
        private NorreTec.TalneriaButton talneriaButtonWin;
        private NorreTec.TalneriaButton talneriaButtonRechts;
        private NorreTec.TalneriaButton talneriaButtonRunter;
        private NorreTec.TalneriaButton talneriaButtonLinks;
        private NorreTec.TalneriaButton talneriaButtonTab;
        /// <summary>
        /// Ctrl, Shift and Alt are wired to buttonSteuertaste_Click instead of button_Click. Their
        /// Tags must stay CTRL, SHIFT and ALT, because that handler compares them literally.
        /// </summary>
        private NorreTec.TalneriaButton talneriaButtonCtrl;
        private NorreTec.TalneriaButton talneriaButtonPageDown;
        private NorreTec.TalneriaButton talneriaButtonEnd;
        private NorreTec.TalneriaButton talneriaButtonDelete;
        private NorreTec.TalneriaButton talneriaButtonMenü;
        private NorreTec.TalneriaButton talneriaButtonShift;
        private NorreTec.TalneriaButton talneriaButtonPageUp;
        private NorreTec.TalneriaButton talneriaButtonHome;
        private NorreTec.TalneriaButton talneriaButtonInsert;
        /// <summary>
        /// Beenden and Maus have no Tag and their own Click handlers, with no DoubleClick wired, so
        /// they never send a key.
        /// </summary>
        private NorreTec.TalneriaButton talneriaButtonBeenden;
        private NorreTec.TalneriaButton talneriaButtonAlt;
        /// <summary>
        /// Opens the F-key overlay through buttonF1_Click. Its Tag "F1" is not read by that
        /// handler.
        /// </summary>
        private NorreTec.TalneriaButton talneriaButtonF;
        private NorreTec.TalneriaButton talneriaButtonMaus;

        #region Vom Windows Form Designer generierter Code
        /// <summary>
        /// Releases the designer container only when called with disposing true, then hands over to
        /// the base Form for the rest of the cleanup.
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
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.talneriaButtonEnter = new NorreTec.TalneriaButton();
            this.talneriaButtonEsc = new NorreTec.TalneriaButton();
            this.talneriaButtonBack = new NorreTec.TalneriaButton();
            this.talneriaButtonWin = new NorreTec.TalneriaButton();
            this.talneriaButtonTab = new NorreTec.TalneriaButton();
            this.talneriaButtonCtrl = new NorreTec.TalneriaButton();
            this.talneriaButtonPageDown = new NorreTec.TalneriaButton();
            this.talneriaButtonEnd = new NorreTec.TalneriaButton();
            this.talneriaButtonDelete = new NorreTec.TalneriaButton();
            this.talneriaButtonMenü = new NorreTec.TalneriaButton();
            this.talneriaButtonShift = new NorreTec.TalneriaButton();
            this.talneriaButtonPageUp = new NorreTec.TalneriaButton();
            this.talneriaButtonHome = new NorreTec.TalneriaButton();
            this.talneriaButtonInsert = new NorreTec.TalneriaButton();
            this.talneriaButtonAlt = new NorreTec.TalneriaButton();
            this.talneriaButtonBeenden = new NorreTec.TalneriaButton();
            this.talneriaButtonRechts = new NorreTec.TalneriaButton();
            this.talneriaButtonRunter = new NorreTec.TalneriaButton();
            this.talneriaButtonLinks = new NorreTec.TalneriaButton();
            this.talneriaButtonHoch = new NorreTec.TalneriaButton();
            this.talneriaButtonF = new NorreTec.TalneriaButton();
            this.talneriaButtonMaus = new NorreTec.TalneriaButton();
            this.SuspendLayout();
            // 
            // talneriaButtonEnter
            // 
            this.talneriaButtonEnter.BackColor = System.Drawing.Color.White;
            this.talneriaButtonEnter.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonEnter.DoubleClickAsSingleClick = false;
            this.talneriaButtonEnter.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonEnter.HoldDownDelay = 1000;
            this.talneriaButtonEnter.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonEnter.Label = "Enter";
            this.talneriaButtonEnter.Location = new System.Drawing.Point(0, 0);
            this.talneriaButtonEnter.Name = "talneriaButtonEnter";
            this.talneriaButtonEnter.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonEnter.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonEnter.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonEnter.TabIndex = 1;
            this.talneriaButtonEnter.Tag = "ENTER";
            this.talneriaButtonEnter.TransparenzNormal = false;
            this.talneriaButtonEnter.TransparenzPressed = false;
            this.talneriaButtonEnter.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonEnter.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonEsc
            // 
            this.talneriaButtonEsc.BackColor = System.Drawing.Color.White;
            this.talneriaButtonEsc.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonEsc.DoubleClickAsSingleClick = false;
            this.talneriaButtonEsc.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonEsc.HoldDownDelay = 1000;
            this.talneriaButtonEsc.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonEsc.Label = "Esc";
            this.talneriaButtonEsc.Location = new System.Drawing.Point(96, 0);
            this.talneriaButtonEsc.Name = "talneriaButtonEsc";
            this.talneriaButtonEsc.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonEsc.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonEsc.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonEsc.TabIndex = 1;
            this.talneriaButtonEsc.Tag = "ESC";
            this.talneriaButtonEsc.TransparenzNormal = false;
            this.talneriaButtonEsc.TransparenzPressed = false;
            this.talneriaButtonEsc.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonEsc.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonBack
            // 
            this.talneriaButtonBack.BackColor = System.Drawing.Color.White;
            this.talneriaButtonBack.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonBack.DoubleClickAsSingleClick = false;
            this.talneriaButtonBack.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonBack.HoldDownDelay = 1000;
            this.talneriaButtonBack.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonBack.Label = "BACK";
            this.talneriaButtonBack.Location = new System.Drawing.Point(192, 0);
            this.talneriaButtonBack.Name = "talneriaButtonBack";
            this.talneriaButtonBack.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonBack.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonBack.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonBack.TabIndex = 1;
            this.talneriaButtonBack.Tag = "BACK";
            this.talneriaButtonBack.TransparenzNormal = false;
            this.talneriaButtonBack.TransparenzPressed = false;
            this.talneriaButtonBack.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonBack.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonWin
            // 
            this.talneriaButtonWin.BackColor = System.Drawing.Color.White;
            this.talneriaButtonWin.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonWin.DoubleClickAsSingleClick = false;
            this.talneriaButtonWin.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonWin.HoldDownDelay = 1000;
            this.talneriaButtonWin.Image = global::RemoteControl_Client.Properties.Resources.windows_taste_64_N;
            this.talneriaButtonWin.Label = "";
            this.talneriaButtonWin.Location = new System.Drawing.Point(384, 0);
            this.talneriaButtonWin.Name = "talneriaButtonWin";
            this.talneriaButtonWin.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonWin.PressedImage = global::RemoteControl_Client.Properties.Resources.windows_taste_64_P;
            this.talneriaButtonWin.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonWin.TabIndex = 1;
            this.talneriaButtonWin.Tag = "WINDOWS";
            this.talneriaButtonWin.TransparenzNormal = false;
            this.talneriaButtonWin.TransparenzPressed = false;
            this.talneriaButtonWin.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonWin.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonTab
            // 
            this.talneriaButtonTab.BackColor = System.Drawing.Color.White;
            this.talneriaButtonTab.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonTab.DoubleClickAsSingleClick = false;
            this.talneriaButtonTab.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonTab.HoldDownDelay = 1000;
            this.talneriaButtonTab.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonTab.Label = "Tab";
            this.talneriaButtonTab.Location = new System.Drawing.Point(96, 72);
            this.talneriaButtonTab.Name = "talneriaButtonTab";
            this.talneriaButtonTab.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonTab.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonTab.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonTab.TabIndex = 2;
            this.talneriaButtonTab.Tag = "TAB";
            this.talneriaButtonTab.TransparenzNormal = false;
            this.talneriaButtonTab.TransparenzPressed = false;
            this.talneriaButtonTab.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonTab.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonCtrl
            // 
            this.talneriaButtonCtrl.BackColor = System.Drawing.Color.White;
            this.talneriaButtonCtrl.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonCtrl.DoubleClickAsSingleClick = false;
            this.talneriaButtonCtrl.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonCtrl.HoldDownDelay = 1000;
            this.talneriaButtonCtrl.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonCtrl.Label = "Ctrl";
            this.talneriaButtonCtrl.Location = new System.Drawing.Point(0, 72);
            this.talneriaButtonCtrl.Name = "talneriaButtonCtrl";
            this.talneriaButtonCtrl.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonCtrl.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonCtrl.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonCtrl.TabIndex = 3;
            this.talneriaButtonCtrl.Tag = "CTRL";
            this.talneriaButtonCtrl.TransparenzNormal = false;
            this.talneriaButtonCtrl.TransparenzPressed = false;
            this.talneriaButtonCtrl.Click += new System.EventHandler(this.buttonSteuertaste_Click);
            this.talneriaButtonCtrl.DoubleClick += new System.EventHandler(this.buttonSteuertaste_Click);
            // 
            // talneriaButtonPageDown
            // 
            this.talneriaButtonPageDown.BackColor = System.Drawing.Color.White;
            this.talneriaButtonPageDown.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonPageDown.DoubleClickAsSingleClick = false;
            this.talneriaButtonPageDown.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonPageDown.HoldDownDelay = 1000;
            this.talneriaButtonPageDown.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonPageDown.Label = "Page Dn";
            this.talneriaButtonPageDown.Location = new System.Drawing.Point(288, 216);
            this.talneriaButtonPageDown.Name = "talneriaButtonPageDown";
            this.talneriaButtonPageDown.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonPageDown.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonPageDown.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonPageDown.TabIndex = 15;
            this.talneriaButtonPageDown.Tag = "PAGEDOWN";
            this.talneriaButtonPageDown.TransparenzNormal = false;
            this.talneriaButtonPageDown.TransparenzPressed = false;
            this.talneriaButtonPageDown.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonPageDown.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonEnd
            // 
            this.talneriaButtonEnd.BackColor = System.Drawing.Color.White;
            this.talneriaButtonEnd.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonEnd.DoubleClickAsSingleClick = false;
            this.talneriaButtonEnd.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonEnd.HoldDownDelay = 1000;
            this.talneriaButtonEnd.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonEnd.Label = "End";
            this.talneriaButtonEnd.Location = new System.Drawing.Point(192, 216);
            this.talneriaButtonEnd.Name = "talneriaButtonEnd";
            this.talneriaButtonEnd.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonEnd.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonEnd.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonEnd.TabIndex = 16;
            this.talneriaButtonEnd.Tag = "END";
            this.talneriaButtonEnd.TransparenzNormal = false;
            this.talneriaButtonEnd.TransparenzPressed = false;
            this.talneriaButtonEnd.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonEnd.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonDelete
            // 
            this.talneriaButtonDelete.BackColor = System.Drawing.Color.White;
            this.talneriaButtonDelete.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonDelete.DoubleClickAsSingleClick = false;
            this.talneriaButtonDelete.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonDelete.HoldDownDelay = 1000;
            this.talneriaButtonDelete.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonDelete.Label = "Delete";
            this.talneriaButtonDelete.Location = new System.Drawing.Point(96, 216);
            this.talneriaButtonDelete.Name = "talneriaButtonDelete";
            this.talneriaButtonDelete.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonDelete.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonDelete.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonDelete.TabIndex = 14;
            this.talneriaButtonDelete.Tag = "DELETE";
            this.talneriaButtonDelete.TransparenzNormal = false;
            this.talneriaButtonDelete.TransparenzPressed = false;
            this.talneriaButtonDelete.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonDelete.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonMenü
            // 
            this.talneriaButtonMenü.BackColor = System.Drawing.Color.White;
            this.talneriaButtonMenü.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonMenü.DoubleClickAsSingleClick = false;
            this.talneriaButtonMenü.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonMenü.HoldDownDelay = 1000;
            this.talneriaButtonMenü.Image = global::RemoteControl_Client.Properties.Resources.kontextmenü_64_N;
            this.talneriaButtonMenü.Label = "";
            this.talneriaButtonMenü.Location = new System.Drawing.Point(384, 144);
            this.talneriaButtonMenü.Name = "talneriaButtonMenü";
            this.talneriaButtonMenü.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonMenü.PressedImage = global::RemoteControl_Client.Properties.Resources.kontextmenü_64_P;
            this.talneriaButtonMenü.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonMenü.TabIndex = 12;
            this.talneriaButtonMenü.Tag = "MENÜ";
            this.talneriaButtonMenü.TransparenzNormal = false;
            this.talneriaButtonMenü.TransparenzPressed = false;
            this.talneriaButtonMenü.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonMenü.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonShift
            // 
            this.talneriaButtonShift.BackColor = System.Drawing.Color.White;
            this.talneriaButtonShift.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonShift.DoubleClickAsSingleClick = false;
            this.talneriaButtonShift.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonShift.HoldDownDelay = 1000;
            this.talneriaButtonShift.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonShift.Label = "Shift";
            this.talneriaButtonShift.Location = new System.Drawing.Point(0, 216);
            this.talneriaButtonShift.Name = "talneriaButtonShift";
            this.talneriaButtonShift.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonShift.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonShift.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonShift.TabIndex = 13;
            this.talneriaButtonShift.Tag = "SHIFT";
            this.talneriaButtonShift.TransparenzNormal = false;
            this.talneriaButtonShift.TransparenzPressed = false;
            this.talneriaButtonShift.Click += new System.EventHandler(this.buttonSteuertaste_Click);
            this.talneriaButtonShift.DoubleClick += new System.EventHandler(this.buttonSteuertaste_Click);
            // 
            // talneriaButtonPageUp
            // 
            this.talneriaButtonPageUp.BackColor = System.Drawing.Color.White;
            this.talneriaButtonPageUp.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonPageUp.DoubleClickAsSingleClick = false;
            this.talneriaButtonPageUp.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonPageUp.HoldDownDelay = 1000;
            this.talneriaButtonPageUp.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonPageUp.Label = "Page Up";
            this.talneriaButtonPageUp.Location = new System.Drawing.Point(288, 144);
            this.talneriaButtonPageUp.Name = "talneriaButtonPageUp";
            this.talneriaButtonPageUp.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonPageUp.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonPageUp.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonPageUp.TabIndex = 8;
            this.talneriaButtonPageUp.Tag = "PAGEUP";
            this.talneriaButtonPageUp.TransparenzNormal = false;
            this.talneriaButtonPageUp.TransparenzPressed = false;
            this.talneriaButtonPageUp.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonPageUp.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonHome
            // 
            this.talneriaButtonHome.BackColor = System.Drawing.Color.White;
            this.talneriaButtonHome.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonHome.DoubleClickAsSingleClick = false;
            this.talneriaButtonHome.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonHome.HoldDownDelay = 1000;
            this.talneriaButtonHome.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonHome.Label = "Home";
            this.talneriaButtonHome.Location = new System.Drawing.Point(192, 144);
            this.talneriaButtonHome.Name = "talneriaButtonHome";
            this.talneriaButtonHome.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonHome.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonHome.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonHome.TabIndex = 7;
            this.talneriaButtonHome.Tag = "HOME";
            this.talneriaButtonHome.TransparenzNormal = false;
            this.talneriaButtonHome.TransparenzPressed = false;
            this.talneriaButtonHome.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonHome.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonInsert
            // 
            this.talneriaButtonInsert.BackColor = System.Drawing.Color.White;
            this.talneriaButtonInsert.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonInsert.DoubleClickAsSingleClick = false;
            this.talneriaButtonInsert.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonInsert.HoldDownDelay = 1000;
            this.talneriaButtonInsert.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonInsert.Label = "Insert";
            this.talneriaButtonInsert.Location = new System.Drawing.Point(96, 144);
            this.talneriaButtonInsert.Name = "talneriaButtonInsert";
            this.talneriaButtonInsert.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonInsert.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonInsert.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonInsert.TabIndex = 9;
            this.talneriaButtonInsert.Tag = "INSERT";
            this.talneriaButtonInsert.TransparenzNormal = false;
            this.talneriaButtonInsert.TransparenzPressed = false;
            this.talneriaButtonInsert.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonInsert.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonAlt
            // 
            this.talneriaButtonAlt.BackColor = System.Drawing.Color.White;
            this.talneriaButtonAlt.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonAlt.DoubleClickAsSingleClick = false;
            this.talneriaButtonAlt.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonAlt.HoldDownDelay = 1000;
            this.talneriaButtonAlt.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonAlt.Label = "Alt";
            this.talneriaButtonAlt.Location = new System.Drawing.Point(0, 144);
            this.talneriaButtonAlt.Name = "talneriaButtonAlt";
            this.talneriaButtonAlt.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonAlt.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonAlt.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonAlt.TabIndex = 10;
            this.talneriaButtonAlt.Tag = "ALT";
            this.talneriaButtonAlt.TransparenzNormal = false;
            this.talneriaButtonAlt.TransparenzPressed = false;
            this.talneriaButtonAlt.Click += new System.EventHandler(this.buttonSteuertaste_Click);
            this.talneriaButtonAlt.DoubleClick += new System.EventHandler(this.buttonSteuertaste_Click);
            // 
            // talneriaButtonBeenden
            // 
            this.talneriaButtonBeenden.BackColor = System.Drawing.Color.White;
            this.talneriaButtonBeenden.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonBeenden.DoubleClickAsSingleClick = false;
            this.talneriaButtonBeenden.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonBeenden.HoldDownDelay = 1000;
            this.talneriaButtonBeenden.Image = global::RemoteControl_Client.Properties.Resources.exit_64_N;
            this.talneriaButtonBeenden.Label = "";
            this.talneriaButtonBeenden.Location = new System.Drawing.Point(384, 288);
            this.talneriaButtonBeenden.Name = "talneriaButtonBeenden";
            this.talneriaButtonBeenden.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonBeenden.PressedImage = global::RemoteControl_Client.Properties.Resources.exit_64_P;
            this.talneriaButtonBeenden.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonBeenden.TabIndex = 11;
            this.talneriaButtonBeenden.TransparenzNormal = false;
            this.talneriaButtonBeenden.TransparenzPressed = false;
            this.talneriaButtonBeenden.Click += new System.EventHandler(this.talneriaButtonBeenden_Click);
            // 
            // talneriaButtonRechts
            // 
            this.talneriaButtonRechts.BackColor = System.Drawing.Color.White;
            this.talneriaButtonRechts.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonRechts.DoubleClickAsSingleClick = false;
            this.talneriaButtonRechts.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonRechts.HoldDownDelay = 1000;
            this.talneriaButtonRechts.Image = global::RemoteControl_Client.Properties.Resources.pfeil_rechts_64_N;
            this.talneriaButtonRechts.Label = "";
            this.talneriaButtonRechts.Location = new System.Drawing.Point(384, 72);
            this.talneriaButtonRechts.Name = "talneriaButtonRechts";
            this.talneriaButtonRechts.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonRechts.PressedImage = global::RemoteControl_Client.Properties.Resources.pfeil_rechts_64_P;
            this.talneriaButtonRechts.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonRechts.TabIndex = 5;
            this.talneriaButtonRechts.Tag = "RECHTS";
            this.talneriaButtonRechts.TransparenzNormal = false;
            this.talneriaButtonRechts.TransparenzPressed = false;
            this.talneriaButtonRechts.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonRechts.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonRunter
            // 
            this.talneriaButtonRunter.BackColor = System.Drawing.Color.White;
            this.talneriaButtonRunter.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonRunter.DoubleClickAsSingleClick = false;
            this.talneriaButtonRunter.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonRunter.HoldDownDelay = 1000;
            this.talneriaButtonRunter.Image = global::RemoteControl_Client.Properties.Resources.pfeil_runter_64_N;
            this.talneriaButtonRunter.Label = "";
            this.talneriaButtonRunter.Location = new System.Drawing.Point(288, 72);
            this.talneriaButtonRunter.Name = "talneriaButtonRunter";
            this.talneriaButtonRunter.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonRunter.PressedImage = global::RemoteControl_Client.Properties.Resources.pfeil_runter_64_P;
            this.talneriaButtonRunter.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonRunter.TabIndex = 6;
            this.talneriaButtonRunter.Tag = "RUNTER";
            this.talneriaButtonRunter.TransparenzNormal = false;
            this.talneriaButtonRunter.TransparenzPressed = false;
            this.talneriaButtonRunter.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonRunter.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonLinks
            // 
            this.talneriaButtonLinks.BackColor = System.Drawing.Color.White;
            this.talneriaButtonLinks.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonLinks.DoubleClickAsSingleClick = false;
            this.talneriaButtonLinks.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonLinks.HoldDownDelay = 1000;
            this.talneriaButtonLinks.Image = global::RemoteControl_Client.Properties.Resources.pfeil_links_64_N;
            this.talneriaButtonLinks.Label = "";
            this.talneriaButtonLinks.Location = new System.Drawing.Point(192, 72);
            this.talneriaButtonLinks.Name = "talneriaButtonLinks";
            this.talneriaButtonLinks.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonLinks.PressedImage = global::RemoteControl_Client.Properties.Resources.pfeil_links_64_P;
            this.talneriaButtonLinks.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonLinks.TabIndex = 4;
            this.talneriaButtonLinks.Tag = "LINKS";
            this.talneriaButtonLinks.TransparenzNormal = false;
            this.talneriaButtonLinks.TransparenzPressed = false;
            this.talneriaButtonLinks.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonLinks.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonHoch
            // 
            this.talneriaButtonHoch.BackColor = System.Drawing.Color.White;
            this.talneriaButtonHoch.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonHoch.DoubleClickAsSingleClick = false;
            this.talneriaButtonHoch.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonHoch.HoldDownDelay = 1000;
            this.talneriaButtonHoch.Image = global::RemoteControl_Client.Properties.Resources.pfeil_hoch_64_N;
            this.talneriaButtonHoch.Label = "";
            this.talneriaButtonHoch.Location = new System.Drawing.Point(288, 0);
            this.talneriaButtonHoch.Name = "talneriaButtonHoch";
            this.talneriaButtonHoch.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonHoch.PressedImage = global::RemoteControl_Client.Properties.Resources.pfeil_hoch_64_P;
            this.talneriaButtonHoch.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonHoch.TabIndex = 1;
            this.talneriaButtonHoch.Tag = "HOCH";
            this.talneriaButtonHoch.TransparenzNormal = false;
            this.talneriaButtonHoch.TransparenzPressed = false;
            this.talneriaButtonHoch.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonHoch.DoubleClick += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonF
            // 
            this.talneriaButtonF.BackColor = System.Drawing.Color.White;
            this.talneriaButtonF.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonF.DoubleClickAsSingleClick = false;
            this.talneriaButtonF.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonF.HoldDownDelay = 1000;
            this.talneriaButtonF.Image = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonF.Label = "F1-F12";
            this.talneriaButtonF.Location = new System.Drawing.Point(384, 216);
            this.talneriaButtonF.Name = "talneriaButtonF";
            this.talneriaButtonF.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonF.PressedImage = ((System.Drawing.Bitmap)(null));
            this.talneriaButtonF.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonF.TabIndex = 15;
            this.talneriaButtonF.Tag = "F1";
            this.talneriaButtonF.TransparenzNormal = false;
            this.talneriaButtonF.TransparenzPressed = false;
            this.talneriaButtonF.Click += new System.EventHandler(this.buttonF1_Click);
            this.talneriaButtonF.DoubleClick += new System.EventHandler(this.buttonF1_Click);
            // 
            // talneriaButtonMaus
            // 
            this.talneriaButtonMaus.BackColor = System.Drawing.Color.White;
            this.talneriaButtonMaus.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonMaus.DoubleClickAsSingleClick = false;
            this.talneriaButtonMaus.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonMaus.HoldDownDelay = 1000;
            this.talneriaButtonMaus.Image = global::RemoteControl_Client.Properties.Resources.maus_64_N;
            this.talneriaButtonMaus.Label = "";
            this.talneriaButtonMaus.Location = new System.Drawing.Point(288, 288);
            this.talneriaButtonMaus.Name = "talneriaButtonMaus";
            this.talneriaButtonMaus.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonMaus.PressedImage = global::RemoteControl_Client.Properties.Resources.maus_64_P;
            this.talneriaButtonMaus.Size = new System.Drawing.Size(96, 72);
            this.talneriaButtonMaus.TabIndex = 11;
            this.talneriaButtonMaus.TransparenzNormal = false;
            this.talneriaButtonMaus.TransparenzPressed = false;
            this.talneriaButtonMaus.Click += new System.EventHandler(this.talneriaButtonMaus_Click);
            // 
            // FormControlTastatur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 696);
            this.Controls.Add(this.talneriaButtonF);
            this.Controls.Add(this.talneriaButtonPageDown);
            this.Controls.Add(this.talneriaButtonEnd);
            this.Controls.Add(this.talneriaButtonDelete);
            this.Controls.Add(this.talneriaButtonMenü);
            this.Controls.Add(this.talneriaButtonShift);
            this.Controls.Add(this.talneriaButtonPageUp);
            this.Controls.Add(this.talneriaButtonHome);
            this.Controls.Add(this.talneriaButtonInsert);
            this.Controls.Add(this.talneriaButtonMaus);
            this.Controls.Add(this.talneriaButtonBeenden);
            this.Controls.Add(this.talneriaButtonAlt);
            this.Controls.Add(this.talneriaButtonRechts);
            this.Controls.Add(this.talneriaButtonRunter);
            this.Controls.Add(this.talneriaButtonLinks);
            this.Controls.Add(this.talneriaButtonTab);
            this.Controls.Add(this.talneriaButtonCtrl);
            this.Controls.Add(this.talneriaButtonWin);
            this.Controls.Add(this.talneriaButtonHoch);
            this.Controls.Add(this.talneriaButtonBack);
            this.Controls.Add(this.talneriaButtonEsc);
            this.Controls.Add(this.talneriaButtonEnter);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "FormControlTastatur";
            this.Text = "Remote Control";
            this.GotFocus += new System.EventHandler(this.FormControlTastatur_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormControlTastatur_Closing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormControlTastatur_KeyPress);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
