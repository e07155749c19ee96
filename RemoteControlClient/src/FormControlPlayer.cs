/*
 * Shows what the selected media player is playing and sends control commands to it. On Load the
 * last player is read from the profile, its logo and the button page are set up, and a background
 * thread starts. That thread asks ClassVerbinden for the player's state once a second and hands
 * each result to the UI thread through refreshAnzeigeDelegate. The UI and the thread share
 * refreshThreadAktiv and refreshThread: the player-choice dialog and closing stop the loop, and a
 * restart leaves any older loop to end at its next check. Button presses send "PLAYER/COMMAND"
 * strings built from each button's Tag, and aktualisierePlayerButtons switches those Tags between
 * two pages.
 */
using NorreTec;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using RemoteControl_Client.Properties;

namespace RemoteControl_Client
{
  /// <summary>
  /// Form für die Player fernsteuerung.
  /// </summary>
  public class FormControlPlayer : Form
  {
    /// <summary>
    /// One snapshot of the display, filled by refreshAnzeige_allinfos or refreshAnzeige_smplayer
    /// and rendered by refreshAnzeige(AnzeigeInfos). As a struct it goes to the UI thread by value,
    /// so the refresh thread keeps no shared reference to it. An empty string means the value is
    /// unknown.
    /// </summary>
    private struct AnzeigeInfos
    {
      public string interpret;
      public string titel;
      public string position;
      public string länge;
      public string playlist1;
      public string playlist2;
      public string playlist3;
      public string playlist4;
      public string playlist5;
      /// <summary>
      /// -1 means no playlist can be shown. Any other value is turned into text and compared with
      /// the Tags "1" to "5" of the playlist labels.
      /// </summary>
      public int playlistPosition;
    }

    private IContainer components;
    private Panel panelPlaylist;
    private Label labelPlaylist1;
    private Label labelPlaylist5;
    private Label labelPlaylist4;
    private Label labelPlaylist3;
    private Label labelPlaylist2;
    private Label labelTitel;
    private Label labelSpieldauer;
    private TalneriaButton talneriaButtonPlayer5;
    private TalneriaButton talneriaButtonPlayerwahl;
    private TalneriaButton talneriaButtonZurück;
    private TalneriaButton talneriaButtonPlayerSwitch;
    private TalneriaButton talneriaButtonPlayer4;
    private TalneriaButton talneriaButtonPlayer1;
    private TalneriaButton talneriaButtonPlayer3;
    private TalneriaButton talneriaButtonPlayer2;
    private Panel panelArtistTitel;
    private Panel panelSpieldauer;
    private PictureBox pictureBoxPlayer;

    /// <summary>
    /// Current button page, 1 or 2. talneriaButtonPlayerSwitch_Click toggles it and
    /// aktualisierePlayerButtons reads it.
    /// </summary>
    private int buttonSeite = 1;
    /// <summary>
    /// A single black pen shared by the border painting of all three panels.
    /// </summary>
    private Pen panelPen = new Pen(Color.Black);

    /// <summary>
    /// Compared against the player names to pick the refresh method and the logo, and used as the
    /// prefix of every command sent.
    /// </summary>
    private string aktuellerMediaPlayer;

    /// <summary>
    /// The thread currently allowed to run the refresh loop. startRefreshThread writes it on the UI
    /// thread, and the loop clears it through CompareExchange when it ends.
    /// </summary>
    private Thread refreshThread;
    private ThreadStart refreshThreadStart;
    /// <summary>
    /// Loop condition of refreshThread_Work. startRefreshThread sets it and stopRefreshThread
    /// clears it.
    /// </summary>
    private bool refreshThreadAktiv;
    private delegate void RefreshAnzeigeDelegate(AnzeigeInfos anzeigeInfos);
    /// <summary>
    /// Created in FormControlPlayer_Load before the first thread starts, because the first refresh
    /// already invokes through it.
    /// </summary>
    private RefreshAnzeigeDelegate refreshAnzeigeDelegate;

    public FormControlPlayer()
    {
      // Must run first, because the following lines set texts on the controls it creates.
      InitializeComponent();

      talneriaButtonPlayerwahl.Label = Txt.S(100, "Playerwahl");
      this.labelPlaylist1.Text = Txt.S(101, "Bitte warten...");
      this.labelPlaylist2.Text = Txt.S(101, "Bitte warten...");
      this.labelPlaylist3.Text = Txt.S(101, "Bitte warten...");
      this.labelPlaylist4.Text = Txt.S(101, "Bitte warten...");
      this.labelPlaylist5.Text = Txt.S(101, "Bitte warten...");
      this.labelTitel.Text = Txt.S(102, "Artist") + "\n" + Txt.S(103, "Titel");
      this.labelSpieldauer.Text = Txt.S(104, "Spieldauer");

      foreach (Control element in Controls)
      {
        // The exact type is compared and only direct children of the form are visited, so
        // subclasses and controls inside panels get no ApplyDpi here.
        if (element.GetType() == typeof(TalneriaButton))
          ((TalneriaButton)element).ApplyDpi(FormMain.getDPI());
      }

      // Änderungen für Nexus 7:
      // - Verschiebung des Scroll-Balkens nach aussen
      // - Anzeige links neben dem Player als nicht erforderlich erkannt.
      if (Width != ClientSize.Width)
      {
        // Each of the three button columns loses differenz of width; the middle column moves left
        // by differenz and the right column by twice that, so the gaps stay the same. The
        // full-width panels and labels lose three times differenz. With the designer sizes and
        // differenz 10, the right column goes from Left 323 to 303 with width 144 and ends at 447.
        // The panels go from 474 to 444 wide at Left 3 and also end at 447.
        int differenz = FormMain.berechneDPI(10);

        talneriaButtonZurück.Width -= differenz;

        talneriaButtonPlayer1.Width -= differenz;
        talneriaButtonPlayer4.Width -= differenz;

        pictureBoxPlayer.Width -= differenz;
        pictureBoxPlayer.Left -= differenz;

        talneriaButtonPlayer2.Width -= differenz;
        talneriaButtonPlayer2.Left -= differenz;
        talneriaButtonPlayer5.Width -= differenz;
        talneriaButtonPlayer5.Left -= differenz;

        talneriaButtonPlayerwahl.Width -= differenz;
        talneriaButtonPlayerwahl.Left -= 2 * differenz;
        talneriaButtonPlayer3.Width -= differenz;
        talneriaButtonPlayer3.Left -= 2 * differenz;
        talneriaButtonPlayerSwitch.Width -= differenz;
        talneriaButtonPlayerSwitch.Left -= 2 * differenz;

        panelPlaylist.Width -= differenz * 3;
        panelArtistTitel.Width -= differenz * 3;
        panelSpieldauer.Width -= differenz * 3;

        labelPlaylist1.Width -= differenz * 3;
        labelPlaylist2.Width -= differenz * 3;
        labelPlaylist3.Width -= differenz * 3;
        labelPlaylist4.Width -= differenz * 3;
        labelPlaylist5.Width -= differenz * 3;
        labelSpieldauer.Width -= differenz * 3;
        labelTitel.Width -= differenz * 3;
      }

      // Labels ausmitteln
      // Beispiel Samsung S8+ (Handy)
      if (FormMain.getDPI() != 192F)
      {
        // Runs only when the DPI differs from the 192 the form was designed for. Each panel gains
        // one pixel of height, and labelAnpassen insets every label inside the panels that get the
        // drawn border.
        panelPlaylist.Height += 1;
        panelArtistTitel.Height += 1;
        panelSpieldauer.Height += 1;

        labelAnpassen(labelPlaylist1);
        labelAnpassen(labelPlaylist2);
        labelAnpassen(labelPlaylist3);
        labelAnpassen(labelPlaylist4);
        labelAnpassen(labelPlaylist5);
        labelAnpassen(labelTitel);
        labelAnpassen(labelSpieldauer);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out every control in coordinates for 192 DPI, the value given in AutoScaleDimensions.
    /// Each playlist label gets a Tag "1" to "5" that refreshAnzeige uses to pick its line. The
    /// player buttons start with an empty Tag. Click and DoubleClick share one handler, so a quick
    /// second tap still sends a command. Player3 has no MouseHoldDown handler.
    /// </summary>
    private void InitializeComponent()
    {
      this.panelPlaylist = new Panel();
      this.labelPlaylist5 = new Label();
      this.labelPlaylist4 = new Label();
      this.labelPlaylist3 = new Label();
      this.labelPlaylist2 = new Label();
      this.labelPlaylist1 = new Label();
      this.labelTitel = new Label();
      this.labelSpieldauer = new Label();
      this.talneriaButtonPlayer5 = new TalneriaButton();
      this.talneriaButtonPlayerwahl = new TalneriaButton();
      this.talneriaButtonZurück = new TalneriaButton();
      this.talneriaButtonPlayerSwitch = new TalneriaButton();
      this.talneriaButtonPlayer4 = new TalneriaButton();
      this.talneriaButtonPlayer1 = new TalneriaButton();
      this.talneriaButtonPlayer3 = new TalneriaButton();
      this.talneriaButtonPlayer2 = new TalneriaButton();
      this.panelArtistTitel = new Panel();
      this.panelSpieldauer = new Panel();
      this.pictureBoxPlayer = new PictureBox();
      this.panelPlaylist.SuspendLayout();
      this.panelArtistTitel.SuspendLayout();
      this.panelSpieldauer.SuspendLayout();
      this.SuspendLayout();
      //
      // panelPlaylist
      //
      this.panelPlaylist.BackColor = Color.Azure;
      this.panelPlaylist.Controls.Add(this.labelPlaylist5);
      this.panelPlaylist.Controls.Add(this.labelPlaylist4);
      this.panelPlaylist.Controls.Add(this.labelPlaylist3);
      this.panelPlaylist.Controls.Add(this.labelPlaylist2);
      this.panelPlaylist.Controls.Add(this.labelPlaylist1);
      this.panelPlaylist.Location = new Point(3, 141);
      this.panelPlaylist.Name = "panelPlaylist";
      this.panelPlaylist.Size = new Size(474, 192);
      this.panelPlaylist.Paint += new PaintEventHandler(this.panelRahmen_Paint);
      //
      // labelPlaylist5
      //
      this.labelPlaylist5.Font = new Font("Tahoma", 10F, FontStyle.Regular);
      this.labelPlaylist5.ForeColor = Color.Black;
      this.labelPlaylist5.Location = new Point(1, 153);
      this.labelPlaylist5.Name = "labelPlaylist5";
      this.labelPlaylist5.Size = new Size(472, 38);
      this.labelPlaylist5.Tag = "5";
      this.labelPlaylist5.Text = "Bitte warten...";
      //
      // labelPlaylist4
      //
      this.labelPlaylist4.Font = new Font("Tahoma", 10F, FontStyle.Regular);
      this.labelPlaylist4.ForeColor = Color.Black;
      this.labelPlaylist4.Location = new Point(1, 115);
      this.labelPlaylist4.Name = "labelPlaylist4";
      this.labelPlaylist4.Size = new Size(472, 38);
      this.labelPlaylist4.Tag = "4";
      this.labelPlaylist4.Text = "Bitte warten...";
      //
      // labelPlaylist3
      //
      this.labelPlaylist3.Font = new Font("Tahoma", 10F, FontStyle.Regular);
      this.labelPlaylist3.ForeColor = Color.Black;
      this.labelPlaylist3.Location = new Point(1, 77);
      this.labelPlaylist3.Name = "labelPlaylist3";
      this.labelPlaylist3.Size = new Size(472, 38);
      this.labelPlaylist3.Tag = "3";
      this.labelPlaylist3.Text = "Bitte warten...";
      //
      // labelPlaylist2
      //
      this.labelPlaylist2.Font = new Font("Tahoma", 10F, FontStyle.Regular);
      this.labelPlaylist2.ForeColor = Color.Black;
      this.labelPlaylist2.Location = new Point(1, 39);
      this.labelPlaylist2.Name = "labelPlaylist2";
      this.labelPlaylist2.Size = new Size(472, 38);
      this.labelPlaylist2.Tag = "2";
      this.labelPlaylist2.Text = "Bitte warten...";
      //
      // labelPlaylist1
      //
      this.labelPlaylist1.Font = new Font("Tahoma", 10F, FontStyle.Regular);
      this.labelPlaylist1.ForeColor = Color.Black;
      this.labelPlaylist1.Location = new Point(1, 1);
      this.labelPlaylist1.Name = "labelPlaylist1";
      this.labelPlaylist1.Size = new Size(472, 38);
      this.labelPlaylist1.Tag = "1";
      this.labelPlaylist1.Text = "Bitte warten...";
      //
      // labelTitel
      //
      this.labelTitel.BackColor = Color.Azure;
      this.labelTitel.ForeColor = Color.Black;
      this.labelTitel.Location = new Point(1, 1);
      this.labelTitel.Name = "labelTitel";
      this.labelTitel.Size = new Size(472, 62);
      this.labelTitel.Text = "Artist\r\nTitel";
      //
      // labelSpieldauer
      //
      this.labelSpieldauer.BackColor = Color.Azure;
      this.labelSpieldauer.ForeColor = Color.Black;
      this.labelSpieldauer.Location = new Point(1, 1);
      this.labelSpieldauer.Name = "labelSpieldauer";
      this.labelSpieldauer.Size = new Size(472, 32);
      this.labelSpieldauer.Text = "Spieldauer";
      //
      // talneriaButtonPlayer5
      //
      this.talneriaButtonPlayer5.BackColor = Color.White;
      this.talneriaButtonPlayer5.BorderColor = Color.Black;
      this.talneriaButtonPlayer5.DoubleClickAsSingleClick = false;
      this.talneriaButtonPlayer5.HoldDownDelay = 1000;
      this.talneriaButtonPlayer5.Image = null;
      this.talneriaButtonPlayer5.Label = "";
      this.talneriaButtonPlayer5.Location = new Point(163, 626);
      this.talneriaButtonPlayer5.Name = "talneriaButtonPlayer5";
      this.talneriaButtonPlayer5.PressedColor = Color.LightGray;
      this.talneriaButtonPlayer5.PressedImage = null;
      this.talneriaButtonPlayer5.Size = new Size(154, 110);
      this.talneriaButtonPlayer5.TabIndex = 12;
      this.talneriaButtonPlayer5.Tag = "";
      this.talneriaButtonPlayer5.TransparenzNormal = false;
      this.talneriaButtonPlayer5.TransparenzPressed = false;
      this.talneriaButtonPlayer5.DoubleClick += new EventHandler(this.talneriaButtonPlayer_Click);
      this.talneriaButtonPlayer5.Click += new EventHandler(this.talneriaButtonPlayer_Click);
      this.talneriaButtonPlayer5.MouseHoldDown += new TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
      //
      // talneriaButtonPlayerwahl
      //
      this.talneriaButtonPlayerwahl.BackColor = Color.White;
      this.talneriaButtonPlayerwahl.BorderColor = Color.Black;
      this.talneriaButtonPlayerwahl.DoubleClickAsSingleClick = false;
      this.talneriaButtonPlayerwahl.Font = new Font("Tahoma", 9F, FontStyle.Bold);
      this.talneriaButtonPlayerwahl.ForeColor = Color.Black;
      this.talneriaButtonPlayerwahl.HoldDownDelay = 1000;
      this.talneriaButtonPlayerwahl.Image = null;
      this.talneriaButtonPlayerwahl.Label = "Playerwahl";
      this.talneriaButtonPlayerwahl.Location = new Point(323, 3);
      this.talneriaButtonPlayerwahl.Name = "talneriaButtonPlayerwahl";
      this.talneriaButtonPlayerwahl.PressedColor = Color.LightGray;
      this.talneriaButtonPlayerwahl.PressedImage = null;
      this.talneriaButtonPlayerwahl.Size = new Size(154, 110);
      this.talneriaButtonPlayerwahl.TabIndex = 20;
      this.talneriaButtonPlayerwahl.TransparenzNormal = false;
      this.talneriaButtonPlayerwahl.TransparenzPressed = false;
      this.talneriaButtonPlayerwahl.Click += new EventHandler(this.buttonPlayerwahl_Click);
      //
      // talneriaButtonZurück
      //
      this.talneriaButtonZurück.BackColor = Color.White;
      this.talneriaButtonZurück.BorderColor = Color.Black;
      this.talneriaButtonZurück.DoubleClickAsSingleClick = false;
      this.talneriaButtonZurück.HoldDownDelay = 1000;
      this.talneriaButtonZurück.Image = Resources.exit_64_N;
      this.talneriaButtonZurück.Label = "";
      this.talneriaButtonZurück.Location = new Point(3, 3);
      this.talneriaButtonZurück.Name = "talneriaButtonZurück";
      this.talneriaButtonZurück.PressedColor = Color.LightGray;
      this.talneriaButtonZurück.PressedImage = Resources.exit_64_P;
      this.talneriaButtonZurück.Size = new Size(154, 110);
      this.talneriaButtonZurück.TabIndex = 1;
      this.talneriaButtonZurück.TransparenzNormal = false;
      this.talneriaButtonZurück.TransparenzPressed = false;
      this.talneriaButtonZurück.Click += new EventHandler(this.buttonZurück_Click);
      //
      // talneriaButtonPlayerSwitch
      //
      this.talneriaButtonPlayerSwitch.BackColor = Color.White;
      this.talneriaButtonPlayerSwitch.BorderColor = Color.Black;
      this.talneriaButtonPlayerSwitch.DoubleClickAsSingleClick = false;
      this.talneriaButtonPlayerSwitch.HoldDownDelay = 1000;
      this.talneriaButtonPlayerSwitch.Image = null;
      this.talneriaButtonPlayerSwitch.Label = "";
      this.talneriaButtonPlayerSwitch.Location = new Point(323, 626);
      this.talneriaButtonPlayerSwitch.Name = "talneriaButtonPlayerSwitch";
      this.talneriaButtonPlayerSwitch.PressedColor = Color.LightGray;
      this.talneriaButtonPlayerSwitch.PressedImage = null;
      this.talneriaButtonPlayerSwitch.Size = new Size(154, 110);
      this.talneriaButtonPlayerSwitch.TabIndex = 22;
      this.talneriaButtonPlayerSwitch.Tag = "";
      this.talneriaButtonPlayerSwitch.TransparenzNormal = false;
      this.talneriaButtonPlayerSwitch.TransparenzPressed = false;
      this.talneriaButtonPlayerSwitch.DoubleClick += new EventHandler(this.talneriaButtonPlayerSwitch_Click);
      this.talneriaButtonPlayerSwitch.Click += new EventHandler(this.talneriaButtonPlayerSwitch_Click);
      //
      // talneriaButtonPlayer4
      //
      this.talneriaButtonPlayer4.BackColor = Color.White;
      this.talneriaButtonPlayer4.BorderColor = Color.Black;
      this.talneriaButtonPlayer4.DoubleClickAsSingleClick = false;
      this.talneriaButtonPlayer4.HoldDownDelay = 1000;
      this.talneriaButtonPlayer4.Image = null;
      this.talneriaButtonPlayer4.Label = "";
      this.talneriaButtonPlayer4.Location = new Point(3, 626);
      this.talneriaButtonPlayer4.Name = "talneriaButtonPlayer4";
      this.talneriaButtonPlayer4.PressedColor = Color.LightGray;
      this.talneriaButtonPlayer4.PressedImage = null;
      this.talneriaButtonPlayer4.Size = new Size(154, 110);
      this.talneriaButtonPlayer4.TabIndex = 3;
      this.talneriaButtonPlayer4.Tag = "";
      this.talneriaButtonPlayer4.TransparenzNormal = false;
      this.talneriaButtonPlayer4.TransparenzPressed = false;
      this.talneriaButtonPlayer4.DoubleClick += new EventHandler(this.talneriaButtonPlayer_Click);
      this.talneriaButtonPlayer4.Click += new EventHandler(this.talneriaButtonPlayer_Click);
      this.talneriaButtonPlayer4.MouseHoldDown += new TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
      //
      // talneriaButtonPlayer1
      //
      this.talneriaButtonPlayer1.BackColor = Color.White;
      this.talneriaButtonPlayer1.BorderColor = Color.Black;
      this.talneriaButtonPlayer1.DoubleClickAsSingleClick = false;
      this.talneriaButtonPlayer1.HoldDownDelay = 1000;
      this.talneriaButtonPlayer1.Image = null;
      this.talneriaButtonPlayer1.Label = "";
      this.talneriaButtonPlayer1.Location = new Point(3, 510);
      this.talneriaButtonPlayer1.Name = "talneriaButtonPlayer1";
      this.talneriaButtonPlayer1.PressedColor = Color.LightGray;
      this.talneriaButtonPlayer1.PressedImage = null;
      this.talneriaButtonPlayer1.Size = new Size(154, 110);
      this.talneriaButtonPlayer1.TabIndex = 2;
      this.talneriaButtonPlayer1.Tag = "";
      this.talneriaButtonPlayer1.TransparenzNormal = false;
      this.talneriaButtonPlayer1.TransparenzPressed = false;
      this.talneriaButtonPlayer1.DoubleClick += new EventHandler(this.talneriaButtonPlayer_Click);
      this.talneriaButtonPlayer1.Click += new EventHandler(this.talneriaButtonPlayer_Click);
      this.talneriaButtonPlayer1.MouseHoldDown += new TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
      //
      // talneriaButtonPlayer3
      //
      this.talneriaButtonPlayer3.BackColor = Color.White;
      this.talneriaButtonPlayer3.BorderColor = Color.Black;
      this.talneriaButtonPlayer3.DoubleClickAsSingleClick = false;
      this.talneriaButtonPlayer3.HoldDownDelay = 1000;
      this.talneriaButtonPlayer3.Image = null;
      this.talneriaButtonPlayer3.Label = "";
      this.talneriaButtonPlayer3.Location = new Point(323, 510);
      this.talneriaButtonPlayer3.Name = "talneriaButtonPlayer3";
      this.talneriaButtonPlayer3.PressedColor = Color.LightGray;
      this.talneriaButtonPlayer3.PressedImage = null;
      this.talneriaButtonPlayer3.Size = new Size(154, 110);
      this.talneriaButtonPlayer3.TabIndex = 21;
      this.talneriaButtonPlayer3.Tag = "";
      this.talneriaButtonPlayer3.TransparenzNormal = false;
      this.talneriaButtonPlayer3.TransparenzPressed = false;
      this.talneriaButtonPlayer3.DoubleClick += new EventHandler(this.talneriaButtonPlayer_Click);
      this.talneriaButtonPlayer3.Click += new EventHandler(this.talneriaButtonPlayer_Click);
      //
      // talneriaButtonPlayer2
      //
      this.talneriaButtonPlayer2.BackColor = Color.White;
      this.talneriaButtonPlayer2.BorderColor = Color.Black;
      this.talneriaButtonPlayer2.DoubleClickAsSingleClick = false;
      this.talneriaButtonPlayer2.HoldDownDelay = 1000;
      this.talneriaButtonPlayer2.Image = null;
      this.talneriaButtonPlayer2.Label = "";
      this.talneriaButtonPlayer2.Location = new Point(163, 510);
      this.talneriaButtonPlayer2.Name = "talneriaButtonPlayer2";
      this.talneriaButtonPlayer2.PressedColor = Color.LightGray;
      this.talneriaButtonPlayer2.PressedImage = null;
      this.talneriaButtonPlayer2.Size = new Size(154, 110);
      this.talneriaButtonPlayer2.TabIndex = 11;
      this.talneriaButtonPlayer2.Tag = "";
      this.talneriaButtonPlayer2.TransparenzNormal = false;
      this.talneriaButtonPlayer2.TransparenzPressed = false;
      this.talneriaButtonPlayer2.DoubleClick += new EventHandler(this.talneriaButtonPlayer_Click);
      this.talneriaButtonPlayer2.Click += new EventHandler(this.talneriaButtonPlayer_Click);
      this.talneriaButtonPlayer2.MouseHoldDown += new TalneriaButton.MouseHoldDownEvent(this.talneriaButton_MouseHoldDown);
      //
      // panelArtistTitel
      //
      this.panelArtistTitel.Controls.Add(this.labelTitel);
      this.panelArtistTitel.Location = new Point(3, 367);
      this.panelArtistTitel.Name = "panelArtistTitel";
      this.panelArtistTitel.Size = new Size(474, 64);
      this.panelArtistTitel.Paint += new PaintEventHandler(this.panelRahmen_Paint);
      //
      // panelSpieldauer
      //
      this.panelSpieldauer.Controls.Add(this.labelSpieldauer);
      this.panelSpieldauer.Location = new Point(3, 446);
      this.panelSpieldauer.Name = "panelSpieldauer";
      this.panelSpieldauer.Size = new Size(474, 34);
      this.panelSpieldauer.Paint += new PaintEventHandler(this.panelRahmen_Paint);
      //
      // pictureBoxPlayer
      //
      this.pictureBoxPlayer.Location = new Point(163, 3);
      this.pictureBoxPlayer.Name = "pictureBoxPlayer";
      this.pictureBoxPlayer.Size = new Size(154, 110);
      this.pictureBoxPlayer.SizeMode = PictureBoxSizeMode.CenterImage;
      //
      // FormControlPlayer
      //
      this.AutoScaleDimensions = new SizeF(192F, 192F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.BackColor = Color.White;
      this.ClientSize = new Size(480, 748);
      this.Controls.Add(this.pictureBoxPlayer);
      this.Controls.Add(this.panelSpieldauer);
      this.Controls.Add(this.panelArtistTitel);
      this.Controls.Add(this.talneriaButtonZurück);
      this.Controls.Add(this.talneriaButtonPlayerwahl);
      this.Controls.Add(this.talneriaButtonPlayer1);
      this.Controls.Add(this.talneriaButtonPlayer3);
      this.Controls.Add(this.talneriaButtonPlayer4);
      this.Controls.Add(this.talneriaButtonPlayerSwitch);
      this.Controls.Add(this.talneriaButtonPlayer2);
      this.Controls.Add(this.talneriaButtonPlayer5);
      this.Controls.Add(this.panelPlaylist);
      this.Location = new Point(0, 52);
      this.Name = "FormControlPlayer";
      this.Text = "Remote Control";
      this.Load += new EventHandler(this.FormControlPlayer_Load);
      this.Closing += new CancelEventHandler(this.FormControlPlayer_Closing);
      this.panelPlaylist.ResumeLayout(false);
      this.panelArtistTitel.ResumeLayout(false);
      this.panelSpieldauer.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// The label moves one pixel right and down and becomes two pixels narrower. That takes one
    /// pixel off each side, so it stays horizontally centred in its panel.
    /// </summary>
    private void labelAnpassen(Label label)
    {
      label.Left += 1;
      label.Top += 1;
      label.Width -= 2;
    }

    /// <summary>
    /// Runs on the refresh thread, so the blocking request to the player happens off the UI thread.
    /// Only the display step is marshalled back.
    /// </summary>
    private void refreshAnzeige()
    {
      AnzeigeInfos anzeigeInfos = new AnzeigeInfos();

      if (aktuellerMediaPlayer == "WINAMP") anzeigeInfos = refreshAnzeige_winamp();
      if (aktuellerMediaPlayer == "WMP") anzeigeInfos = refreshAnzeige_wmp();
      if (aktuellerMediaPlayer == "VLC") anzeigeInfos = refreshAnzeige_vlc();
      if (aktuellerMediaPlayer == "SMPLAYER") anzeigeInfos = refreshAnzeige_smplayer();
      if (aktuellerMediaPlayer == "ITUNES") anzeigeInfos = refreshAnzeige_itunes();

      refreshAnzeige(anzeigeInfos);
    }

    /// <summary>
    /// Turns a snapshot into the text of the title label, the duration label and the five playlist
    /// labels. It calls itself again on the UI thread when it is entered from the refresh thread.
    /// </summary>
    private void refreshAnzeige(AnzeigeInfos anzeigeInfos)
    {
      // Invoke is synchronous, so the refresh thread waits until the labels are updated before it
      // sleeps. Only one update is ever in flight.
      if (this.InvokeRequired)
      {
        this.Invoke(refreshAnzeigeDelegate, new object[] { anzeigeInfos });
        return;
      }

      string s;

      // If one of artist or title is empty, the other is split by sucheInterpretTitel. If both are
      // empty, a message is shown instead.
      if (anzeigeInfos.interpret == "")
      {
        if (anzeigeInfos.titel == "")
        {
          s = Txt.S(105, "Artist / Titel nicht ermittelt.");
        }
        else
        {
          s = sucheInterpretTitel(anzeigeInfos.titel);
        }
      }
      else
      {
        if (anzeigeInfos.titel == "")
        {
          s = sucheInterpretTitel(anzeigeInfos.interpret);
        }
        else
        {
          // Both values are known, so they are joined on a newline to fill the two lines of
          // labelTitel.
          s = anzeigeInfos.interpret + "\n" + anzeigeInfos.titel;
        }
          
      }

      // "&" in Anzeige anpassen, wird sonst als Hotkey verstanden
      s = s.Replace("&", "&&");

      setzeLabelText(labelTitel, s);

      // An empty value shows as "???". The combined message appears only when both values are
      // unknown.
      if (anzeigeInfos.position == "") anzeigeInfos.position = "???";
      if (anzeigeInfos.länge == "") anzeigeInfos.länge = "???";

      // Only one value missing still shows the other. For example, position "1:23" with an empty
      // length gives "1:23 / ???".
      if (anzeigeInfos.länge == "???" && anzeigeInfos.position == "???")
      {
        setzeLabelText(labelSpieldauer, Txt.S(106, "Position / Länge nicht ermittelt."));
      }
      else
      {
        setzeLabelText(labelSpieldauer, anzeigeInfos.position + " / " + anzeigeInfos.länge);
      }

      string nr;
      string playlistAnzeige;
      string playlistPosition;

      // "-1" steht für "Anzeigen der Playlist nicht möglich."
      if (anzeigeInfos.playlistPosition == -1)
      {
        // The cast assumes panelPlaylist contains only Labels; any other control added to it would
        // throw here.
        foreach (Label label in panelPlaylist.Controls)
        {
          playlistPosition = (string)label.Tag;

          if (playlistPosition == "1")
          {
            setzeLabelText(label, Txt.S(107, "Anzeigen der Playlist nicht möglich."));
          }
          else
          {
            // The other lines are cleared and every line is set back to black, which removes a red
            // highlight left from an earlier refresh.
            setzeLabelText(label, "");
          }

          label.ForeColor = Color.Black;
        }
      }
      else
      {
        // For example, a position of 3 becomes "3". It matches the Tag of labelPlaylist3, which
        // turns red while the other four turn black.
        nr = anzeigeInfos.playlistPosition.ToString();

        foreach (Label label in panelPlaylist.Controls)
        {
          playlistPosition = (string)label.Tag;

          playlistAnzeige = "";
          if (playlistPosition == "1") playlistAnzeige = anzeigeInfos.playlist1;
          if (playlistPosition == "2") playlistAnzeige = anzeigeInfos.playlist2;
          if (playlistPosition == "3") playlistAnzeige = anzeigeInfos.playlist3;
          if (playlistPosition == "4") playlistAnzeige = anzeigeInfos.playlist4;
          if (playlistPosition == "5") playlistAnzeige = anzeigeInfos.playlist5;

          // "&" in Anzeige anpassen, wird sonst als Hotkey verstanden
          playlistAnzeige = playlistAnzeige.Replace("&", "&&");

          setzeLabelText(label, playlistAnzeige);

          if (playlistPosition == nr)
          {
            label.ForeColor = Color.Red;
          }
          else
          {
            label.ForeColor = Color.Black;
          }
        }
      }
    }

    private void setzeLabelText(Label label, string text)
    {
      // Unchanged text is not reassigned, so labels are not touched on every one-second refresh.
      if (label.Text == text) return;

      label.Text = text;
    }
    //Suche interpreten im titel, wenn getrennt durch "-"
    //input ist raw titel (sonstiges)
    //rückgabe: wenn erfolgreich: interpret + "\n" + titel, sonst: titel
    private string sucheInterpretTitel(string text)
    {
        //letze 4 zeichen entfernen (.mp3 extension)
        if (text.EndsWith(".mp3"))
            text = text.Substring(0, text.Length - 4);
        // Only an exact split into two parts is used. "Artist - Song.mp3" gives "Artist\nSong",
        // while "A - B - C" or a name without " - " is returned unchanged. Only a lowercase ".mp3"
        // suffix is removed.
        string[] teile = Regex.Split(text, " - ");
        if (teile.Length == 2) { 
            return teile[0] + "\n" + teile[1]; //interpret \n titel
        }
        else
            return text;

    }

    // Player winamp
    private AnzeigeInfos refreshAnzeige_winamp()
    {
      // Winamp, WMP, VLC and iTunes all use the same ALLINFOS request and reply format; only
      // SMPlayer has its own query.
      return refreshAnzeige_allinfos("WINAMP");
    }

    // Player windows media player
    private AnzeigeInfos refreshAnzeige_wmp()
    {
      return refreshAnzeige_allinfos("WMP");
    }

    // Player VLC
    private AnzeigeInfos refreshAnzeige_vlc()
    {
      return refreshAnzeige_allinfos("VLC");
    }

    // Player ITUNES
    private AnzeigeInfos refreshAnzeige_itunes()
    {
      return refreshAnzeige_allinfos("ITUNES");
    }

    private AnzeigeInfos refreshAnzeige_allinfos(string player)
    {
      // Sends "PLAYER/ALLINFOS" and returns the reply string, so this call runs on the refresh
      // thread at its pace.
      string wert = ClassVerbinden.sendenMitAntwort(player + "/ALLINFOS");

      // The reply is newline-separated: artist, title, position, length, playlist position, then
      // five playlist lines. At least five fields are read, and ten when a playlist position is
      // present; a shorter reply throws, and the refresh thread tries again a second later.
      string[] split = wert.Split('\n');

      AnzeigeInfos info = new AnzeigeInfos();

      info.interpret = split[0];
      info.titel = split[1];
      info.position = split[2];
      info.länge = split[3];

      // An empty fifth field means no playlist. playlist1 to playlist5 then stay null, which
      // refreshAnzeige never reads for -1, and a five-field reply is enough.
      if (split[4] == "")
      {
        info.playlistPosition = -1;
      }
      else
      {
        // The position is matched as text against the label Tags "1" to "5", so only 1 to 5
        // highlights a line. Any other number shows the lines with none marked red.
        info.playlistPosition = Convert.ToInt32(split[4]);
        info.playlist1 = split[5];
        info.playlist2 = split[6];
        info.playlist3 = split[7];
        info.playlist4 = split[8];
        info.playlist5 = split[9];
      }

      return info;
    }


    // Player smplayer
    private AnzeigeInfos refreshAnzeige_smplayer()
    {
      // SMPlayer is asked only for the track name.
      string wert = ClassVerbinden.sendenMitAntwort("SMPLAYER/TRACKNAME");

      // An empty reply is replaced by a message, which then appears in the title label instead of
      // the generic "not determined" text.
      if (wert == "") wert = Txt.S(109, "Anzeigen des aktuellen Liedes nicht möglich für den SMPlayer.");

      AnzeigeInfos info = new AnzeigeInfos();

      // SMPlayer only reports a track name. It goes into interpret with an empty title, so
      // refreshAnzeige splits it through sucheInterpretTitel.
      info.interpret = wert;
      info.titel = "";
      info.position = "";
      info.länge = "";
      // -1 makes refreshAnzeige show the "playlist not possible" message in the first line and
      // clear the others.
      info.playlistPosition = -1;

      return info;
    }

    private void FormControlPlayer_Load(object sender, EventArgs e)
    {
      refreshAnzeigeDelegate = new RefreshAnzeigeDelegate(refreshAnzeige);

      // Opens with the player chosen last time, as stored in the profile.
      this.aktuellerMediaPlayer = FormMain.profil.letzterMediaPlayer;

      zeigeMediaPlayerLogo();

      startRefreshThread();
    }

    private void buttonPlayerwahl_Click(object sender, EventArgs e)
    {
      // The loop stops while the dialog is open. A new thread starts afterwards, and the old loop
      // ends at its next check because refreshThread no longer names it.
      stopRefreshThread();

      FormControlPlayerWahl dialog = new FormControlPlayerWahl();
      dialog.ShowDialog();

      // The choice is read before Dispose.
      string gewählterPlayer = dialog.gewählterMediaPlayer;
      dialog.Dispose();

      // An empty choice leaves the player and profile unchanged, and the display refreshes again.
      if (gewählterPlayer == "")
      {
        startRefreshThread();
        return;
      }

      // The choice is saved in the profile, so FormControlPlayer_Load opens with this player next
      // time.
      FormMain.profil.letzterMediaPlayer = gewählterPlayer;
      FormMain.speichereAktuellesProfil();

      // From here on, refresh, logo and commands all use the new player name.
      aktuellerMediaPlayer = gewählterPlayer;

      zeigeMediaPlayerLogo();

      startRefreshThread();
    }

    private void zeigeMediaPlayerLogo()
    {
      pictureBoxPlayer.SuspendLayout();

      if (aktuellerMediaPlayer == "WINAMP") pictureBoxPlayer.Image = Resources.winamp_64_N;
      if (aktuellerMediaPlayer == "WMP") pictureBoxPlayer.Image = Resources.wmp_64_N;
      if (aktuellerMediaPlayer == "VLC") pictureBoxPlayer.Image = Resources.vlc_64_N;
      if (aktuellerMediaPlayer == "SMPLAYER") pictureBoxPlayer.Image = Resources.smplayer_64_N;
      if (aktuellerMediaPlayer == "ITUNES") pictureBoxPlayer.Image = Resources.itunes_64_N;

      // Scales the logo chosen above to the current display DPI.
      pictureBoxPlayer.Image = FormMain.getBitmapDpi((Bitmap)pictureBoxPlayer.Image);

      pictureBoxPlayer.ResumeLayout();

      // Also sets the button images, so on first load the buttons get their commands and pictures
      // from this call.
      aktualisierePlayerButtons();
    }

    private void buttonZurück_Click(object sender, EventArgs e)
    {
      // Closing also stops the loop. This call clears the flag before Close runs.
      stopRefreshThread();

      Close();
    }

    private void FormControlPlayer_Closing(object sender, CancelEventArgs e)
    {
      // Covers every way of closing, not only the back button.
      stopRefreshThread();
    }

    private void startRefreshThread()
    {
      // The flag must be set before the thread starts, or the loop could see false and exit at
      // once.
      this.refreshThreadAktiv = true;

      // Each start creates a new Thread object, because a Thread can only be started once.
      this.refreshThreadStart = new ThreadStart(refreshThread_Work);
      this.refreshThread = new Thread(refreshThreadStart);
      refreshThread.Start();
    }

    private void stopRefreshThread()
    {
      // This only clears the flag. The loop notices it after the current refresh and sleep, so the
      // thread can run up to about one more second.
      if (refreshThread != null) refreshThreadAktiv = false;
    }

    private void refreshThread_Work()
    {
      // A thread that a newer one has replaced ends, even if the flag has been set again, and
      // only the current thread clears the field.
      try
      {
        while (refreshThreadAktiv && refreshThread == Thread.CurrentThread)
        {
          // A failed refresh (a short reply, a position that is no number) is tried again a
          // second later instead of ending the refresh.
          try { refreshAnzeige(); } catch (Exception) { }
          // Gives the refresh period of about one second, plus the time the request takes.
          Thread.Sleep(1000);
        }

        // The field is set to null only if it still holds this thread. A newer thread started in
        // the meantime keeps its entry.
        Interlocked.CompareExchange(ref refreshThread, null, Thread.CurrentThread);
      }
      catch
      {
        // If the loop itself throws outside the inner try, the field is still released in the same
        // way.
        Interlocked.CompareExchange(ref refreshThread, null, Thread.CurrentThread);
      }
    }

    private void talneriaButtonPlayer_Click(object sender, EventArgs e)
    {
      // Sender is one of the five player buttons wired to this handler.
      TalneriaButton button = (TalneriaButton)sender;

      // Tags start as "" until aktualisierePlayerButtons assigns commands. An empty Tag sends
      // nothing.
      if (button.Tag.ToString() == "") return;

      // The command is sent as "PLAYER/COMMAND", e.g. "VLC/PLAY".
      string daten = aktuellerMediaPlayer + "/" + button.Tag;

      // Sent without waiting for a reply, so a tap does not block the UI thread.
      ClassVerbinden.sendenOhneAntwortAsynchron(daten);
    }

    private void talneriaButtonPlayerSwitch_Click(object sender, EventArgs e)
    {
      // Two pages share the same five buttons: page 1 handles transport and fullscreen, page 2
      // handles volume, mute and seek.
      if (buttonSeite == 1)
      {
        buttonSeite = 2;
      }
      else
      {
        buttonSeite = 1;
      }

      // Rebuilds Tags and images for the new page right away.
      aktualisierePlayerButtons();
    }

    // Player...
    private void aktualisierePlayerButtons()
    {
      // Layout is suspended while the six buttons change images and are re-scaled, then resumed
      // once at the end.
      SuspendLayout();

      if (buttonSeite == 1)
      {
        // Each Tag is the command sent after the player name, for example "WMP/PLAY".
        talneriaButtonPlayer1.Tag = "PLAY";
        talneriaButtonPlayer1.Image = Resources.player_play_pause_64_N;
        talneriaButtonPlayer1.PressedImage = Resources.player_play_pause_64_P;

        talneriaButtonPlayer2.Tag = "STOP";
        talneriaButtonPlayer2.Image = Resources.player_stop_64_N;
        talneriaButtonPlayer2.PressedImage = Resources.player_stop_64_P;

        talneriaButtonPlayer3.Tag = "FULLSCREEN";
        talneriaButtonPlayer3.Image = Resources.vollbild_64_N;
        talneriaButtonPlayer3.PressedImage = Resources.vollbild_64_P;

        talneriaButtonPlayer4.Tag = "PREVTRACK";
        talneriaButtonPlayer4.Image = Resources.player_vorherig_64_N;
        talneriaButtonPlayer4.PressedImage = Resources.player_vorherig_64_P;

        talneriaButtonPlayer5.Tag = "NEXTTRACK";
        talneriaButtonPlayer5.Image = Resources.player_nächst_64_N;
        talneriaButtonPlayer5.PressedImage = Resources.player_nächst_64_P;

        talneriaButtonPlayerSwitch.Image = Resources.player_wechsel1_64_N;
        talneriaButtonPlayerSwitch.PressedImage = Resources.player_wechsel1_64_P;
      }
      else
      {
        talneriaButtonPlayer1.Tag = "VOLDOWN";
        talneriaButtonPlayer1.Image = Resources.leiser_64_N;
        talneriaButtonPlayer1.PressedImage = Resources.leiser_64_P;

        talneriaButtonPlayer2.Tag = "VOLUP";
        talneriaButtonPlayer2.Image = Resources.lauter_64_N;
        talneriaButtonPlayer2.PressedImage = Resources.lauter_64_P;

        talneriaButtonPlayer3.Tag = "MUTE";
        talneriaButtonPlayer3.Image = Resources.lautlos_64_N;
        talneriaButtonPlayer3.PressedImage = Resources.lautlos_64_P;

        talneriaButtonPlayer4.Tag = "REWIND";
        talneriaButtonPlayer4.Image = Resources.player_zurück_64_N;
        talneriaButtonPlayer4.PressedImage = Resources.player_zurück_64_P;

        talneriaButtonPlayer5.Tag = "FORWARD";
        talneriaButtonPlayer5.Image = Resources.player_vorwärts_64_N;
        talneriaButtonPlayer5.PressedImage = Resources.player_vorwärts_64_P;

        talneriaButtonPlayerSwitch.Image = Resources.player_wechsel2_64_N;
        talneriaButtonPlayerSwitch.PressedImage = Resources.player_wechsel2_64_P;
      }

      // ApplyDpi runs after the images are replaced, so the new images of the chosen page are the
      // ones adapted.
      talneriaButtonPlayer1.ApplyDpi(FormMain.getDPI());
      talneriaButtonPlayer2.ApplyDpi(FormMain.getDPI());
      talneriaButtonPlayer3.ApplyDpi(FormMain.getDPI());
      talneriaButtonPlayer4.ApplyDpi(FormMain.getDPI());
      talneriaButtonPlayer5.ApplyDpi(FormMain.getDPI());
      talneriaButtonPlayerSwitch.ApplyDpi(FormMain.getDPI());

      ResumeLayout();
    }

    private void panelRahmen_Paint(object sender, PaintEventArgs e)
    {
      // Sender is one of the three panels wired to this handler in InitializeComponent.
      Panel panel = (Panel)sender;
      Graphics g = e.Graphics;

      // DrawRectangle with a one-pixel pen covers width+1 by height+1 pixels. Subtracting 1 keeps
      // the right and bottom edges inside the panel.
      g.DrawRectangle(panelPen, 0, 0, panel.Width - 1, panel.Height - 1);
    }

    private void talneriaButton_MouseHoldDown(object sender, EventArgs e)
    {
      TalneriaButton button = (TalneriaButton)sender;

      // The Tag was set by aktualisierePlayerButtons. The initial "" matches none of the repeat
      // commands and returns.
      String tag = (string)button.Tag;

      // Only seek and volume commands repeat while held; every other command is sent once by the
      // Click handler.
      if (!(tag == "REWIND" || tag == "FORWARD" || tag == "VOLDOWN" || tag == "VOLUP")) return;

      // Built once, because the Tag does not change while the button is held.
      string sendeDaten = aktuellerMediaPlayer + "/" + tag;

      // Each send is synchronous, so the repeat rate is one round trip plus 50 ms, not a fixed 20
      // per second.
      while (button.getButtonState() == TalneriaButton.ButtonState.Pressed)
      {
        ClassVerbinden.sendenOhneAntwortSynchron(sendeDaten);

        // 50 ms pause between two sends while the button stays pressed.
        Thread.Sleep(50);
      }
    }
  }
}
