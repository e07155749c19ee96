/*
 * Shows a touch-button form for remote control of a slide show, where each command button holds a
 * key string in its Tag, such as "{PGDN}", "{F5}" or "b". All command buttons share one click
 * handler, which prefixes the tag with "SLIDESHOW/" and sends it through ClassVerbinden without
 * waiting for a reply. The constructor builds the layout and then replaces labels and hints with
 * Txt.S lookups by number. It also scales the three image buttons to the DPI that FormMain
 * reports.
 */
using NorreTec;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteControl_Client {
	/// <summary> Formular für die Steuerung von PowerPointpräsentationen </summary>
	public class FormControlPräsentation : Form {
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The Tag of each command button is the text sent to the server, while Hauptmenü has no
		/// Tag and uses its own handler.
		/// </summary>
		TalneriaButton talneriaButtonZurück, talneriaButtonWeiter, talneriaButtonHauptmenü, talneriaButtonStarten;
		TalneriaButton talneriaButtonAnfang, talneriaButtonEnde, talneriaButtonSchwarz, talneriaButtonWeiss;
		Label labelHinweis1, labelHinweis2, labelHinweis3, labelHinweis4, labelHinweis5, labelHinweis6;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.talneriaButtonZurück = new NorreTec.TalneriaButton();
			this.talneriaButtonWeiter = new NorreTec.TalneriaButton();
			this.talneriaButtonHauptmenü = new NorreTec.TalneriaButton();
			this.labelHinweis1 = new System.Windows.Forms.Label();
			this.labelHinweis2 = new System.Windows.Forms.Label();
			this.labelHinweis3 = new System.Windows.Forms.Label();
			this.labelHinweis5 = new System.Windows.Forms.Label();
			this.labelHinweis6 = new System.Windows.Forms.Label();
			this.talneriaButtonStarten = new NorreTec.TalneriaButton();
			this.talneriaButtonAnfang = new NorreTec.TalneriaButton();
			this.talneriaButtonEnde = new NorreTec.TalneriaButton();
			this.talneriaButtonSchwarz = new NorreTec.TalneriaButton();
			this.talneriaButtonWeiss = new NorreTec.TalneriaButton();
			this.labelHinweis4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// talneriaButtonZurück
			// 
			this.talneriaButtonZurück.BackColor = System.Drawing.Color.White;
			this.talneriaButtonZurück.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonZurück.DoubleClickAsSingleClick = false;
			this.talneriaButtonZurück.HoldDownDelay = 1000;
			this.talneriaButtonZurück.Image = global::RemoteControl_Client.Properties.Resources.zurück_64_N;
			this.talneriaButtonZurück.Label = "";
			this.talneriaButtonZurück.Location = new System.Drawing.Point(3, 3);
			this.talneriaButtonZurück.Name = "talneriaButtonZurück";
			this.talneriaButtonZurück.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonZurück.PressedImage = global::RemoteControl_Client.Properties.Resources.zurück_64_P;
			this.talneriaButtonZurück.Size = new System.Drawing.Size(234, 90);
			this.talneriaButtonZurück.TabIndex = 4;
			this.talneriaButtonZurück.Tag = "{PGUP}";
			this.talneriaButtonZurück.TransparenzNormal = false;
			this.talneriaButtonZurück.TransparenzPressed = false;
			this.talneriaButtonZurück.Click += new System.EventHandler(this.buttonBefehl_Click);
			// 
			// talneriaButtonWeiter
			// 
			this.talneriaButtonWeiter.BackColor = System.Drawing.Color.White;
			this.talneriaButtonWeiter.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonWeiter.DoubleClickAsSingleClick = false;
			this.talneriaButtonWeiter.HoldDownDelay = 1000;
			this.talneriaButtonWeiter.Image = global::RemoteControl_Client.Properties.Resources.vorwärts_64_N;
			this.talneriaButtonWeiter.Label = "";
			this.talneriaButtonWeiter.Location = new System.Drawing.Point(243, 3);
			this.talneriaButtonWeiter.Name = "talneriaButtonWeiter";
			this.talneriaButtonWeiter.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonWeiter.PressedImage = global::RemoteControl_Client.Properties.Resources.vorwärts_64_P;
			this.talneriaButtonWeiter.Size = new System.Drawing.Size(234, 90);
			this.talneriaButtonWeiter.TabIndex = 4;
			this.talneriaButtonWeiter.Tag = "{PGDN}";
			this.talneriaButtonWeiter.TransparenzNormal = false;
			this.talneriaButtonWeiter.TransparenzPressed = false;
			this.talneriaButtonWeiter.Click += new System.EventHandler(this.buttonBefehl_Click);
			// 
			// talneriaButtonHauptmenü
			// 
			this.talneriaButtonHauptmenü.BackColor = System.Drawing.Color.White;
			this.talneriaButtonHauptmenü.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonHauptmenü.DoubleClickAsSingleClick = false;
			this.talneriaButtonHauptmenü.HoldDownDelay = 1000;
			this.talneriaButtonHauptmenü.Image = global::RemoteControl_Client.Properties.Resources.exit_64_N;
			this.talneriaButtonHauptmenü.Label = "";
			this.talneriaButtonHauptmenü.Location = new System.Drawing.Point(323, 195);
			this.talneriaButtonHauptmenü.Name = "talneriaButtonHauptmenü";
			this.talneriaButtonHauptmenü.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonHauptmenü.PressedImage = global::RemoteControl_Client.Properties.Resources.exit_64_P;
			this.talneriaButtonHauptmenü.Size = new System.Drawing.Size(154, 90);
			this.talneriaButtonHauptmenü.TabIndex = 4;
			this.talneriaButtonHauptmenü.TransparenzNormal = false;
			this.talneriaButtonHauptmenü.TransparenzPressed = false;
			this.talneriaButtonHauptmenü.Click += new System.EventHandler(this.talneriaButtonHauptmenü_Click);
			// 
			// labelHinweis1
			// 
			this.labelHinweis1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.labelHinweis1.ForeColor = System.Drawing.Color.Black;
			this.labelHinweis1.Location = new System.Drawing.Point(3, 341);
			this.labelHinweis1.Name = "labelHinweis1";
			this.labelHinweis1.Size = new System.Drawing.Size(474, 40);
			this.labelHinweis1.Text = "Hinweise zur Präsentationsfunktion:";
			// 
			// labelHinweis2
			// 
			this.labelHinweis2.ForeColor = System.Drawing.Color.Black;
			this.labelHinweis2.Location = new System.Drawing.Point(3, 381);
			this.labelHinweis2.Name = "labelHinweis2";
			this.labelHinweis2.Size = new System.Drawing.Size(474, 68);
			this.labelHinweis2.Text = "Steuerung ist optimiert für Microsoft PowerPoint.";
			// 
			// labelHinweis3
			// 
			this.labelHinweis3.ForeColor = System.Drawing.Color.Black;
			this.labelHinweis3.Location = new System.Drawing.Point(3, 449);
			this.labelHinweis3.Name = "labelHinweis3";
			this.labelHinweis3.Size = new System.Drawing.Size(474, 89);
			this.labelHinweis3.Text = "Weiter, Zurück, Anfang und Ende können auch in anderen Programmen funktionieren (z" +
				".B. IrfanView).";
			// 
			// labelHinweis5
			// 
			this.labelHinweis5.ForeColor = System.Drawing.Color.Black;
			this.labelHinweis5.Location = new System.Drawing.Point(3, 603);
			this.labelHinweis5.Name = "labelHinweis5";
			this.labelHinweis5.Size = new System.Drawing.Size(474, 68);
			this.labelHinweis5.Text = "Starten (F5) funktioniert nur im Bearbeitungsmodus von PowerPoint.";
			// 
			// labelHinweis6
			// 
			this.labelHinweis6.ForeColor = System.Drawing.Color.Black;
			this.labelHinweis6.Location = new System.Drawing.Point(3, 671);
			this.labelHinweis6.Name = "labelHinweis6";
			this.labelHinweis6.Size = new System.Drawing.Size(474, 68);
			this.labelHinweis6.Text = "Schwarz und Weiss funktionieren nur im Präsentationsmodus von PowerPoint.";
			// 
			// talneriaButtonStarten
			// 
			this.talneriaButtonStarten.BackColor = System.Drawing.Color.Azure;
			this.talneriaButtonStarten.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonStarten.DoubleClickAsSingleClick = false;
			this.talneriaButtonStarten.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.talneriaButtonStarten.ForeColor = System.Drawing.Color.Black;
			this.talneriaButtonStarten.HoldDownDelay = 1000;
			this.talneriaButtonStarten.Image = null;
			this.talneriaButtonStarten.Label = "Starten (F5)";
			this.talneriaButtonStarten.Location = new System.Drawing.Point(3, 99);
			this.talneriaButtonStarten.Name = "talneriaButtonStarten";
			this.talneriaButtonStarten.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonStarten.PressedImage = null;
			this.talneriaButtonStarten.Size = new System.Drawing.Size(154, 90);
			this.talneriaButtonStarten.TabIndex = 6;
			this.talneriaButtonStarten.Tag = "{F5}";
			this.talneriaButtonStarten.TransparenzNormal = false;
			this.talneriaButtonStarten.TransparenzPressed = false;
			this.talneriaButtonStarten.Click += new System.EventHandler(this.buttonBefehl_Click);
			// 
			// talneriaButtonAnfang
			// 
			this.talneriaButtonAnfang.BackColor = System.Drawing.Color.Azure;
			this.talneriaButtonAnfang.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonAnfang.DoubleClickAsSingleClick = false;
			this.talneriaButtonAnfang.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.talneriaButtonAnfang.ForeColor = System.Drawing.Color.Black;
			this.talneriaButtonAnfang.HoldDownDelay = 1000;
			this.talneriaButtonAnfang.Image = null;
			this.talneriaButtonAnfang.Label = "Anfang";
			this.talneriaButtonAnfang.Location = new System.Drawing.Point(163, 99);
			this.talneriaButtonAnfang.Name = "talneriaButtonAnfang";
			this.talneriaButtonAnfang.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonAnfang.PressedImage = null;
			this.talneriaButtonAnfang.Size = new System.Drawing.Size(154, 90);
			this.talneriaButtonAnfang.TabIndex = 6;
			this.talneriaButtonAnfang.Tag = "{HOME}";
			this.talneriaButtonAnfang.TransparenzNormal = false;
			this.talneriaButtonAnfang.TransparenzPressed = false;
			this.talneriaButtonAnfang.Click += new System.EventHandler(this.buttonBefehl_Click);
			// 
			// talneriaButtonEnde
			// 
			this.talneriaButtonEnde.BackColor = System.Drawing.Color.Azure;
			this.talneriaButtonEnde.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonEnde.DoubleClickAsSingleClick = false;
			this.talneriaButtonEnde.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.talneriaButtonEnde.ForeColor = System.Drawing.Color.Black;
			this.talneriaButtonEnde.HoldDownDelay = 1000;
			this.talneriaButtonEnde.Image = null;
			this.talneriaButtonEnde.Label = "Ende";
			this.talneriaButtonEnde.Location = new System.Drawing.Point(323, 99);
			this.talneriaButtonEnde.Name = "talneriaButtonEnde";
			this.talneriaButtonEnde.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonEnde.PressedImage = null;
			this.talneriaButtonEnde.Size = new System.Drawing.Size(154, 90);
			this.talneriaButtonEnde.TabIndex = 6;
			this.talneriaButtonEnde.Tag = "{END}";
			this.talneriaButtonEnde.TransparenzNormal = false;
			this.talneriaButtonEnde.TransparenzPressed = false;
			this.talneriaButtonEnde.Click += new System.EventHandler(this.buttonBefehl_Click);
			// 
			// talneriaButtonSchwarz
			// 
			this.talneriaButtonSchwarz.BackColor = System.Drawing.Color.Black;
			this.talneriaButtonSchwarz.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonSchwarz.DoubleClickAsSingleClick = false;
			this.talneriaButtonSchwarz.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.talneriaButtonSchwarz.ForeColor = System.Drawing.Color.White;
			this.talneriaButtonSchwarz.HoldDownDelay = 1000;
			this.talneriaButtonSchwarz.Image = null;
			this.talneriaButtonSchwarz.Label = "Schwarz";
			this.talneriaButtonSchwarz.Location = new System.Drawing.Point(3, 195);
			this.talneriaButtonSchwarz.Name = "talneriaButtonSchwarz";
			this.talneriaButtonSchwarz.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonSchwarz.PressedImage = null;
			this.talneriaButtonSchwarz.Size = new System.Drawing.Size(154, 90);
			this.talneriaButtonSchwarz.TabIndex = 6;
			this.talneriaButtonSchwarz.Tag = "b";
			this.talneriaButtonSchwarz.TransparenzNormal = false;
			this.talneriaButtonSchwarz.TransparenzPressed = false;
			this.talneriaButtonSchwarz.Click += new System.EventHandler(this.buttonBefehl_Click);
			// 
			// talneriaButtonWeiss
			// 
			this.talneriaButtonWeiss.BackColor = System.Drawing.Color.White;
			this.talneriaButtonWeiss.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonWeiss.DoubleClickAsSingleClick = false;
			this.talneriaButtonWeiss.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.talneriaButtonWeiss.ForeColor = System.Drawing.Color.Black;
			this.talneriaButtonWeiss.HoldDownDelay = 1000;
			this.talneriaButtonWeiss.Image = null;
			this.talneriaButtonWeiss.Label = "Weiss";
			this.talneriaButtonWeiss.Location = new System.Drawing.Point(163, 195);
			this.talneriaButtonWeiss.Name = "talneriaButtonWeiss";
			this.talneriaButtonWeiss.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonWeiss.PressedImage = null;
			this.talneriaButtonWeiss.Size = new System.Drawing.Size(154, 90);
			this.talneriaButtonWeiss.TabIndex = 6;
			this.talneriaButtonWeiss.Tag = "w";
			this.talneriaButtonWeiss.TransparenzNormal = false;
			this.talneriaButtonWeiss.TransparenzPressed = false;
			this.talneriaButtonWeiss.Click += new System.EventHandler(this.buttonBefehl_Click);
			// 
			// labelHinweis4
			// 
			this.labelHinweis4.ForeColor = System.Drawing.Color.Black;
			this.labelHinweis4.Location = new System.Drawing.Point(3, 538);
			this.labelHinweis4.Name = "labelHinweis4";
			this.labelHinweis4.Size = new System.Drawing.Size(474, 65);
			this.labelHinweis4.Text = "Es entspricht den Tasten PageDown, PageUp, Home und End.";
			// 
			// FormControlPräsentation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 748);
			this.Controls.Add(this.talneriaButtonEnde);
			this.Controls.Add(this.talneriaButtonAnfang);
			this.Controls.Add(this.talneriaButtonWeiss);
			this.Controls.Add(this.talneriaButtonSchwarz);
			this.Controls.Add(this.talneriaButtonStarten);
			this.Controls.Add(this.labelHinweis6);
			this.Controls.Add(this.labelHinweis5);
			this.Controls.Add(this.labelHinweis4);
			this.Controls.Add(this.labelHinweis3);
			this.Controls.Add(this.labelHinweis2);
			this.Controls.Add(this.labelHinweis1);
			this.Controls.Add(this.talneriaButtonWeiter);
			this.Controls.Add(this.talneriaButtonHauptmenü);
			this.Controls.Add(this.talneriaButtonZurück);
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "FormControlPräsentation";
			this.Text = "Remote Control";
			this.ResumeLayout(false);

		}

		/// <summary> Formular für die Steuerung von PowerPointpräsentationen </summary>
		public FormControlPräsentation() {
			// This must run first, because the translation and DPI lines below use the controls it
			// creates.
			InitializeComponent();

			// translate buttons
			talneriaButtonStarten.Label = Txt.S(50, "Starten (F5)");
			talneriaButtonAnfang.Label = Txt.S(51, "Anfang");
			talneriaButtonEnde.Label = Txt.S(52, "Ende");
			talneriaButtonSchwarz.Label = Txt.S(53, "Schwarz");
			talneriaButtonWeiss.Label = Txt.S(54, "Weiss");

			// translate hints
			labelHinweis1.Text = Txt.S(60, "Hinweise zur Präsentationsfunktion:");
			labelHinweis2.Text = Txt.S(61, "Steuerung ist optimiert für Microsoft PowerPoint.");
			labelHinweis3.Text = Txt.S(62, "Weiter, Zurück, Anfang und Ende können auch in anderen Programmen funktionieren (z.B. IrfanView).");
			labelHinweis4.Text = Txt.S(63, "Es entspricht den Tasten PageDown, PageUp, Home und End.");
			labelHinweis5.Text = Txt.S(64, "Starten (F5) funktioniert nur im Bearbeitungsmodus von PowerPoint.");
			labelHinweis6.Text = Txt.S(65, "Schwarz und Weiss funktionieren nur im Präsentationsmodus von PowerPoint.");

			// set dpi
			talneriaButtonWeiter.ApplyDpi(FormMain.getDPI());
			// Only the three image buttons get ApplyDpi, and the text buttons keep their designer
			// sizes.
			talneriaButtonZurück.ApplyDpi(FormMain.getDPI());
			talneriaButtonHauptmenü.ApplyDpi(FormMain.getDPI());
		}

		/// <summary> Button Befehl senden </summary>
		private void buttonBefehl_Click(object sender, EventArgs e) {
			string befehl = "";
			// The exact type check also rejects subclasses of TalneriaButton, not only other
			// controls.
			if(sender.GetType() == typeof(TalneriaButton)) {		//Taster
				TalneriaButton taster = (TalneriaButton)sender;
				befehl = (string)taster.Tag;
			}

			// Sends e.g. "SLIDESHOW/{PGDN}" for Weiter without waiting for a reply; a sender that
			// is not a TalneriaButton sends just "SLIDESHOW/".
			ClassVerbinden.sendenOhneAntwortAsynchron("SLIDESHOW/" + befehl);
		}

		/// <summary> Zurück zum Hauptmenü </summary>
		private void talneriaButtonHauptmenü_Click(object sender, EventArgs e) {
			// Closing the form sends no command to the server.
			this.Close();
		}
	}
}
