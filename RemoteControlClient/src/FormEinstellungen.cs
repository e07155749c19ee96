/*
 * Sets mouse and scroll sensitivity with two track bars in quarter steps. On load the shared
 * FormMain.einstellungen values become slider positions, slider changes refresh the number labels,
 * and closing writes the positions back to those settings.
 */
using System;
using System.Windows.Forms;


namespace RemoteControl_Client
{
	public partial class FormEinstellungen : Form
	{
		public FormEinstellungen()
		{
			InitializeComponent();
			
			labelMausText.Text   = Txt.S(151, "Maus Empfindlichkeit:");
			labelSrollText.Text  = Txt.S(152, "Scroll Empfindlichkeit:");
			
			talneriaButtonZurück.ApplyDpi(FormMain.getDPI());
		}
		
		
		void FormEinstellungen_Load(object sender, EventArgs e)
		{
			// Wert in Track-Bar konvertieren (0 bis 15)
			float value = FormMain.einstellungen.empfindlichkeitMaus * 4;
			// Inverse of (v+1)/4: a stored 1.25 gives 5 - 1 = 4.
			trackBarMaus.Value = Convert.ToInt32(value - 1);
			
			// Wert in Track-Bar konvertieren (0 bis 15)
			value = FormMain.einstellungen.empfindlichkeitScroll * 4;
			trackBarScroll.Value = Convert.ToInt32(value - 1);
			
			// Labels ausfüllen
			trackBarMaus_ValueChanged(null, null);
			// Called directly because a stored 1.00 maps to the designer value 3, raises no
			// ValueChanged, and would leave the label at 1.25.
			trackBarScroll_ValueChanged(null, null);
			
			talneriaButtonZurück.Focus();
		}
		
		
		void trackBarMaus_ValueChanged(object sender, EventArgs e)
		{
			float value = trackBarMaus.Value + 1;
			// Positions 0 to 15 map to 0.25 to 4.00.
			value /= 4;
			labelMaus.Text = value.ToString("F2");
		}
		
		
		void trackBarScroll_ValueChanged(object sender, EventArgs e)
		{
			float value = trackBarScroll.Value + 1;
			value /= 4;
			labelScroll.Text = value.ToString("F2");
		}
		
		
		void talneriaButtonZurück_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		
		void FormEinstellungen_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs on every close, so positions are saved without a separate save step.
			float value = trackBarMaus.Value + 1;
			FormMain.einstellungen.empfindlichkeitMaus   = value / 4;
			
			value = trackBarScroll.Value + 1;
			FormMain.einstellungen.empfindlichkeitScroll = value / 4;
		}
	}
}
