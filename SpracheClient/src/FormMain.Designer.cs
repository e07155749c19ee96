namespace Sprache_Client
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components;

        private NorreTec.TalneriaButton talneriaButtonDEU;
        private NorreTec.TalneriaButton talneriaButtonENG;
        private NorreTec.TalneriaButton talneriaButtonFRA;
        private NorreTec.TalneriaButton talneriaButtonSLO;
        private NorreTec.TalneriaButton talneriaButtonAbbrechen;
        private NorreTec.TalneriaButton talneriaButtonPolish;
        private NorreTec.TalneriaButton talneriaButtonGreek;
        private NorreTec.TalneriaButton talneriaButtonCzech;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.talneriaButtonDEU = new NorreTec.TalneriaButton();
            this.talneriaButtonENG = new NorreTec.TalneriaButton();
            this.talneriaButtonFRA = new NorreTec.TalneriaButton();
            this.talneriaButtonSLO = new NorreTec.TalneriaButton();
            this.talneriaButtonAbbrechen = new NorreTec.TalneriaButton();
            this.talneriaButtonPolish = new NorreTec.TalneriaButton();
            this.talneriaButtonGreek = new NorreTec.TalneriaButton();
            this.talneriaButtonCzech = new NorreTec.TalneriaButton();
            this.SuspendLayout();

            // 
            // talneriaButtonDEU
            // 
            this.talneriaButtonDEU.BackColor = System.Drawing.Color.White;
            this.talneriaButtonDEU.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonDEU.DoubleClickAsSingleClick = false;
            this.talneriaButtonDEU.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonDEU.HoldDownDelay = 1000;
            this.talneriaButtonDEU.Image = null;
            this.talneriaButtonDEU.Label = "Deutsch";
            this.talneriaButtonDEU.Location = new System.Drawing.Point(0, 0);
            this.talneriaButtonDEU.Name = "talneriaButtonDEU";
            this.talneriaButtonDEU.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonDEU.PressedImage = null;
            this.talneriaButtonDEU.Size = new System.Drawing.Size(240, 100);
            this.talneriaButtonDEU.TabIndex = 0;
            this.talneriaButtonDEU.TransparenzNormal = false;
            this.talneriaButtonDEU.TransparenzPressed = false;
            this.talneriaButtonDEU.Click += new System.EventHandler(this.talneriaButtonDEU_Click);

            // 
            // talneriaButtonENG
            // 
            this.talneriaButtonENG.BackColor = System.Drawing.Color.White;
            this.talneriaButtonENG.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonENG.DoubleClickAsSingleClick = false;
            this.talneriaButtonENG.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonENG.HoldDownDelay = 1000;
            this.talneriaButtonENG.Image = null;
            this.talneriaButtonENG.Label = "English";
            this.talneriaButtonENG.Location = new System.Drawing.Point(240, 0);
            this.talneriaButtonENG.Name = "talneriaButtonENG";
            this.talneriaButtonENG.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonENG.PressedImage = null;
            this.talneriaButtonENG.Size = new System.Drawing.Size(240, 100);
            this.talneriaButtonENG.TabIndex = 0;
            this.talneriaButtonENG.TransparenzNormal = false;
            this.talneriaButtonENG.TransparenzPressed = false;
            this.talneriaButtonENG.Click += new System.EventHandler(this.talneriaButtonENG_Click);

            // 
            // talneriaButtonFRA
            // 
            this.talneriaButtonFRA.BackColor = System.Drawing.Color.White;
            this.talneriaButtonFRA.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonFRA.DoubleClickAsSingleClick = false;
            this.talneriaButtonFRA.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonFRA.HoldDownDelay = 1000;
            this.talneriaButtonFRA.Image = null;
            this.talneriaButtonFRA.Label = "Français";
            this.talneriaButtonFRA.Location = new System.Drawing.Point(0, 100);
            this.talneriaButtonFRA.Name = "talneriaButtonFRA";
            this.talneriaButtonFRA.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonFRA.PressedImage = null;
            this.talneriaButtonFRA.Size = new System.Drawing.Size(240, 100);
            this.talneriaButtonFRA.TabIndex = 0;
            this.talneriaButtonFRA.TransparenzNormal = false;
            this.talneriaButtonFRA.TransparenzPressed = false;
            this.talneriaButtonFRA.Click += new System.EventHandler(this.talneriaButtonFRA_Click);

            // 
            // talneriaButtonSLO
            // 
            this.talneriaButtonSLO.BackColor = System.Drawing.Color.White;
            this.talneriaButtonSLO.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonSLO.DoubleClickAsSingleClick = false;
            this.talneriaButtonSLO.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonSLO.HoldDownDelay = 1000;
            this.talneriaButtonSLO.Image = null;
            this.talneriaButtonSLO.Label = "Slovak";
            this.talneriaButtonSLO.Location = new System.Drawing.Point(240, 100);
            this.talneriaButtonSLO.Name = "talneriaButtonSLO";
            this.talneriaButtonSLO.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonSLO.PressedImage = null;
            this.talneriaButtonSLO.Size = new System.Drawing.Size(240, 100);
            this.talneriaButtonSLO.TabIndex = 0;
            this.talneriaButtonSLO.TransparenzNormal = false;
            this.talneriaButtonSLO.TransparenzPressed = false;
            this.talneriaButtonSLO.Click += new System.EventHandler(this.talneriaButtonSLO_Click);

            // 
            // talneriaButtonAbbrechen
            // 
            this.talneriaButtonAbbrechen.BackColor = System.Drawing.Color.White;
            this.talneriaButtonAbbrechen.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonAbbrechen.DoubleClickAsSingleClick = false;
            this.talneriaButtonAbbrechen.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonAbbrechen.HoldDownDelay = 1000;
            this.talneriaButtonAbbrechen.Image = null;
            this.talneriaButtonAbbrechen.Label = "Cancel / Abbrechen";
            this.talneriaButtonAbbrechen.Location = new System.Drawing.Point(120, 454);
            this.talneriaButtonAbbrechen.Name = "talneriaButtonAbbrechen";
            this.talneriaButtonAbbrechen.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonAbbrechen.PressedImage = null;
            this.talneriaButtonAbbrechen.Size = new System.Drawing.Size(240, 100);
            this.talneriaButtonAbbrechen.TabIndex = 0;
            this.talneriaButtonAbbrechen.TransparenzNormal = false;
            this.talneriaButtonAbbrechen.TransparenzPressed = false;
            this.talneriaButtonAbbrechen.Click += new System.EventHandler(this.talneriaButtonAbbrechen_Click);

            // 
            // talneriaButtonPolish
            // 
            this.talneriaButtonPolish.BackColor = System.Drawing.Color.White;
            this.talneriaButtonPolish.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonPolish.DoubleClickAsSingleClick = false;
            this.talneriaButtonPolish.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonPolish.HoldDownDelay = 1000;
            this.talneriaButtonPolish.Image = null;
            this.talneriaButtonPolish.Label = "Polish";
            this.talneriaButtonPolish.Location = new System.Drawing.Point(0, 200);
            this.talneriaButtonPolish.Name = "talneriaButtonPolish";
            this.talneriaButtonPolish.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonPolish.PressedImage = null;
            this.talneriaButtonPolish.Size = new System.Drawing.Size(240, 100);
            this.talneriaButtonPolish.TabIndex = 0;
            this.talneriaButtonPolish.TransparenzNormal = false;
            this.talneriaButtonPolish.TransparenzPressed = false;
            this.talneriaButtonPolish.Click += new System.EventHandler(this.talneriaButtonPOL_Click);

            // 
            // talneriaButtonGreek
            // 
            this.talneriaButtonGreek.BackColor = System.Drawing.Color.White;
            this.talneriaButtonGreek.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonGreek.DoubleClickAsSingleClick = false;
            this.talneriaButtonGreek.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonGreek.HoldDownDelay = 1000;
            this.talneriaButtonGreek.Image = null;
            this.talneriaButtonGreek.Label = "Greek";
            this.talneriaButtonGreek.Location = new System.Drawing.Point(240, 200);
            this.talneriaButtonGreek.Name = "talneriaButtonGreek";
            this.talneriaButtonGreek.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonGreek.PressedImage = null;
            this.talneriaButtonGreek.Size = new System.Drawing.Size(240, 100);
            this.talneriaButtonGreek.TabIndex = 0;
            this.talneriaButtonGreek.TransparenzNormal = false;
            this.talneriaButtonGreek.TransparenzPressed = false;
            this.talneriaButtonGreek.Click += new System.EventHandler(this.talneriaButtonGRE_Click);

            // 
            // talneriaButtonCzech
            // 
            this.talneriaButtonCzech.BackColor = System.Drawing.Color.White;
            this.talneriaButtonCzech.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonCzech.DoubleClickAsSingleClick = false;
            this.talneriaButtonCzech.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonCzech.HoldDownDelay = 1000;
            this.talneriaButtonCzech.Image = null;
            this.talneriaButtonCzech.Label = "Czech";
            this.talneriaButtonCzech.Location = new System.Drawing.Point(0, 300);
            this.talneriaButtonCzech.Name = "talneriaButtonCzech";
            this.talneriaButtonCzech.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonCzech.PressedImage = null;
            this.talneriaButtonCzech.Size = new System.Drawing.Size(240, 100);
            this.talneriaButtonCzech.TabIndex = 1;
            this.talneriaButtonCzech.TransparenzNormal = false;
            this.talneriaButtonCzech.TransparenzPressed = false;
            this.talneriaButtonCzech.Click += new System.EventHandler(this.talneriaButtonCzech_Click);

            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192f, 192f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 748);
            this.Controls.Add(this.talneriaButtonCzech);
            this.Controls.Add(this.talneriaButtonENG);
            this.Controls.Add(this.talneriaButtonAbbrechen);
            this.Controls.Add(this.talneriaButtonSLO);
            this.Controls.Add(this.talneriaButtonFRA);
            this.Controls.Add(this.talneriaButtonGreek);
            this.Controls.Add(this.talneriaButtonPolish);
            this.Controls.Add(this.talneriaButtonDEU);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "FormMain";
            this.Text = "Remote Control";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
