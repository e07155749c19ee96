/*
 * Covers connecting, the overview menu and a lost connection against a local Server instance.
 * verbinde sets FormMain.profil, shows FormVerbinden modally, collects the messages Dialoge caught
 * and reports verbindenOk. anmelden logs in as a second raw TCP client to show that the first one
 * has let go. The last two tests start the client as a separate process through Prozess.Starte,
 * tap the first profile with tippeProfil and check the text the process prints.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NorreTec;
using RemoteControl_Client;
using Xunit;

/// <summary> J7, J8 and J15: connecting, the overview and a lost connection, against the stand-in server. </summary>
public class VerbindenTests
{
	/// <summary> Connects as a tap on a profile does; returns whether the overview would open. </summary>
	static bool verbinde(int port, string passwort, List<string> meldungen, System.Action<Form> handler = null)
	{
		Ui.NeueVerbindung();
		FormMain.profil = new Profil { ipAdresse = "127.0.0.1", port = port, passwort = passwort };
		FormVerbinden fv = new FormVerbinden("127.0.0.1:" + port);
		using (Dialoge d = new Dialoge(handler ?? (x => { })))
		{
			d.Formen.Add(fv);
			fv.ShowDialog();
			meldungen.AddRange(d.Meldungen);
		}
		// Disconnecting after each attempt lets the next call start unconnected against the same
		// server.
		ClassVerbinden.trennen();
		return fv.verbindenOk;
	}

	/// <summary> A second client logs in only once the stand-in is free of the first. </summary>
	static string anmelden(int port)
	{
		using (TcpClient c = new TcpClient("127.0.0.1", port))
		{
			// The 3-second timeout stops a silent server from hanging the test; 16 bytes hold the
			// short OK! reply.
			c.ReceiveTimeout = 3000;
			// The login carries version 0.9.2 and an empty password field.
			byte[] login = Encoding.UTF8.GetBytes("LOGIN/0.9.2/#");
			c.GetStream().Write(login, 0, login.Length);
			byte[] antwort = new byte[16];
			return Encoding.UTF8.GetString(antwort, 0, c.GetStream().Read(antwort, 0, 16));
		}
	}

	[Fact]
	public void Verbinden_jede_Antwort_des_Servers()
	{
		Ui.Lauf(() =>
		{
			List<string> meldungen = new List<string>();
			using (Server s = new Server("-passwort", "geheim"))
			{
				Assert.True(verbinde(s.Port, "geheim", meldungen));
				// With no password in the profile the client asks through FormPasswort; the
				// handler fills it in and goes on.
				Assert.True(verbinde(s.Port, "", meldungen, x =>
				{
					if (!(x is FormPasswort))
						return;
					Ui.Element<TextBox>(x, "textBoxPasswort").Text = "geheim";
					Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonWeiter"));
				}));
				// Both successful logins sent the password through FormMain.crypt, once from the
				// profile and once from the form.
				s.Erwarte("LOGIN/0.9.2/" + FormMain.crypt("geheim"), 2);
				Assert.False(verbinde(s.Port, "falsch", meldungen));
				// Only the wrong password produced a message.
				Assert.Equal(new[] { "Das angegebene Passwort ist falsch!" }, meldungen);
			}
			meldungen.Clear();
			// Started with -version 0.9.1, the server makes the 0.9.2 client report a version
			// mismatch.
			using (Server s = new Server("-version", "0.9.1"))
			{
				Assert.False(verbinde(s.Port, "", meldungen));
				Assert.Equal(new[] { "Die Version vom Client und Server stimmt nicht überein." }, meldungen);
			}
		});
	}

	[Fact]
	public void Übersicht_öffnet_jede_Steuerung_pingt_und_trennt_beim_Beenden()
	{
		using (Server s = new Server())
		{
			Ui.Lauf(() =>
			{
				Assert.Equal("OK!", Ui.Verbinde(s));
				// With pinging on, a PING reaches the server while the overview is open.
				FormMain.einstellungen.noPing = false;
				FormÜbersicht f = new FormÜbersicht();
				f.Show();
				List<string> geöffnet = new List<string>();
				// Each opened form is recorded by its type name and closed at once.
				using (new Dialoge(x => { geöffnet.Add(x.GetType().Name); x.Close(); }))
				{
					foreach (string eintrag in new[] { "Media Player", "Maus", "Tastatur", "Präsentation", "Windows Media Center", "Benutzerbefehle" })
						Ui.Klick(Ui.Text(f, eintrag));
				}
				Assert.Equal(new[] { "FormControlPlayer", "FormControlMaus", "FormControlTastatur", "FormControlPräsentation", "FormControlMCE", "FormBenutzerbefehl" }, geöffnet);
				s.Erwarte("PING");
				Ui.Klick(Ui.Text(f, "Remote Control Beenden"));
				// The server accepts a new login after Beenden, so the client has disconnected.
				Assert.Equal("OK!", anmelden(s.Port));
			});
		}
	}

	/// <summary> A tap on profile 1 of the main menu; message boxes are answered and printed, Abbrechen is tapped when given. </summary>
	static void tippeProfil(FormMain f, bool abbrechen)
	{
		Dialoge d = new Dialoge(x =>
		{
			if (abbrechen && x is FormVerbinden)
			{
				// The one-second pause lets the connection attempt get under way before Abbrechen
				// is tapped.
				Thread.Sleep(1000);
				Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonAbbrechen"));
			}
		});
		// Messages go to standard output, which the tests check in the text returned by
		// Prozess.Starte.
		d.Gemeldet = System.Console.WriteLine;
		Ui.Klick(Ui.Text(f, "(Leeres Profil)"));
	}

	static void verbinde(FormMain f) { tippeProfil(f, false); }
	static void verbindeUndBrichAb(FormMain f) { tippeProfil(f, true); }

	[Fact]
	public void Abbrechen_beim_schweigenden_Server_und_ein_unerreichbarer_Server_beenden_das_Programm()
	{
		// Port 0 takes a free port; the listener accepts but never answers, so only Abbrechen ends
		// the attempt.
		TcpListener schweigt = new TcpListener(System.Net.IPAddress.Loopback, 0);
		schweigt.Start();
		Ui.SchreibeProfile("port_0 = " + ((System.Net.IPEndPoint)schweigt.LocalEndpoint).Port);
		Prozess.Starte(verbindeUndBrichAb, () => schweigt.AcceptTcpClient());
		// Once the listener is stopped, nothing listens on that port, so the second run meets an
		// unreachable server.
		schweigt.Stop();
		Assert.Contains("Mit dem Server 127.0.0.1 konnte keine Verbindung hergestellt werden.", Prozess.Starte(verbinde));
	}

	[Fact]
	public void Verbindungsverlust_meldet_sich_und_beendet_das_Programm()
	{
		using (Server s = new Server())
		{
			Ui.SchreibeProfile("port_0 = " + s.Port);
			string ausgabe = Prozess.Starte(verbinde, () =>
			{
				// Waiting for a first PING makes sure the connection is up before the server is
				// disposed.
				Assert.True(SpinWait.SpinUntil(() => s.Anzahl("PING") > 0, 20000));
				s.Dispose();
			}, 40000);
			// The lost-connection message must be the only output.
			Assert.Equal("Die Verbindung mit dem Server wurde getrennt.", ausgabe.Trim());
		}
	}
}
