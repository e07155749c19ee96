namespace RemoteControl_Client
{
	partial class FormEinstellungen
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TrackBar trackBarMaus;
		private System.Windows.Forms.Label labelMausText;
		private System.Windows.Forms.Label labelMaus;
		private System.Windows.Forms.Label labelSrollText;
		private System.Windows.Forms.Label labelScroll;
		private System.Windows.Forms.TrackBar trackBarScroll;
		private NorreTec.TalneriaButton talneriaButtonZurück;
		
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		private void InitializeComponent()
		{
			this.trackBarMaus = new System.Windows.Forms.TrackBar();
			this.labelMausText = new System.Windows.Forms.Label();
			this.labelMaus = new System.Windows.Forms.Label();
			this.labelSrollText = new System.Windows.Forms.Label();
			this.labelScroll = new System.Windows.Forms.Label();
			this.trackBarScroll = new System.Windows.Forms.TrackBar();
			this.talneriaButtonZurück = new NorreTec.TalneriaButton();
			this.SuspendLayout();
			// 
			// trackBarMaus
			// 
			this.trackBarMaus.LargeChange = 1;
			this.trackBarMaus.Location = new System.Drawing.Point(0, 66);
			this.trackBarMaus.Maximum = 15;
			this.trackBarMaus.Name = "trackBarMaus";
			this.trackBarMaus.Size = new System.Drawing.Size(480, 60);
			this.trackBarMaus.TabIndex = 0;
			this.trackBarMaus.Value = 3;
			this.trackBarMaus.ValueChanged += new System.EventHandler(this.trackBarMaus_ValueChanged);
			// 
			// labelMausText
			// 
			this.labelMausText.BackColor = System.Drawing.Color.White;
			this.labelMausText.ForeColor = System.Drawing.Color.Black;
			this.labelMausText.Location = new System.Drawing.Point(3, 23);
			this.labelMausText.Name = "labelMausText";
			this.labelMausText.Size = new System.Drawing.Size(376, 40);
			this.labelMausText.Text = "Maus Empfindlichkeit:";
			// 
			// labelMaus
			// 
			this.labelMaus.BackColor = System.Drawing.Color.White;
			this.labelMaus.ForeColor = System.Drawing.Color.Black;
			this.labelMaus.Location = new System.Drawing.Point(385, 23);
			this.labelMaus.Name = "labelMaus";
			this.labelMaus.Size = new System.Drawing.Size(76, 40);
			this.labelMaus.Text = "1.25";
			this.labelMaus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelSrollText
			// 
			this.labelSrollText.ForeColor = System.Drawing.Color.Black;
			this.labelSrollText.Location = new System.Drawing.Point(3, 155);
			this.labelSrollText.Name = "labelSrollText";
			this.labelSrollText.Size = new System.Drawing.Size(376, 40);
			this.labelSrollText.Text = "Scroll Empfindlichkeit:";
			// 
			// labelScroll
			// 
			this.labelScroll.BackColor = System.Drawing.Color.White;
			this.labelScroll.ForeColor = System.Drawing.Color.Black;
			this.labelScroll.Location = new System.Drawing.Point(385, 155);
			this.labelScroll.Name = "labelScroll";
			this.labelScroll.Size = new System.Drawing.Size(76, 40);
			this.labelScroll.Text = "1.25";
			this.labelScroll.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trackBarScroll
			// 
			this.trackBarScroll.LargeChange = 1;
			this.trackBarScroll.Location = new System.Drawing.Point(0, 198);
			this.trackBarScroll.Maximum = 15;
			this.trackBarScroll.Name = "trackBarScroll";
			this.trackBarScroll.Size = new System.Drawing.Size(480, 60);
			this.trackBarScroll.TabIndex = 0;
			this.trackBarScroll.Value = 3;
			this.trackBarScroll.ValueChanged += new System.EventHandler(this.trackBarScroll_ValueChanged);
			// 
			// talneriaButtonZurück
			// 
			this.talneriaButtonZurück.BackColor = System.Drawing.Color.White;
			this.talneriaButtonZurück.BorderColor = System.Drawing.Color.Black;
			this.talneriaButtonZurück.DoubleClickAsSingleClick = false;
			this.talneriaButtonZurück.HoldDownDelay = 1000;
			this.talneriaButtonZurück.Image = Properties.Resources.zurück_64_N;
			this.talneriaButtonZurück.Label = "";
			this.talneriaButtonZurück.Location = new System.Drawing.Point(160, 310);
			this.talneriaButtonZurück.Name = "talneriaButtonZurück";
			this.talneriaButtonZurück.PressedColor = System.Drawing.Color.LightGray;
			this.talneriaButtonZurück.PressedImage = Properties.Resources.zurück_64_P;
			this.talneriaButtonZurück.Size = new System.Drawing.Size(160, 80);
			this.talneriaButtonZurück.TabIndex = 5;
			this.talneriaButtonZurück.TransparenzNormal = false;
			this.talneriaButtonZurück.TransparenzPressed = false;
			this.talneriaButtonZurück.Click += new System.EventHandler(this.talneriaButtonZurück_Click);
			// 
			// FormEinstellungen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 748);
			this.Controls.Add(this.talneriaButtonZurück);
			this.Controls.Add(this.labelScroll);
			this.Controls.Add(this.labelMaus);
			this.Controls.Add(this.labelSrollText);
			this.Controls.Add(this.labelMausText);
			this.Controls.Add(this.trackBarScroll);
			this.Controls.Add(this.trackBarMaus);
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "FormEinstellungen";
			this.Text = "Remote Control";
			this.Load += new System.EventHandler(this.FormEinstellungen_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormEinstellungen_Closing);
			this.ResumeLayout(false);
		}
	}
}
