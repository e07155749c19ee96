/*
 * Drives each control screen of the client against a local Server instance and checks the command
 * lines the server receives. mitServer starts the server with the given arguments, connects on the
 * UI thread through Ui.Lauf, runs one test body and then disconnects, so each body begins with an
 * open connection. Inside a body the form is shown and its buttons are tapped or held through Ui.
 * s.Erwarte checks that an expected line arrived, and s.Anzahl and s.Zeilen count and list what
 * came in. Dialoge answers the windows a form opens.
 */
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ConfigManager;
using NorreTec;
using RemoteControl_Client;
using Xunit;

/// <summary> J9 to J14: the control screens, connected to the stand-in server. </summary>
public class SteuerungTests
{
	/// <summary>
	/// Disconnecting in finally leaves no open connection behind even when an assertion in the body
	/// fails, and the server is disposed only after Ui.Lauf returns.
	/// </summary>
	static void mitServer(string[] args, System.Action<Server> test)
	{
		using (Server s = new Server(args))
		{
			Ui.Lauf(() =>
			{
				Assert.Equal("OK!", Ui.Verbinde(s));
				try { test(s); }
				finally { ClassVerbinden.trennen(); }
			});
		}
	}

	[Fact]
	public void Player_zeigt_die_Infos_sendet_Knöpfe_wechselt_die_Seite_und_merkt_sich_den_Player()
	{
		Ui.SchreibeProfile();
		File.WriteAllText(Txt.SprachDatei, "");
		// A 600-character entry checks that the fifth playlist line shows a long title without
		// shortening it.
		string lang = "A5 - " + new string('x', 600);
		mitServer(new[] { "-playlist", Server.Datei("A1 - S1", "A2 - S2", "A3 - S3", "A4 - S4", lang, "A6 - S6") }, s =>
		{
			new FormMain();
			// The noping flag set here is later found saved in the profile file.
			FormMain.einstellungen.noPing = true;
			FormControlPlayer f = new FormControlPlayer();
			f.Show();
			Label titel = Ui.Element<Label>(f, "labelTitel");
			Label zeile1 = Ui.Element<Label>(f, "labelPlaylist1");
			Label zeile2 = Ui.Element<Label>(f, "labelPlaylist2");
			Ui.Warte(() => titel.Text == "A1\nS1");
			Assert.Equal("A1 - S1", zeile1.Text);
			Assert.Equal(Color.Red, zeile1.ForeColor);
			Assert.Equal("0:00 / ???", Ui.Element<Label>(f, "labelSpieldauer").Text);
			Assert.Equal(lang, Ui.Element<Label>(f, "labelPlaylist5").Text);

			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonPlayer5"));
			s.Erwarte("WINAMP/NEXTTRACK");
			Ui.Warte(() => titel.Text == "A2\nS2" && zeile2.ForeColor == Color.Red && zeile1.ForeColor == Color.Black);

			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonPlayerSwitch"));
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonPlayer1"));
			s.Erwarte("WINAMP/VOLDOWN");

			// Closed without a choice, the display goes on refreshing.
			using (new Dialoge(x => x.Close()))
			{
				Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonPlayerwahl"));
			}
			// Two more ALLINFOS requests than counted now show that polling went on after the
			// chooser was closed without a choice.
			s.Erwarte("WINAMP/ALLINFOS", s.Anzahl("WINAMP/ALLINFOS") + 2);

			using (new Dialoge(x => Ui.Klick(Ui.Text(x, "SMPlayer"))))
			{
				Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonPlayerwahl"));
			}
			// One refresh a second: the thread of the player before has ended.
			int abfragen = s.Anzahl("SMPLAYER/TRACKNAME");
			System.Diagnostics.Stopwatch uhr = System.Diagnostics.Stopwatch.StartNew();
			// The condition turns true after about four seconds, inside the 6000 ms limit; at one
			// poll a second, between two and five TRACKNAME requests leave room for timing.
			Ui.Warte(() => uhr.ElapsedMilliseconds > 4000, 6000);
			Assert.InRange(s.Anzahl("SMPLAYER/TRACKNAME") - abfragen, 2, 5);
			// Choosing SMPlayer saves it as letztermediaplayer_0 in the profile file, next to the
			// noping flag.
			Assert.Equal("SMPLAYER", new ConfigLoader(Ui.ProfilDatei).ReadString("letztermediaplayer_0", ""));
			Assert.True(new ConfigLoader(Ui.ProfilDatei).ReadBool("noping", false));
			s.Erwarte("SMPLAYER/TRACKNAME");
			Ui.Warte(() => zeile1.Text == "Anzeigen der Playlist nicht möglich.");
			// Holding the button repeats the command, so VOLUP is expected twice.
			Ui.Halte(Ui.Element<TalneriaButton>(f, "talneriaButtonPlayer2"));
			s.Erwarte("SMPLAYER/VOLUP", 2);
			f.Close();
		});
	}

	[Fact]
	public void Maus_Ziehen_mit_Empfindlichkeit_Rad_am_Rand_Tippen_und_Knöpfe()
	{
		mitServer(new string[0], s =>
		{
			// Mouse sensitivity 2 doubles each move: the drag from (100,100) to (112,96) is
			// (12,-4) and reaches the server as 24/-8.
			FormMain.einstellungen.empfindlichkeitMaus = 2;
			FormMain.einstellungen.empfindlichkeitScroll = 1;
			FormControlMaus f = new FormControlMaus();
			f.Show();
			Assert.Equal(f.ClientSize.Height, Ui.Element<Panel>(f, "panelTasten").Bottom);
			Panel fläche = Ui.Element<Panel>(f, "panelMaus");
			Ui.Drücke(fläche, 100, 100);
			Ui.Ziehe(fläche, 112, 96);
			Ui.Lasse(fläche, 112, 96);
			s.Erwarte("MAUS/MOVE/24/-8");
			// A vertical drag starting at x=450 is expected as a wheel step: 12 pixels down with
			// scroll sensitivity 1 arrives as WHEEL/-12.
			Ui.Drücke(fläche, 450, 100);
			Ui.Ziehe(fläche, 450, 112);
			Ui.Lasse(fläche, 450, 112);
			s.Erwarte("MAUS/WHEEL/-12");
			// Pressing and releasing at one point is a tap, sent as a left click.
			Ui.Drücke(fläche, 200, 200);
			Ui.Lasse(fläche, 200, 200);
			s.Erwarte("MAUS/LINKS");
			// A fast drag: every move reaches the server, in order.
			Ui.Drücke(fläche, 0, 300);
			// Each step moves i pixels further, so the deltas run from 1 to 40, doubled to 2
			// through 80, and the last one is MOVE/80/0.
			int x = 0;
			for (int i = 1; i <= 40; i++)
				Ui.Ziehe(fläche, x += i, 300);
			s.Erwarte("MAUS/MOVE/80/0");
			// Filtering on a trailing /0 leaves out the earlier 24/-8 move, so exactly the forty
			// drag moves are compared, in order.
			Assert.Equal(Enumerable.Range(1, 40).Select(i => "MAUS/MOVE/" + 2 * i + "/0"), s.Zeilen().Where(z => z.StartsWith("MAUS/MOVE/") && z.EndsWith("/0")));
			TalneriaButton halten = Ui.Element<TalneriaButton>(f, "talneriaButtonLHalten");
			Ui.Klick(halten);
			s.Erwarte("MAUS/HALTL_START");
			// After the hold starts, the button shows L-Los for letting go.
			Assert.Equal("L-Los", halten.Label);
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonRechts"));
			s.Erwarte("MAUS/RECHTS");
			// The button taps added no second left click.
			Assert.Equal(1, s.Anzahl("MAUS/LINKS"));
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonTastatur"));
			Assert.Equal("Tastatur", f.öffnenBefehl);
		});
	}

	[Fact]
	public void Tastatur_Zeichen_mit_Steuertaste_für_eine_Taste_Sondertasten_und_F_Tasten()
	{
		mitServer(new string[0], s =>
		{
			FormControlTastatur f = new FormControlTastatur();
			f.Show();
			// The three digits are modifier flags with Ctrl first; 97 and 98 are the character
			// codes of a and b.
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonCtrl"));
			Ui.Tippe(f, 'a');
			s.Erwarte("TASTATUR/NORMAL/100/97");
			// Ctrl applies to one key only, so b goes out with 000.
			Ui.Tippe(f, 'b');
			s.Erwarte("TASTATUR/NORMAL/000/98");
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonAlt"));
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonShift"));
			// Alt and Shift together set the last two digits, giving 011 for Tab.
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonTab"));
			s.Erwarte("TASTATUR/SPEZIAL/011/TAB");
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonF"));
			// All twelve F keys must lie inside the form's client area.
			for (int i = 1; i <= 12; i++)
				Assert.True(f.ClientRectangle.Contains(Ui.Knopf(f, "F" + i).Bounds), "F" + i);
			Ui.Klick(Ui.Knopf(f, "F5"));
			s.Erwarte("TASTATUR/SPEZIAL/000/F5");
			// The F panel closes after one key, and the modifiers were already cleared by the Tab
			// before.
			Assert.Null(Ui.Knopf(f, "F5"));
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonMaus"));
			Assert.Equal("Maus", f.öffnenBefehl);
		});
	}

	[Fact]
	public void Präsentation_sendet_die_Tasten_der_Knöpfe()
	{
		mitServer(new string[0], s =>
		{
			FormControlPräsentation f = new FormControlPräsentation();
			f.Show();
			foreach (string knopf in new[] { "Weiter", "Zurück", "Starten", "Anfang", "Ende", "Schwarz", "Weiss" })
				Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButton" + knopf));
			// Keys are expected in the order of the buttons: Weiter PGDN, Zurück PGUP, Starten F5,
			// Anfang HOME, Ende END, Schwarz b, Weiss w.
			foreach (string taste in new[] { "{PGDN}", "{PGUP}", "{F5}", "{HOME}", "{END}", "b", "w" })
				s.Erwarte("SLIDESHOW/" + taste);
		});
	}

	[Fact]
	public void MediaCenter_sendet_Knöpfe_und_wiederholt_beim_Halten()
	{
		mitServer(new string[0], s =>
		{
			FormControlMCE f = new FormControlMCE();
			f.Show();
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonOk"));
			s.Erwarte("MCE/OK");
			// Holding repeats the command, so VOLUP is expected twice.
			Ui.Halte(Ui.Element<TalneriaButton>(f, "talneriaButtonLauter"));
			s.Erwarte("MCE/VOLUP", 2);
		});
	}

	[Fact]
	public void Benutzerbefehle_vom_Server_und_Start_nach_Index_ohne_Befehle_ein_Hinweis()
	{
		mitServer(new[] { "-befehle", Server.Datei("Notepad", "Rechner", "C", "D", "E", "F", "G", "H", "Neunter") }, s =>
		{
			FormBenutzerbefehl f = new FormBenutzerbefehl();
			f.Show();
			// The list of commands is ready once labelWarten is hidden.
			Ui.Warte(() => !Ui.Element<Label>(f, "labelWarten").Visible);
			// Built on the form's own thread, where it is painted.
			Assert.False(Ui.Text(f, "Rechner").InvokeRequired);
			Ui.Klick(Ui.Text(f, "Rechner"));
			// Rechner is second in the file, so its index is 1; the server then logs START with
			// the name.
			s.Erwarte("USERACTION/START/1");
			s.Erwarte("START Rechner");
			// Nine commands: the ninth starts, the screen stays open.
			Ui.Klick(Ui.Text(f, "Neunter"));
			s.Erwarte("START Neunter");
			Assert.True(f.Visible);
		});
		// A server started without commands makes the form show the hint instead of a list.
		mitServer(new string[0], s =>
		{
			FormBenutzerbefehl f = new FormBenutzerbefehl();
			f.Show();
			Ui.Warte(() => Ui.Text(f, "Kein Benutzerbefehl definiert") != null);
		});
	}
}
