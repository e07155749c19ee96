/*
 * Turns touches on a black touchpad panel into text commands passed to
 * ClassVerbinden.sendenOhneAntwortAsynchron. A drag becomes MAUS/MOVE deltas scaled by the mouse
 * sensitivity setting. A drag that starts at x ≥ 420 becomes MAUS/WHEEL amounts instead, and a
 * short tap that stays in place becomes a left click. MouseDown records the start point and time
 * and picks the mode, MouseMove sends one command per event, and MouseUp decides whether the press
 * was a tap. The buttons below send clicks or toggle held buttons, and the keyboard button sets
 * öffnenBefehl before closing.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Diagnostics;

namespace RemoteControl_Client
{
	/// <summary>
	/// Zusammenfassung für FormControlMaus.
	/// </summary>
	public class FormControlMaus : System.Windows.Forms.Form
	{
		#region Felder

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelMaus;

		private NorreTec.TalneriaButton talneriaButtonHauptmenü;
		private NorreTec.TalneriaButton talneriaButtonRechts;
		private NorreTec.TalneriaButton talneriaButtonLHalten;
		private NorreTec.TalneriaButton talneriaButtonRHalten;
		private NorreTec.TalneriaButton talneriaButtonLinks;
		private NorreTec.TalneriaButton talneriaButtonTastatur;
		private System.Windows.Forms.Panel panelTasten;

		/// <summary>
		/// Previous pointer position, so each MouseMove sends only the change since the last event.
		/// </summary>
		private int lastX;
		private int lastY;
		private bool untenL;
		private bool untenR;
		/// <summary>
		/// Stays true while the pointer has not left the 10 px box around the press point; MouseUp
		/// counts a tap only while it is true.
		/// </summary>
		private bool imKlickRange = true;
		private int klickRangeX;
		private int klickRangeY;
		private bool wheelModus;
		/// <summary>
		/// Panel x coordinate from which the panel counts as scroll strip; the Paint handler shades
		/// the panel from here rightward.
		/// </summary>
		private const int wheelModusGrenze = 420;
		private Brush wheelLinieBrush = new SolidBrush(Color.DimGray);

		private Stopwatch klickRangeStopwatch = new Stopwatch();
		
		#endregion

		/// <summary>
		/// Set to "Tastatur" only by the keyboard button before closing and left empty by the main
		/// menu button, so the caller can tell which way the form was closed.
		/// </summary>
		public string öffnenBefehl = "";
		
		
		
		#region Steuercode

		public FormControlMaus()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			
			talneriaButtonLHalten.Label = Txt.S(90, "L-Halten");
			talneriaButtonRHalten.Label = Txt.S(91, "R-Halten");
			talneriaButtonLinks.Label = Txt.S(92, "Links Klick");
			talneriaButtonRechts.Label = Txt.S(93, "Rechts Klick");

			// With the designer sizes, 748 minus 150 gives a 598 px touch panel, and the button
			// panel starts at y=598.
			panelMaus.Width = this.ClientSize.Width;
			panelMaus.Height = this.ClientSize.Height - panelTasten.Height;
			panelTasten.Top = panelMaus.Height;

			talneriaButtonHauptmenü.ApplyDpi(FormMain.getDPI());
			talneriaButtonTastatur.ApplyDpi(FormMain.getDPI());
		}
		#endregion

		#region Steuerlogik

		private void talneriaButtonLinks_Click(object sender, EventArgs e)
		{
			ClassVerbinden.sendenOhneAntwortAsynchron("MAUS/LINKS");
		}

		private void talneriaButtonRechts_Click(object sender, EventArgs e)
		{
			ClassVerbinden.sendenOhneAntwortAsynchron("MAUS/RECHTS");
		}
		
		
		private void panelMaus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			lastX = e.X;
			lastY = e.Y;
			
			imKlickRange = true;
			klickRangeX = e.X;
			klickRangeY = e.Y;
			                     
			// Reset before Start so MouseUp measures only this press.
			klickRangeStopwatch.Reset();
			klickRangeStopwatch.Start();
			
			// Wenn rechts: Wheelmodus
			if (e.X >= wheelModusGrenze) {
				wheelModus = true;
			} else {
				wheelModus = false;
			}
		}

		private void panelMaus_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Die X- und Y- Positionen
			int differenzX = e.X-lastX;
			int differenzY = e.Y-lastY;

			// Die letzte Position: Wird bei nächstem Aufruf gebraucht
			lastX = e.X;
			lastY = e.Y;

			// Klick Range
			if (imKlickRange) {
				int abstandX = e.X - klickRangeX;
				int abstandY = e.Y - klickRangeY;
				
				// E.g. press at x=100, now x=111 gives abstandX 11, so the press can no longer
				// become a tap, even if the finger returns.
				if (abstandX > 10 || abstandX < -10 || abstandY > 10 || abstandY < -10) {
					imKlickRange = false;
				}
				
			}
			
			// Wheelmodus
			if (wheelModus) {
				// Moving left out of the strip ends wheel mode for the rest of the press, and this
				// same event is then sent as movement.
				if (e.X < wheelModusGrenze) {
					wheelModus = false;
				} else {
					// Sign is inverted so dragging up scrolls positive, e.g. differenzY -5 with
					// scroll sensitivity 2 gives "MAUS/WHEEL/10".
					float wheelY = differenzY * -1;
					wheelY *=  FormMain.einstellungen.empfindlichkeitScroll;
					string wheelSendeString = "MAUS/WHEEL/" + System.Convert.ToInt32(wheelY);
					ClassVerbinden.sendenOhneAntwortAsynchron(wheelSendeString);
					// Return so a wheel event sends no MOVE command as well.
					return;
				}
			}
			
			
			// Die Bewegung, mit der Empfindlichkeit multipliziert
			float bewegungX = differenzX;
			float bewegungY = differenzY;
			
			// Leicht empfindlich: Server wird genug mit rechnen beschäftigt sein.
			bewegungX *=  FormMain.einstellungen.empfindlichkeitMaus;
			bewegungY *=  FormMain.einstellungen.empfindlichkeitMaus;
			
			// Send String
			string sendeString = "MAUS/MOVE/" + System.Convert.ToInt32(bewegungX)
				+ "/" + System.Convert.ToInt32(bewegungY);

			ClassVerbinden.sendenOhneAntwortAsynchron(sendeString);
		}

		private void panelMaus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			klickRangeStopwatch.Stop();

			if (!imKlickRange) {
				return;
			}
			// A press held longer than 300 ms is not a tap.
			if (klickRangeStopwatch.ElapsedMilliseconds > 300) {
				return;
				
			}
			
			// A tap sends the same command as the left click button.
			ClassVerbinden.sendenOhneAntwortAsynchron("MAUS/LINKS");
		}

		/// <summary>
		/// Also wired to DoubleClick, so a quick second press toggles back. untenL mirrors the last
		/// command sent, so the next press sends the matching STOP and the label swaps.
		/// </summary>
		private void talneriaButtonLHalten_Click(object sender, EventArgs e)
		{
			if (!untenL)
			{
				ClassVerbinden.sendenOhneAntwortAsynchron("MAUS/HALTL_START");

				untenL = true;
				
				talneriaButtonLHalten.Label = Txt.S(94, "L-Los");
				
			} else {
				
				ClassVerbinden.sendenOhneAntwortAsynchron("MAUS/HALTL_STOP");
				
				untenL = false;
				
				talneriaButtonLHalten.Label = Txt.S(90, "L-Halten");
			}
		}

		/// <summary>
		/// Same toggle as the left button, tracked in untenR.
		/// </summary>
		private void talneriaButtonRHalten_Click(object sender, EventArgs e)
		{
			if (!untenR)
			{
				ClassVerbinden.sendenOhneAntwortAsynchron("MAUS/HALTR_START");
				
				untenR = true;
				
				talneriaButtonRHalten.Label = Txt.S(95, "R-Los");
				
			} else {
				
				ClassVerbinden.sendenOhneAntwortAsynchron("MAUS/HALTR_STOP");
				
				untenR = false;
				
				talneriaButtonRHalten.Label = Txt.S(91, "R-Halten");
			}
		}
		#endregion

		void talneriaButtonTastatur_Click(object sender, System.EventArgs e)
		{
			öffnenBefehl = "Tastatur";
			this.Close();
		}
		void panelMaus_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			// The form's width and height are used as the rectangle size. Drawing is clipped to
			// the panel, so only the strip from x=420 to the right edge is shaded.
			g.FillRectangle(wheelLinieBrush, wheelModusGrenze, 0, this.Width, this.Height);
		}
		void talneriaButtonHauptmenü_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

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
				// The brush comes from a field initializer, so it is released here with the form.
				wheelLinieBrush.Dispose();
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
			this.panelMaus = new System.Windows.Forms.Panel();
			this.talneriaButtonHauptmenü = new NorreTec.TalneriaButton();
			this.talneriaButtonLHalten = new NorreTec.TalneriaButton();
			this.talneriaButtonRHalten = new NorreTec.TalneriaButton();
			this.talneriaButtonLinks = new NorreTec.TalneriaButton();
			this.talneriaButtonRechts = new NorreTec.TalneriaButton();
			this.talneriaButtonTastatur = new NorreTec.TalneriaButton();
			this.panelTasten = new System.Windows.Forms.Panel();
			this.panelTasten.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMaus
			// 
			this.panelMaus.BackColor = System.Drawing.Color.Black;
			this.panelMaus.Location = new System.Drawing.Point(0, 0);
			this.panelMaus.Name = "panelMaus";
			this.panelMaus.Size = new System.Drawing.Size(480, 598);
			this.panelMaus.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMaus_Paint);
			this.panelMaus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMaus_MouseMove);
			this.panelMaus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMaus_MouseDown);
			this.panelMaus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMaus_MouseUp);
			// 
			// talneriaButtonHauptmenü
			// 
			this.talneriaButtonHauptmenü.BackColor = System.Drawing.Color.White;
			this.talneriaButtonHauptmenü.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonHauptmenü.DoubleClickAsSingleClick = false;
			this.talneriaButtonHauptmenü.HoldDownDelay = 1000;
			this.talneriaButtonHauptmenü.Image = global::RemoteControl_Client.Properties.Resources.exit_64_N;
			this.talneriaButtonHauptmenü.Label = "";
			this.talneriaButtonHauptmenü.Location = new System.Drawing.Point(160, 70);
			this.talneriaButtonHauptmenü.Name = "talneriaButtonHauptmenü";
			this.talneriaButtonHauptmenü.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonHauptmenü.PressedImage = global::RemoteControl_Client.Properties.Resources.exit_64_P;
			this.talneriaButtonHauptmenü.Size = new System.Drawing.Size(160, 80);
			this.talneriaButtonHauptmenü.TabIndex = 11;
			this.talneriaButtonHauptmenü.TransparenzNormal = false;
			this.talneriaButtonHauptmenü.TransparenzPressed = false;
			this.talneriaButtonHauptmenü.Click += new System.EventHandler(this.talneriaButtonHauptmenü_Click);
			// 
			// talneriaButtonLHalten
			// 
			this.talneriaButtonLHalten.BackColor = System.Drawing.Color.Azure;
			this.talneriaButtonLHalten.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonLHalten.DoubleClickAsSingleClick = false;
			this.talneriaButtonLHalten.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.talneriaButtonLHalten.ForeColor = System.Drawing.Color.Black;
			this.talneriaButtonLHalten.HoldDownDelay = 1000;
			this.talneriaButtonLHalten.Image = null;
			this.talneriaButtonLHalten.Label = "L-Halten";
			this.talneriaButtonLHalten.Location = new System.Drawing.Point(0, 0);
			this.talneriaButtonLHalten.Name = "talneriaButtonLHalten";
			this.talneriaButtonLHalten.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonLHalten.PressedImage = null;
			this.talneriaButtonLHalten.Size = new System.Drawing.Size(160, 70);
			this.talneriaButtonLHalten.TabIndex = 0;
			this.talneriaButtonLHalten.TransparenzNormal = false;
			this.talneriaButtonLHalten.TransparenzPressed = false;
			this.talneriaButtonLHalten.DoubleClick += new System.EventHandler(this.talneriaButtonLHalten_Click);
			this.talneriaButtonLHalten.Click += new System.EventHandler(this.talneriaButtonLHalten_Click);
			// 
			// talneriaButtonRHalten
			// 
			this.talneriaButtonRHalten.BackColor = System.Drawing.Color.Azure;
			this.talneriaButtonRHalten.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonRHalten.DoubleClickAsSingleClick = false;
			this.talneriaButtonRHalten.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.talneriaButtonRHalten.ForeColor = System.Drawing.Color.Black;
			this.talneriaButtonRHalten.HoldDownDelay = 1000;
			this.talneriaButtonRHalten.Image = null;
			this.talneriaButtonRHalten.Label = "R-Halten";
			this.talneriaButtonRHalten.Location = new System.Drawing.Point(320, 0);
			this.talneriaButtonRHalten.Name = "talneriaButtonRHalten";
			this.talneriaButtonRHalten.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonRHalten.PressedImage = null;
			this.talneriaButtonRHalten.Size = new System.Drawing.Size(160, 70);
			this.talneriaButtonRHalten.TabIndex = 0;
			this.talneriaButtonRHalten.TransparenzNormal = false;
			this.talneriaButtonRHalten.TransparenzPressed = false;
			this.talneriaButtonRHalten.DoubleClick += new System.EventHandler(this.talneriaButtonRHalten_Click);
			this.talneriaButtonRHalten.Click += new System.EventHandler(this.talneriaButtonRHalten_Click);
			// 
			// talneriaButtonLinks
			// 
			this.talneriaButtonLinks.BackColor = System.Drawing.Color.Azure;
			this.talneriaButtonLinks.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonLinks.DoubleClickAsSingleClick = false;
			this.talneriaButtonLinks.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.talneriaButtonLinks.ForeColor = System.Drawing.Color.Black;
			this.talneriaButtonLinks.HoldDownDelay = 1000;
			this.talneriaButtonLinks.Image = null;
			this.talneriaButtonLinks.Label = "Links Klick";
			this.talneriaButtonLinks.Location = new System.Drawing.Point(0, 70);
			this.talneriaButtonLinks.Name = "talneriaButtonLinks";
			this.talneriaButtonLinks.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonLinks.PressedImage = null;
			this.talneriaButtonLinks.Size = new System.Drawing.Size(160, 80);
			this.talneriaButtonLinks.TabIndex = 0;
			this.talneriaButtonLinks.TransparenzNormal = false;
			this.talneriaButtonLinks.TransparenzPressed = false;
			this.talneriaButtonLinks.DoubleClick += new System.EventHandler(this.talneriaButtonLinks_Click);
			this.talneriaButtonLinks.Click += new System.EventHandler(this.talneriaButtonLinks_Click);
			// 
			// talneriaButtonRechts
			// 
			this.talneriaButtonRechts.BackColor = System.Drawing.Color.Azure;
			this.talneriaButtonRechts.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonRechts.DoubleClickAsSingleClick = false;
			this.talneriaButtonRechts.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.talneriaButtonRechts.ForeColor = System.Drawing.Color.Black;
			this.talneriaButtonRechts.HoldDownDelay = 1000;
			this.talneriaButtonRechts.Image = null;
			this.talneriaButtonRechts.Label = "Rechts Klick";
			this.talneriaButtonRechts.Location = new System.Drawing.Point(320, 70);
			this.talneriaButtonRechts.Name = "talneriaButtonRechts";
			this.talneriaButtonRechts.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonRechts.PressedImage = null;
			this.talneriaButtonRechts.Size = new System.Drawing.Size(160, 80);
			this.talneriaButtonRechts.TabIndex = 0;
			this.talneriaButtonRechts.TransparenzNormal = false;
			this.talneriaButtonRechts.TransparenzPressed = false;
			this.talneriaButtonRechts.DoubleClick += new System.EventHandler(this.talneriaButtonRechts_Click);
			this.talneriaButtonRechts.Click += new System.EventHandler(this.talneriaButtonRechts_Click);
			// 
			// talneriaButtonTastatur
			// 
			this.talneriaButtonTastatur.BackColor = System.Drawing.Color.White;
			this.talneriaButtonTastatur.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonTastatur.DoubleClickAsSingleClick = false;
			this.talneriaButtonTastatur.HoldDownDelay = 1000;
			this.talneriaButtonTastatur.Image = global::RemoteControl_Client.Properties.Resources.tastatur_64_N;
			this.talneriaButtonTastatur.Label = "";
			this.talneriaButtonTastatur.Location = new System.Drawing.Point(160, 0);
			this.talneriaButtonTastatur.Name = "talneriaButtonTastatur";
			this.talneriaButtonTastatur.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonTastatur.PressedImage = global::RemoteControl_Client.Properties.Resources.tastatur_64_P;
			this.talneriaButtonTastatur.Size = new System.Drawing.Size(160, 70);
			this.talneriaButtonTastatur.TabIndex = 11;
			this.talneriaButtonTastatur.TransparenzNormal = false;
			this.talneriaButtonTastatur.TransparenzPressed = false;
			this.talneriaButtonTastatur.Click += new System.EventHandler(this.talneriaButtonTastatur_Click);
			// 
			// panelTasten
			// 
			this.panelTasten.Controls.Add(this.talneriaButtonRechts);
			this.panelTasten.Controls.Add(this.talneriaButtonTastatur);
			this.panelTasten.Controls.Add(this.talneriaButtonRHalten);
			this.panelTasten.Controls.Add(this.talneriaButtonHauptmenü);
			this.panelTasten.Controls.Add(this.talneriaButtonLHalten);
			this.panelTasten.Controls.Add(this.talneriaButtonLinks);
			this.panelTasten.Location = new System.Drawing.Point(0, 598);
			this.panelTasten.Name = "panelTasten";
			this.panelTasten.Size = new System.Drawing.Size(480, 150);
			// 
			// FormControlMaus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 748);
			this.Controls.Add(this.panelTasten);
			this.Controls.Add(this.panelMaus);
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "FormControlMaus";
			this.Text = "Remote Control";
			this.panelTasten.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
