namespace RemoteControl_Client
{
	partial class FormMain
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelWarten;
		
		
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
			this.labelWarten = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelWarten
			// 
			this.labelWarten.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.labelWarten.ForeColor = System.Drawing.Color.Black;
			this.labelWarten.Location = new System.Drawing.Point(0, 70);
			this.labelWarten.Name = "labelWarten";
			this.labelWarten.Size = new System.Drawing.Size(480, 40);
			this.labelWarten.Text = "Bitte warten...";
			this.labelWarten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 748);
			this.Controls.Add(this.labelWarten);
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "FormMain";
			this.Text = "Remote Control";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
		}
	}
}
