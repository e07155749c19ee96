namespace RemoteControl_Client
{
    partial class FormControlMCE
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.talneriaButtonOk = new NorreTec.TalneriaButton();
            this.talneriaButtonTVGuide = new NorreTec.TalneriaButton();
            this.talneriaButtonRecord = new NorreTec.TalneriaButton();
            this.talneriaButtonCHUp = new NorreTec.TalneriaButton();
            this.talneriaButtonCHDown = new NorreTec.TalneriaButton();
            this.talneriaButtonLeiser = new NorreTec.TalneriaButton();
            this.talneriaButtonLauter = new NorreTec.TalneriaButton();
            this.talneriaButtonInfo = new NorreTec.TalneriaButton();
            this.talneriaButtonStop = new NorreTec.TalneriaButton();
            this.talneriaButtonPlayPause = new NorreTec.TalneriaButton();
            this.talneriaButtonVorspulen = new NorreTec.TalneriaButton();
            this.talneriaButtonZurückspulen = new NorreTec.TalneriaButton();
            this.talneriaButtonBeenden = new NorreTec.TalneriaButton();
            this.talneriaButtonGreen = new NorreTec.TalneriaButton();
            this.talneriaButtonLinks = new NorreTec.TalneriaButton();
            this.talneriaButtonRechts = new NorreTec.TalneriaButton();
            this.talneriaButtonRunter = new NorreTec.TalneriaButton();
            this.talneriaButtonHoch = new NorreTec.TalneriaButton();
            this.talneriaButtonZurück = new NorreTec.TalneriaButton();
            this.talneriaButtonNächstes = new NorreTec.TalneriaButton();
            this.talneriaButtonVorheriges = new NorreTec.TalneriaButton();
            this.SuspendLayout();
            // 
            // talneriaButtonOk
            // 
            this.talneriaButtonOk.BackColor = System.Drawing.Color.White;
            this.talneriaButtonOk.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonOk.DoubleClickAsSingleClick = false;
            this.talneriaButtonOk.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonOk.HoldDownDelay = 1000;
            this.talneriaButtonOk.Image = global::RemoteControl_Client.Properties.Resources.ok_text_64_N;
            this.talneriaButtonOk.Label = "";
            this.talneriaButtonOk.Location = new System.Drawing.Point(163, 99);
            this.talneriaButtonOk.Name = "talneriaButtonOk";
            this.talneriaButtonOk.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonOk.PressedImage = global::RemoteControl_Client.Properties.Resources.ok_text_64_P;
            this.talneriaButtonOk.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonOk.TabIndex = 11;
            this.talneriaButtonOk.Tag = "OK";
            this.talneriaButtonOk.TransparenzNormal = false;
            this.talneriaButtonOk.TransparenzPressed = false;
            this.talneriaButtonOk.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonOk.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonTVGuide
            // 
            this.talneriaButtonTVGuide.BackColor = System.Drawing.Color.White;
            this.talneriaButtonTVGuide.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonTVGuide.DoubleClickAsSingleClick = false;
            this.talneriaButtonTVGuide.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonTVGuide.HoldDownDelay = 1000;
            this.talneriaButtonTVGuide.Image = null;
            this.talneriaButtonTVGuide.Label = "TV Guide";
            this.talneriaButtonTVGuide.Location = new System.Drawing.Point(163, 321);
            this.talneriaButtonTVGuide.Name = "talneriaButtonTVGuide";
            this.talneriaButtonTVGuide.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonTVGuide.PressedImage = null;
            this.talneriaButtonTVGuide.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonTVGuide.TabIndex = 13;
            this.talneriaButtonTVGuide.Tag = "GUIDE";
            this.talneriaButtonTVGuide.TransparenzNormal = false;
            this.talneriaButtonTVGuide.TransparenzPressed = false;
            this.talneriaButtonTVGuide.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonTVGuide.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonRecord
            // 
            this.talneriaButtonRecord.BackColor = System.Drawing.Color.White;
            this.talneriaButtonRecord.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonRecord.DoubleClickAsSingleClick = false;
            this.talneriaButtonRecord.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonRecord.HoldDownDelay = 1000;
            this.talneriaButtonRecord.Image = global::RemoteControl_Client.Properties.Resources.record_64_N;
            this.talneriaButtonRecord.Label = "";
            this.talneriaButtonRecord.Location = new System.Drawing.Point(323, 321);
            this.talneriaButtonRecord.Name = "talneriaButtonRecord";
            this.talneriaButtonRecord.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonRecord.PressedImage = global::RemoteControl_Client.Properties.Resources.record_64_P;
            this.talneriaButtonRecord.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonRecord.TabIndex = 22;
            this.talneriaButtonRecord.Tag = "RECORD";
            this.talneriaButtonRecord.TransparenzNormal = false;
            this.talneriaButtonRecord.TransparenzPressed = false;
            this.talneriaButtonRecord.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonRecord.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonCHUp
            // 
            this.talneriaButtonCHUp.BackColor = System.Drawing.Color.White;
            this.talneriaButtonCHUp.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonCHUp.DoubleClickAsSingleClick = false;
            this.talneriaButtonCHUp.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonCHUp.HoldDownDelay = 1000;
            this.talneriaButtonCHUp.Image = null;
            this.talneriaButtonCHUp.Label = "CH +";
            this.talneriaButtonCHUp.Location = new System.Drawing.Point(3, 321);
            this.talneriaButtonCHUp.Name = "talneriaButtonCHUp";
            this.talneriaButtonCHUp.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonCHUp.PressedImage = null;
            this.talneriaButtonCHUp.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonCHUp.TabIndex = 3;
            this.talneriaButtonCHUp.Tag = "CHUP";
            this.talneriaButtonCHUp.TransparenzNormal = false;
            this.talneriaButtonCHUp.TransparenzPressed = false;
            this.talneriaButtonCHUp.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonCHUp.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonCHDown
            // 
            this.talneriaButtonCHDown.BackColor = System.Drawing.Color.White;
            this.talneriaButtonCHDown.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonCHDown.DoubleClickAsSingleClick = false;
            this.talneriaButtonCHDown.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonCHDown.HoldDownDelay = 1000;
            this.talneriaButtonCHDown.Image = null;
            this.talneriaButtonCHDown.Label = "CH -";
            this.talneriaButtonCHDown.Location = new System.Drawing.Point(3, 417);
            this.talneriaButtonCHDown.Name = "talneriaButtonCHDown";
            this.talneriaButtonCHDown.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonCHDown.PressedImage = null;
            this.talneriaButtonCHDown.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonCHDown.TabIndex = 4;
            this.talneriaButtonCHDown.Tag = "CHDOWN";
            this.talneriaButtonCHDown.TransparenzNormal = false;
            this.talneriaButtonCHDown.TransparenzPressed = false;
            this.talneriaButtonCHDown.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonCHDown.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonLeiser
            // 
            this.talneriaButtonLeiser.BackColor = System.Drawing.Color.White;
            this.talneriaButtonLeiser.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonLeiser.DoubleClickAsSingleClick = false;
            this.talneriaButtonLeiser.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonLeiser.HoldDownDelay = 1000;
            this.talneriaButtonLeiser.Image = global::RemoteControl_Client.Properties.Resources.leiser_64_N;
            this.talneriaButtonLeiser.Label = "";
            this.talneriaButtonLeiser.Location = new System.Drawing.Point(3, 639);
            this.talneriaButtonLeiser.Name = "talneriaButtonLeiser";
            this.talneriaButtonLeiser.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonLeiser.PressedImage = global::RemoteControl_Client.Properties.Resources.leiser_64_P;
            this.talneriaButtonLeiser.Size = new System.Drawing.Size(114, 90);
            this.talneriaButtonLeiser.TabIndex = 6;
            this.talneriaButtonLeiser.Tag = "VOLDOWN";
            this.talneriaButtonLeiser.TransparenzNormal = false;
            this.talneriaButtonLeiser.TransparenzPressed = false;
            this.talneriaButtonLeiser.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonLeiser.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonLeiser.MouseHoldDown += new NorreTec.TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
            // 
            // talneriaButtonLauter
            // 
            this.talneriaButtonLauter.BackColor = System.Drawing.Color.White;
            this.talneriaButtonLauter.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonLauter.DoubleClickAsSingleClick = false;
            this.talneriaButtonLauter.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonLauter.HoldDownDelay = 1000;
            this.talneriaButtonLauter.Image = global::RemoteControl_Client.Properties.Resources.lauter_64_N;
            this.talneriaButtonLauter.Label = "";
            this.talneriaButtonLauter.Location = new System.Drawing.Point(363, 639);
            this.talneriaButtonLauter.Name = "talneriaButtonLauter";
            this.talneriaButtonLauter.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonLauter.PressedImage = global::RemoteControl_Client.Properties.Resources.lauter_64_P;
            this.talneriaButtonLauter.Size = new System.Drawing.Size(114, 90);
            this.talneriaButtonLauter.TabIndex = 32;
            this.talneriaButtonLauter.Tag = "VOLUP";
            this.talneriaButtonLauter.TransparenzNormal = false;
            this.talneriaButtonLauter.TransparenzPressed = false;
            this.talneriaButtonLauter.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonLauter.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonLauter.MouseHoldDown += new NorreTec.TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
            // 
            // talneriaButtonInfo
            // 
            this.talneriaButtonInfo.BackColor = System.Drawing.Color.White;
            this.talneriaButtonInfo.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonInfo.DoubleClickAsSingleClick = false;
            this.talneriaButtonInfo.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonInfo.HoldDownDelay = 1000;
            this.talneriaButtonInfo.Image = global::RemoteControl_Client.Properties.Resources.about_64_N;
            this.talneriaButtonInfo.Label = "";
            this.talneriaButtonInfo.Location = new System.Drawing.Point(323, 3);
            this.talneriaButtonInfo.Name = "talneriaButtonInfo";
            this.talneriaButtonInfo.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonInfo.PressedImage = global::RemoteControl_Client.Properties.Resources.about_64_P;
            this.talneriaButtonInfo.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonInfo.TabIndex = 20;
            this.talneriaButtonInfo.Tag = "INFO";
            this.talneriaButtonInfo.TransparenzNormal = false;
            this.talneriaButtonInfo.TransparenzPressed = false;
            this.talneriaButtonInfo.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonInfo.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonStop
            // 
            this.talneriaButtonStop.BackColor = System.Drawing.Color.White;
            this.talneriaButtonStop.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonStop.DoubleClickAsSingleClick = false;
            this.talneriaButtonStop.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonStop.HoldDownDelay = 1000;
            this.talneriaButtonStop.Image = global::RemoteControl_Client.Properties.Resources.player_stop_64_N;
            this.talneriaButtonStop.Label = "";
            this.talneriaButtonStop.Location = new System.Drawing.Point(243, 639);
            this.talneriaButtonStop.Name = "talneriaButtonStop";
            this.talneriaButtonStop.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonStop.PressedImage = global::RemoteControl_Client.Properties.Resources.player_stop_64_P;
            this.talneriaButtonStop.Size = new System.Drawing.Size(114, 90);
            this.talneriaButtonStop.TabIndex = 25;
            this.talneriaButtonStop.Tag = "STOP";
            this.talneriaButtonStop.TransparenzNormal = false;
            this.talneriaButtonStop.TransparenzPressed = false;
            this.talneriaButtonStop.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonStop.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonPlayPause
            // 
            this.talneriaButtonPlayPause.BackColor = System.Drawing.Color.White;
            this.talneriaButtonPlayPause.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonPlayPause.DoubleClickAsSingleClick = false;
            this.talneriaButtonPlayPause.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonPlayPause.HoldDownDelay = 1000;
            this.talneriaButtonPlayPause.Image = global::RemoteControl_Client.Properties.Resources.player_play_pause_64_N;
            this.talneriaButtonPlayPause.Label = "";
            this.talneriaButtonPlayPause.Location = new System.Drawing.Point(123, 639);
            this.talneriaButtonPlayPause.Name = "talneriaButtonPlayPause";
            this.talneriaButtonPlayPause.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonPlayPause.PressedImage = global::RemoteControl_Client.Properties.Resources.player_play_pause_64_P;
            this.talneriaButtonPlayPause.Size = new System.Drawing.Size(114, 90);
            this.talneriaButtonPlayPause.TabIndex = 16;
            this.talneriaButtonPlayPause.Tag = "PLAY";
            this.talneriaButtonPlayPause.TransparenzNormal = false;
            this.talneriaButtonPlayPause.TransparenzPressed = false;
            this.talneriaButtonPlayPause.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonPlayPause.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonVorspulen
            // 
            this.talneriaButtonVorspulen.BackColor = System.Drawing.Color.White;
            this.talneriaButtonVorspulen.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonVorspulen.DoubleClickAsSingleClick = false;
            this.talneriaButtonVorspulen.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonVorspulen.HoldDownDelay = 1000;
            this.talneriaButtonVorspulen.Image = global::RemoteControl_Client.Properties.Resources.player_vorwärts_64_N;
            this.talneriaButtonVorspulen.Label = "";
            this.talneriaButtonVorspulen.Location = new System.Drawing.Point(243, 543);
            this.talneriaButtonVorspulen.Name = "talneriaButtonVorspulen";
            this.talneriaButtonVorspulen.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonVorspulen.PressedImage = global::RemoteControl_Client.Properties.Resources.player_vorwärts_64_P;
            this.talneriaButtonVorspulen.Size = new System.Drawing.Size(114, 90);
            this.talneriaButtonVorspulen.TabIndex = 24;
            this.talneriaButtonVorspulen.Tag = "NEXT";
            this.talneriaButtonVorspulen.TransparenzNormal = false;
            this.talneriaButtonVorspulen.TransparenzPressed = false;
            this.talneriaButtonVorspulen.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonVorspulen.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonVorspulen.MouseHoldDown += new NorreTec.TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
            // 
            // talneriaButtonZurückspulen
            // 
            this.talneriaButtonZurückspulen.BackColor = System.Drawing.Color.White;
            this.talneriaButtonZurückspulen.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonZurückspulen.DoubleClickAsSingleClick = false;
            this.talneriaButtonZurückspulen.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonZurückspulen.HoldDownDelay = 1000;
            this.talneriaButtonZurückspulen.Image = global::RemoteControl_Client.Properties.Resources.player_zurück_64_N;
            this.talneriaButtonZurückspulen.Label = "";
            this.talneriaButtonZurückspulen.Location = new System.Drawing.Point(123, 543);
            this.talneriaButtonZurückspulen.Name = "talneriaButtonZurückspulen";
            this.talneriaButtonZurückspulen.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonZurückspulen.PressedImage = global::RemoteControl_Client.Properties.Resources.player_zurück_64_P;
            this.talneriaButtonZurückspulen.Size = new System.Drawing.Size(114, 90);
            this.talneriaButtonZurückspulen.TabIndex = 15;
            this.talneriaButtonZurückspulen.Tag = "PREV";
            this.talneriaButtonZurückspulen.TransparenzNormal = false;
            this.talneriaButtonZurückspulen.TransparenzPressed = false;
            this.talneriaButtonZurückspulen.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonZurückspulen.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonZurückspulen.MouseHoldDown += new NorreTec.TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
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
            this.talneriaButtonBeenden.Location = new System.Drawing.Point(323, 417);
            this.talneriaButtonBeenden.Name = "talneriaButtonBeenden";
            this.talneriaButtonBeenden.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonBeenden.PressedImage = global::RemoteControl_Client.Properties.Resources.exit_64_P;
            this.talneriaButtonBeenden.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonBeenden.TabIndex = 23;
            this.talneriaButtonBeenden.Tag = "";
            this.talneriaButtonBeenden.TransparenzNormal = false;
            this.talneriaButtonBeenden.TransparenzPressed = false;
            this.talneriaButtonBeenden.Click += new System.EventHandler(this.talneriaButtonBeenden_Click);
            // 
            // talneriaButtonGreen
            // 
            this.talneriaButtonGreen.BackColor = System.Drawing.Color.White;
            this.talneriaButtonGreen.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonGreen.DoubleClickAsSingleClick = false;
            this.talneriaButtonGreen.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonGreen.HoldDownDelay = 1000;
            this.talneriaButtonGreen.Image = global::RemoteControl_Client.Properties.Resources.media_center_64_N;
            this.talneriaButtonGreen.Label = "";
            this.talneriaButtonGreen.Location = new System.Drawing.Point(163, 417);
            this.talneriaButtonGreen.Name = "talneriaButtonGreen";
            this.talneriaButtonGreen.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonGreen.PressedImage = global::RemoteControl_Client.Properties.Resources.media_center_64_P;
            this.talneriaButtonGreen.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonGreen.TabIndex = 14;
            this.talneriaButtonGreen.Tag = "GREEN";
            this.talneriaButtonGreen.TransparenzNormal = false;
            this.talneriaButtonGreen.TransparenzPressed = false;
            this.talneriaButtonGreen.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonGreen.Click += new System.EventHandler(this.button_Click);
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
            this.talneriaButtonLinks.Location = new System.Drawing.Point(3, 99);
            this.talneriaButtonLinks.Name = "talneriaButtonLinks";
            this.talneriaButtonLinks.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonLinks.PressedImage = global::RemoteControl_Client.Properties.Resources.pfeil_links_64_P;
            this.talneriaButtonLinks.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonLinks.TabIndex = 2;
            this.talneriaButtonLinks.Tag = "LEFT";
            this.talneriaButtonLinks.TransparenzNormal = false;
            this.talneriaButtonLinks.TransparenzPressed = false;
            this.talneriaButtonLinks.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonLinks.Click += new System.EventHandler(this.button_Click);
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
            this.talneriaButtonRechts.Location = new System.Drawing.Point(323, 99);
            this.talneriaButtonRechts.Name = "talneriaButtonRechts";
            this.talneriaButtonRechts.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonRechts.PressedImage = global::RemoteControl_Client.Properties.Resources.pfeil_rechts_64_P;
            this.talneriaButtonRechts.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonRechts.TabIndex = 21;
            this.talneriaButtonRechts.Tag = "RIGHT";
            this.talneriaButtonRechts.TransparenzNormal = false;
            this.talneriaButtonRechts.TransparenzPressed = false;
            this.talneriaButtonRechts.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonRechts.Click += new System.EventHandler(this.button_Click);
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
            this.talneriaButtonRunter.Location = new System.Drawing.Point(163, 195);
            this.talneriaButtonRunter.Name = "talneriaButtonRunter";
            this.talneriaButtonRunter.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonRunter.PressedImage = global::RemoteControl_Client.Properties.Resources.pfeil_runter_64_P;
            this.talneriaButtonRunter.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonRunter.TabIndex = 12;
            this.talneriaButtonRunter.Tag = "DOWN";
            this.talneriaButtonRunter.TransparenzNormal = false;
            this.talneriaButtonRunter.TransparenzPressed = false;
            this.talneriaButtonRunter.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonRunter.Click += new System.EventHandler(this.button_Click);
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
            this.talneriaButtonHoch.Location = new System.Drawing.Point(163, 3);
            this.talneriaButtonHoch.Name = "talneriaButtonHoch";
            this.talneriaButtonHoch.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonHoch.PressedImage = global::RemoteControl_Client.Properties.Resources.pfeil_hoch_64_P;
            this.talneriaButtonHoch.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonHoch.TabIndex = 10;
            this.talneriaButtonHoch.Tag = "UP";
            this.talneriaButtonHoch.TransparenzNormal = false;
            this.talneriaButtonHoch.TransparenzPressed = false;
            this.talneriaButtonHoch.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonHoch.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonZurück
            // 
            this.talneriaButtonZurück.BackColor = System.Drawing.Color.White;
            this.talneriaButtonZurück.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonZurück.DoubleClickAsSingleClick = false;
            this.talneriaButtonZurück.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonZurück.HoldDownDelay = 1000;
            this.talneriaButtonZurück.Image = global::RemoteControl_Client.Properties.Resources.zurück_64_N;
            this.talneriaButtonZurück.Label = "";
            this.talneriaButtonZurück.Location = new System.Drawing.Point(3, 3);
            this.talneriaButtonZurück.Name = "talneriaButtonZurück";
            this.talneriaButtonZurück.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonZurück.PressedImage = global::RemoteControl_Client.Properties.Resources.zurück_64_P;
            this.talneriaButtonZurück.Size = new System.Drawing.Size(154, 90);
            this.talneriaButtonZurück.TabIndex = 1;
            this.talneriaButtonZurück.Tag = "BACK";
            this.talneriaButtonZurück.TransparenzNormal = false;
            this.talneriaButtonZurück.TransparenzPressed = false;
            this.talneriaButtonZurück.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonZurück.Click += new System.EventHandler(this.button_Click);
            // 
            // talneriaButtonNächstes
            // 
            this.talneriaButtonNächstes.BackColor = System.Drawing.Color.White;
            this.talneriaButtonNächstes.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonNächstes.DoubleClickAsSingleClick = false;
            this.talneriaButtonNächstes.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonNächstes.HoldDownDelay = 1000;
            this.talneriaButtonNächstes.Image = global::RemoteControl_Client.Properties.Resources.player_nächst_64_N;
            this.talneriaButtonNächstes.Label = "";
            this.talneriaButtonNächstes.Location = new System.Drawing.Point(363, 543);
            this.talneriaButtonNächstes.Name = "talneriaButtonNächstes";
            this.talneriaButtonNächstes.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonNächstes.PressedImage = global::RemoteControl_Client.Properties.Resources.player_nächst_64_P;
            this.talneriaButtonNächstes.Size = new System.Drawing.Size(114, 90);
            this.talneriaButtonNächstes.TabIndex = 31;
            this.talneriaButtonNächstes.Tag = "NEXTTRACK";
            this.talneriaButtonNächstes.TransparenzNormal = false;
            this.talneriaButtonNächstes.TransparenzPressed = false;
            this.talneriaButtonNächstes.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonNächstes.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonNächstes.MouseHoldDown += new NorreTec.TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
            // 
            // talneriaButtonVorheriges
            // 
            this.talneriaButtonVorheriges.BackColor = System.Drawing.Color.White;
            this.talneriaButtonVorheriges.BorderColor = System.Drawing.Color.Black;
            this.talneriaButtonVorheriges.DoubleClickAsSingleClick = false;
            this.talneriaButtonVorheriges.ForeColor = System.Drawing.Color.Black;
            this.talneriaButtonVorheriges.HoldDownDelay = 1000;
            this.talneriaButtonVorheriges.Image = global::RemoteControl_Client.Properties.Resources.player_vorherig_64_N;
            this.talneriaButtonVorheriges.Label = "";
            this.talneriaButtonVorheriges.Location = new System.Drawing.Point(3, 543);
            this.talneriaButtonVorheriges.Name = "talneriaButtonVorheriges";
            this.talneriaButtonVorheriges.PressedColor = System.Drawing.Color.LightGray;
            this.talneriaButtonVorheriges.PressedImage = global::RemoteControl_Client.Properties.Resources.player_vorherig_64_P;
            this.talneriaButtonVorheriges.Size = new System.Drawing.Size(114, 90);
            this.talneriaButtonVorheriges.TabIndex = 5;
            this.talneriaButtonVorheriges.Tag = "PREVTRACK";
            this.talneriaButtonVorheriges.TransparenzNormal = false;
            this.talneriaButtonVorheriges.TransparenzPressed = false;
            this.talneriaButtonVorheriges.DoubleClick += new System.EventHandler(this.button_Click);
            this.talneriaButtonVorheriges.Click += new System.EventHandler(this.button_Click);
            this.talneriaButtonVorheriges.MouseHoldDown += new NorreTec.TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
            // 
            // FormControlMCE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 748);
            this.Controls.Add(this.talneriaButtonInfo);
            this.Controls.Add(this.talneriaButtonStop);
            this.Controls.Add(this.talneriaButtonPlayPause);
            this.Controls.Add(this.talneriaButtonNächstes);
            this.Controls.Add(this.talneriaButtonVorspulen);
            this.Controls.Add(this.talneriaButtonLauter);
            this.Controls.Add(this.talneriaButtonLeiser);
            this.Controls.Add(this.talneriaButtonVorheriges);
            this.Controls.Add(this.talneriaButtonZurückspulen);
            this.Controls.Add(this.talneriaButtonCHDown);
            this.Controls.Add(this.talneriaButtonCHUp);
            this.Controls.Add(this.talneriaButtonBeenden);
            this.Controls.Add(this.talneriaButtonRecord);
            this.Controls.Add(this.talneriaButtonGreen);
            this.Controls.Add(this.talneriaButtonTVGuide);
            this.Controls.Add(this.talneriaButtonLinks);
            this.Controls.Add(this.talneriaButtonRechts);
            this.Controls.Add(this.talneriaButtonOk);
            this.Controls.Add(this.talneriaButtonRunter);
            this.Controls.Add(this.talneriaButtonHoch);
            this.Controls.Add(this.talneriaButtonZurück);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "FormControlMCE";
            this.Text = "Remote Control";
            this.ResumeLayout(false);

        }

        private NorreTec.TalneriaButton talneriaButtonZurück;
        private NorreTec.TalneriaButton talneriaButtonHoch;
        private NorreTec.TalneriaButton talneriaButtonInfo;
        private NorreTec.TalneriaButton talneriaButtonOk;
        private NorreTec.TalneriaButton talneriaButtonRechts;
        private NorreTec.TalneriaButton talneriaButtonLinks;
        private NorreTec.TalneriaButton talneriaButtonRunter;
        private NorreTec.TalneriaButton talneriaButtonTVGuide;
        private NorreTec.TalneriaButton talneriaButtonGreen;
        private NorreTec.TalneriaButton talneriaButtonRecord;
        private NorreTec.TalneriaButton talneriaButtonCHUp;
        private NorreTec.TalneriaButton talneriaButtonCHDown;
        private NorreTec.TalneriaButton talneriaButtonBeenden;
        private NorreTec.TalneriaButton talneriaButtonZurückspulen;
        private NorreTec.TalneriaButton talneriaButtonPlayPause;
        private NorreTec.TalneriaButton talneriaButtonVorspulen;
        private NorreTec.TalneriaButton talneriaButtonLeiser;
        private NorreTec.TalneriaButton talneriaButtonLauter;
        private NorreTec.TalneriaButton talneriaButtonStop;
        private NorreTec.TalneriaButton talneriaButtonNächstes;
        private NorreTec.TalneriaButton talneriaButtonVorheriges;
    }
}
