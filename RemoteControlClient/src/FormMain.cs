/*
 * Runs the client's start screen and holds the settings that the other forms read through static
 * members. The constructor loads five fixed profile slots and the global settings from
 * profile.ini, which sits next to the executable, and then sets up Txt. The menu handlers open the
 * connect, edit, settings and about dialogs. A successful connection ends in FormÜbersicht and
 * then exits the application. The static members profil, profilIndex, einstellungen and formMain
 * are shared state, and speichereAktuellesProfil needs all of them set first. The file also
 * provides password encoding for the ini file, scaling for a 192 dpi design, and soft-keyboard
 * toggles.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;


namespace RemoteControl_Client
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Compared with the version stored in profile.ini. A mismatch triggers the update handling
		/// in leseProfile.
		/// </summary>
		public const string version = "0.9.2";
		
		internal static string startupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		private static string profileDatei = startupPath + @"\profile.ini";
		
		public struct Einstellungen
		{
			public string profilVersion;
			public float empfindlichkeitMaus;
			public float empfindlichkeitScroll;
			public bool noPing;
		}
		
		/// <summary>
		/// The profile chosen in the main menu, assigned just before FormVerbinden opens, which
		/// reads its address, port and password.
		/// </summary>
		public static Profil profil = null;
		private static int profilIndex = 0;
		private Profil[] profile;
		public static Einstellungen einstellungen;
		private TalneriaPanel talneriaPanel;
		
		private static FormMain formMain = null;
		
		
		/// <summary>
		/// Kontruktur
		/// </summary>
		public FormMain()
		{
			InitializeComponent();
			// Lets the static speichereAktuellesProfil reach this instance's profile array.
			formMain = this;
			// Runs before Txt is set up, so a version change deletes the language file before
			// Txt.wähleSprache and Txt.init run.
			leseProfile();
			Txt.wähleSprache();
			Txt.init();
		}
		
		
		
		/// <summary>
		/// Wird beim starten des fromulares ausgeführt, defniert die System-Voreistellung und zeichnet die Komponenten
		/// </summary>
		void FormMain_Load(object sender, EventArgs e)
		{
			SoftInputPanelSchliessen();
			// The panel is built before Controls.Add. Its size is recalculated once it gets a
			// parent.
			talneriaPanel = new TalneriaPanel();
			talneriaPanel.Left = 0;
			talneriaPanel.Top  = 0;
			zeigeHauptmenü();
			labelWarten.Text = Txt.S(135, "Bitte warten...");
			labelWarten.Visible = false;
			this.Controls.Add(talneriaPanel);
		}
		
		
		private void zeigeHauptmenü()
		{
			Bitmap icon;
			Bitmap iconP;
			
			// Menu positions map to actions in talneriaPanel_MenüItemSelected_Hauptmenü. Positions
			// 2–6 are profile slots 0–4, 11 edits profiles, 12 opens About and 13 quits. Positions
			// 1 and 10 are headers.
			talneriaPanel.SP_SeiteNeu(talneriaPanel_MenüItemSelected_Hauptmenü);
			// The height and font are set on the shared header layout before any header is added,
			// so every header on the page uses them.
			talneriaPanel.SP_DefaultLayout_Header.SP_MenüItemHöhe = 50;
			talneriaPanel.SP_DefaultLayout_Header.SP_Schrift = new Font("Tahoma", 12, FontStyle.Bold);
			
			icon  = Properties.Resources.wireless_64_N;
			iconP = Properties.Resources.wireless_64_P;
			
			talneriaPanel.SP_AddMenüItemHeader(1, Txt.S(1, "Profile"));
			
			talneriaPanel.SP_AddMenüItemIconLabel(2,  icon, iconP, profile[0].bezeichnung);
			talneriaPanel.SP_AddMenüItemIconLabel(3,  icon, iconP, profile[1].bezeichnung);
			talneriaPanel.SP_AddMenüItemIconLabel(4,  icon, iconP, profile[2].bezeichnung);
			talneriaPanel.SP_AddMenüItemIconLabel(5,  icon, iconP, profile[3].bezeichnung);
			talneriaPanel.SP_AddMenüItemIconLabel(6,  icon, iconP, profile[4].bezeichnung);
			
			icon  = Properties.Resources.einstellungen_64_N;
			iconP = Properties.Resources.einstellungen_64_P;
			
			talneriaPanel.SP_AddMenüItemHeader(10, Txt.S(2, "Optionen"));
			
			talneriaPanel.SP_AddMenüItemIconLabel(11, icon, iconP, Txt.S(3, "Profile bearbeiten"));
			
			icon  = Properties.Resources.about_64_N;
			iconP = Properties.Resources.about_64_P;
			
			talneriaPanel.SP_AddMenüItemIconLabel(12, icon, iconP, Txt.S(4, "Über..."));

			icon  = Properties.Resources.exit_64_N;
			iconP = Properties.Resources.exit_64_P;

			talneriaPanel.SP_AddMenüItemIconLabel(13, icon, iconP, Txt.S(5, "Programm Beenden"));

			talneriaPanel.SP_SeiteZeige(TalneriaPanel.SP_Einblendrichtung.vonLinks);
		}
		
		
		void talneriaPanel_MenüItemSelected_Hauptmenü(TalneriaPanel.SP_MenüItem menüItem, EventArgs e)
		{
			// Verbinden
			
			if (menüItem.position >= 2 && menüItem.position <= 6)
			{
				// Turns the menu position into a slot index, for example position 4 gives slot 2.
				profilIndex = menüItem.position - 2;
				profil = profile[profilIndex];
				
				string ipAdresse = profil.ipAdresse + ":" + profil.port;
				
				FormVerbinden fv = new FormVerbinden(ipAdresse);
				
				fv.ShowDialog();
				// verbindenOk is a plain field, so it can still be read after Dispose.
				fv.Dispose();
				
				if (fv.verbindenOk)
				{
					labelWarten.Visible = true;
					this.Controls.Remove(talneriaPanel);
					// Removes the menu and lets the wait label paint before the overview form
					// opens. Once that form closes, the application ends instead of returning to
					// the menu.
					GC.Collect();
					Application.DoEvents();
					
					FormÜbersicht f = new FormÜbersicht();
					f.ShowDialog();
					f.Dispose();
					
					Application.Exit();
					return;
				}
			}
			
			
			// Profile bearbeiten
			
			if (menüItem.position == 11)
			{
				profileBearbeiten();
				return;
			}


			// Über

			if (menüItem.position == 12)
			{
				FormAbout f = new FormAbout();
				f.ShowDialog();
				f.Dispose();
				return;
			}


			// Das Programm beenden...

			if (menüItem.position == 13)
			{
				Close();
			}
		}
		

		
		private void profileBearbeiten()
		{
			Bitmap icon;
			Bitmap iconP;

			// The edit page uses its own positions. Positions 2–6 are the same slots, 8 opens the
			// settings and 9 goes back. Positions 1 and 7 are headers.
			talneriaPanel.SP_SeiteNeu(talneriaPanel_MenüItemSelected_ProfileBearbeiten);
			
			icon  = Properties.Resources.wireless_64_N;
			iconP = Properties.Resources.wireless_64_P;
			
			talneriaPanel.SP_AddMenüItemHeader(1, Txt.S(3, "Profile bearbeiten"));
			
			talneriaPanel.SP_AddMenüItemIconLabel(2,  icon, iconP, profile[0].bezeichnung);
			talneriaPanel.SP_AddMenüItemIconLabel(3,  icon, iconP, profile[1].bezeichnung);
			talneriaPanel.SP_AddMenüItemIconLabel(4,  icon, iconP, profile[2].bezeichnung);
			talneriaPanel.SP_AddMenüItemIconLabel(5,  icon, iconP, profile[3].bezeichnung);
			talneriaPanel.SP_AddMenüItemIconLabel(6,  icon, iconP, profile[4].bezeichnung);
			
			icon  = Properties.Resources.einstellungen_64_N;
			iconP = Properties.Resources.einstellungen_64_P;
			
			talneriaPanel.SP_AddMenüItemHeader(7, Txt.S(8, "Optionen"));
			
			talneriaPanel.SP_AddMenüItemIconLabel(8, icon, iconP, Txt.S(150, "Einstellungen"));
			
			icon  = Properties.Resources.zurück_64_N;
			iconP = Properties.Resources.zurück_64_P;
			
			talneriaPanel.SP_AddMenüItemIconLabel(9, icon, iconP, Txt.S(9, "Zurück"));
			
			talneriaPanel.SP_SeiteZeige(TalneriaPanel.SP_Einblendrichtung.vonRechts);
		}


		
		void talneriaPanel_MenüItemSelected_ProfileBearbeiten(TalneriaPanel.SP_MenüItem menüItem, EventArgs e)
		{
			if (menüItem.position >= 2 && menüItem.position <= 6)
			{
				int pos = menüItem.position - 2;
				FormProfilBearbeiten fp = new FormProfilBearbeiten(profile[pos]);
				fp.ShowDialog();
				// The slot takes whatever the dialog returns. Only the row label is renamed, so
				// the page is not rebuilt.
				profile[pos] = fp.verändertesProfil();
				fp.Dispose();
				talneriaPanel.SP_RenameMenüpunkt(menüItem.position, profile[pos].bezeichnung);
			}
			
			if (menüItem.position == 8)
			{
				FormEinstellungen fp = new FormEinstellungen();
				fp.ShowDialog();
				fp.Dispose();
			}
			
			if (menüItem.position == 9)
			{
				// Changes are written to the file only when leaving the edit page through Zurück.
				speichereProfile();
				zeigeHauptmenü();
			}
		}



		/// <summary>
		/// Liest die Profile aus der Profile.Ini
		/// </summary>
		private void leseProfile()
		{
			// Slot i uses keys with the suffix _i, for example port_2 for slot 2. A missing key
			// falls back to the default shown.
			profile = new Profil[5];
			ConfigManager.ConfigLoader loader = new ConfigManager.ConfigLoader(profileDatei);
			for (int i=0; i<5; i++)
			{
				profile[i] = new Profil();
				profile[i].bezeichnung = loader.ReadString("bezeichnung_" + i, "(Leeres Profil)");
				profile[i].ipAdresse   = loader.ReadString("ipadresse_"   + i, "127.0.0.1");
				profile[i].port        = loader.ReadInt   ("port_"        + i, 8001);
				profile[i].passwort    = decrypt(loader.ReadString("passwort_" + i, ""));
				profile[i].letzterMediaPlayer = loader.ReadString("letztermediaplayer_"   + i, "WINAMP");
				string verbindungsart = loader.ReadString("verbindungsart_" + i, "WLAN");
				// Any stored value other than BLUETOOTH, including a missing key, becomes WLAN.
				// Saving writes the enum name in upper case, so both values round-trip.
				if (verbindungsart == "BLUETOOTH")
					profile[i].verbindungsart = Profil.Verbindungsart.Bluetooth;
				else
					profile[i].verbindungsart = Profil.Verbindungsart.WLAN;
			}
			
			einstellungen = new Einstellungen();
			einstellungen.profilVersion = loader.ReadString("version", "");
			einstellungen.empfindlichkeitMaus   = loader.ReadFloat("sensityMaus", 1f);
			einstellungen.empfindlichkeitScroll = loader.ReadFloat("sensityScroll", 2f);
			einstellungen.noPing                = loader.ReadBool("noping", false);
			
			// Bei Programmupdate...
			if (einstellungen.profilVersion != version)
			{
				// Sprachdatei löschen...
				try
				{
					File.Delete(Txt.SprachDatei);
				}
				catch {}
				
				einstellungen.profilVersion = version;
				// Stamps the current version into the file right away, so this handling runs only
				// once per version.
				speichereProfile();
			}
		}
		
		
		
		private void speichereProfile()
		{
			ConfigManager.ConfigSaver saver = new ConfigManager.ConfigSaver(profileDatei);
			for (int i=0; i<5; i++)
			{
				saver.WriteValue("bezeichnung_" + i, profile[i].bezeichnung);
				saver.WriteValue("ipadresse_" + i, profile[i].ipAdresse);
				saver.WriteValue("port_" + i, profile[i].port);
				saver.WriteValue("passwort_" + i, crypt(profile[i].passwort));
				saver.WriteValue("letztermediaplayer_" + i, profile[i].letzterMediaPlayer);
				saver.WriteValue("verbindungsart_" + i, profile[i].verbindungsart.ToString().ToUpper());
			}
			saver.WriteValue("version", einstellungen.profilVersion);
			saver.WriteValue("sensityMaus", einstellungen.empfindlichkeitMaus);
			saver.WriteValue("sensityScroll", einstellungen.empfindlichkeitScroll);
			// The key is written only when the option is on. When it is off, the key is absent,
			// which reads back as false.
			if (einstellungen.noPing)
				saver.WriteValue("noping", true);
			saver.Finish();
		}
		
		
		
		/// <summary>
		/// Must run only after a profile was chosen in the main menu, because it writes the media
		/// player back into slot profilIndex. It then saves all five slots and the settings.
		/// </summary>
		public static void speichereAktuellesProfil()
		{
			formMain.profile[profilIndex].letzterMediaPlayer = profil.letzterMediaPlayer;
			
			ConfigManager.ConfigSaver saver = new ConfigManager.ConfigSaver(profileDatei);
			for (int i=0; i<5; i++)
			{
				saver.WriteValue("bezeichnung_" + i, formMain.profile[i].bezeichnung);
				saver.WriteValue("ipadresse_" + i, formMain.profile[i].ipAdresse);
				saver.WriteValue("port_" + i, formMain.profile[i].port);
				saver.WriteValue("passwort_" + i, crypt(formMain.profile[i].passwort));
				saver.WriteValue("letztermediaplayer_" + i, formMain.profile[i].letzterMediaPlayer);
				saver.WriteValue("verbindungsart_" + i, formMain.profile[i].verbindungsart.ToString().ToUpper());
			}
			saver.WriteValue("version", einstellungen.profilVersion);
			saver.WriteValue("sensityMaus", einstellungen.empfindlichkeitMaus);
			saver.WriteValue("sensityScroll", einstellungen.empfindlichkeitScroll);
			if (einstellungen.noPing)
				saver.WriteValue("noping", true);
			saver.Finish();
		}
		
		
		
		
		/// <summary>
		/// Key bytes for crypt and decrypt. Both index it with i % 5.
		/// </summary>
		private static byte[] crypto = new byte[] {1, 2, 3, 4, 5, 6};
		
		/// <summary>
		/// Casts each character to a byte, adds the key byte at position i % 5 and Base64-encodes
		/// the result. An empty string is returned unchanged.
		/// </summary>
		public static string crypt(string text)
		{
			if (text == "")
				return text;
			byte[] buffer = new byte[text.Length];
			for (int i=0; i<text.Length; i++)
			{
				byte character = (byte)text[i];
				byte cr = crypto[ i % 5];
				buffer[i] = (byte)(character + cr);
			}
			return Convert.ToBase64String(buffer);
		}
		
		
		public static string decrypt(string text)
		{
			if (text == "")
				return text;
			// Reverses crypt by Base64-decoding and subtracting the same key byte at each
			// position. An empty string stays empty, because crypt stores empty passwords
			// unencoded.
			byte[] buffer = Convert.FromBase64String(text);
			string result = "";
			for (int i=0; i<buffer.Length; i++)
			{
				byte character = buffer[i];
				byte cr = crypto[ i % 5];
				result += (char)(byte)(character - cr);
			}
			return result;
		}
		
		
		
		/// <summary>
		/// -1 means the DPI has not been measured yet. The first caller that needs it triggers
		/// ermittleDpi.
		/// </summary>
		private static float dpiCache = -1f;
		
		public static int berechneDPI(int wert)
		{
			if (dpiCache == -1)
				ermittleDpi();
			if (dpiCache != 192)
			{
				// Scales a length designed for 192 dpi to the screen. For example, 64 at 96 dpi
				// gives 64 / 192 × 96 = 32.
				wert = Convert.ToInt32( ((float)wert) / 192 * dpiCache );
			}
			return wert;
		}
		
		public static float getDPI()
		{
			if (dpiCache == -1)
				ermittleDpi();
			return dpiCache;
		}
		
		
		public static Bitmap getBitmapDpi(Bitmap bild)
		{
			// Null is passed through because addMenüItem calls this for missing hover icons.
			if (bild == null)
				return null;
			if (dpiCache == -1)
				ermittleDpi();
			if (dpiCache != 192)
			{
				int bx = berechneDPI(bild.Width);
				int by = berechneDPI(bild.Height);
				Rectangle src = new Rectangle(0, 0, bild.Width, bild.Height);
				Rectangle des = new Rectangle(0, 0, bx, by);
				// Returns a new scaled copy, while at 192 dpi the original bitmap itself is
				// returned.
				Bitmap dpiBitmap = new Bitmap(bx, by);
				Graphics graphics = Graphics.FromImage(dpiBitmap);
				graphics.DrawImage(bild, des, src, GraphicsUnit.Pixel);
				graphics.Dispose();
				return dpiBitmap;
			}
			else
			{
				return bild;
			}
		}
		
		
		private static void ermittleDpi()
		{
			if (dpiCache == -1)
			{
				// Reads the vertical DPI from a throwaway 1×1 bitmap's Graphics object.
				Bitmap b = new Bitmap(1, 1);
				Graphics graphics = Graphics.FromImage(b);
				dpiCache = graphics.DpiY;
				graphics.Dispose();
				b.Dispose();
			}
		}
		
		
		
		#region SoftInputPanel
		public static void SoftInputPanelÖffnen()
		{	
			// Any exception from creating the input panel is ignored, so the call does nothing
			// where no soft keyboard exists.
			try
			{
				Microsoft.WindowsCE.Forms.InputPanel inputPanel = new Microsoft.WindowsCE.Forms.InputPanel();
				inputPanel.Enabled = true;
			}
			catch {}
		}
		
		
		public static void SoftInputPanelSchliessen()
		{
			try
			{
				Microsoft.WindowsCE.Forms.InputPanel inputPanel = new Microsoft.WindowsCE.Forms.InputPanel();
				inputPanel.Enabled = false;
			}
			catch {}
		}
		#endregion
	}
}
