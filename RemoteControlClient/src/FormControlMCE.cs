/*
 * A touch panel of buttons sends remote commands: clicking or double-clicking a button sends
 * "MCE/" plus its Tag, for example "MCE/VOLUP", without waiting for a reply. Volume, seek and
 * track buttons also repeat their command while held. The constructor sets localized labels and
 * scales the buttons for DPI. It then narrows the buttons when the window width differs from its
 * client width. The exit button only closes the form.
 */
using System;
using System.Windows.Forms;

namespace RemoteControl_Client
{
    public partial class FormControlMCE : Form
    {

        public FormControlMCE()
        {
            InitializeComponent();

            talneriaButtonCHUp.Label = Txt.S(40, "CH +");
            talneriaButtonCHDown.Label = Txt.S(41, "CH -");

            talneriaButtonTVGuide.Label = Txt.S(42, "TV Guide");

            // Skalieren wegen dem DPI
            foreach (Control control in this.Controls)
            {
                // Only an exact type match counts, so subclasses of TalneriaButton are not rescaled.
                if (control.GetType() == typeof(NorreTec.TalneriaButton))
                {
                    ((NorreTec.TalneriaButton)control).ApplyDpi(FormMain.getDPI());
                }
            }


            // TabIndex encodes the column: below 10 is the first column, 10–19 the second, 20–29
            // the third, 30 and up the fourth. Each column moves left by one differenz per column
            // before it. With differenz 20, TabIndex 21 loses 20 width and moves 40 left.
            if (this.Width != this.ClientSize.Width) // Nachdem der alte Wert um DPI veraendert wurde muss Anzahl Pixel Scrollbalken abgezogen werden
            {
                int differenz;

                foreach (Control control in this.Controls)
                {
                    if (control.GetType() == typeof(NorreTec.TalneriaButton))
                    {
                        NorreTec.TalneriaButton button = (NorreTec.TalneriaButton)control;
                        differenz = FormMain.berechneDPI(10);
                        button.Width = button.Width - differenz;

                        if (button.TabIndex >= 10)
                        {
                            button.Left = button.Left - differenz;
                        }

                        if (button.TabIndex >= 20)
                        {
                            button.Left = button.Left - differenz;
                        }

                        if (button.TabIndex >= 30)
                        {
                            button.Left = button.Left - differenz;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double clicks are routed here too, so a quick second tap sends a second command.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            NorreTec.TalneriaButton btn = (NorreTec.TalneriaButton)sender;
            ClassVerbinden.sendenOhneAntwortAsynchron("MCE/" + btn.Tag);
        }


        /// <summary>
        /// Runs until getButtonState stops reporting Pressed, sending every 50 ms. Each synchronous
        /// send finishes before the next one starts.
        /// </summary>
        private void talneriaButton_MouseHoldDown(object sender, EventArgs e)
        {
            NorreTec.TalneriaButton btn = (NorreTec.TalneriaButton)sender;
            string befehl = "MCE/" + btn.Tag;

            while (btn.getButtonState() == NorreTec.TalneriaButton.ButtonState.Pressed)
            {
                ClassVerbinden.sendenOhneAntwortSynchron(befehl);
                System.Threading.Thread.Sleep(50);
            
            }
        }

        private void talneriaButtonBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
