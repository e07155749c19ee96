/*
 * Tests the client's main menu, profile editor, settings, about box, config files and password
 * encoding. It drives FormMain through Ui, answers its modal dialogs with Dialoge and reads
 * profile.ini back. Each UI test rewrites the profile file first and runs inside Ui.Lauf.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ConfigManager;
using NorreTec;
using RemoteControl_Client;
using Xunit;

/// <summary> J2 to J6: texts, main menu, profiles, settings and about, through FormMain. </summary>
public class ProfileTests
{
	/// <summary>
	/// An empty language file must exist, because when the file is absent Txt.wähleSprache starts
	/// the picker and ends the process. With no entries in the file, every text falls back to its
	/// German default.
	/// </summary>
	static FormMain starteHauptmenü()
	{
		File.WriteAllText(Txt.SprachDatei, "");
		FormMain f = new FormMain();
		f.Show();
		return f;
	}

	[Fact]
	public void Texte_kommen_aus_der_Sprachdatei_mit_eingesetzten_Werten_sonst_deutsch()
	{
		Ui.Lauf(() =>
		{
			// Text 7 carries {1}, which Txt.S replaces with the version, giving "Ausgabe 0.9.2".
			// After the file is deleted the loader finds nothing and the German default returns.
			File.WriteAllText(Txt.SprachDatei, "7 = Ausgabe {1}\n");
			Txt.init();
			Assert.Equal("Ausgabe 0.9.2", Ui.Element<Label>(new FormAbout(), "labelVersion").Text);
			File.Delete(Txt.SprachDatei);
			Txt.init();
			Assert.Equal("Version: 0.9.2", Ui.Element<Label>(new FormAbout(), "labelVersion").Text);
		});
	}

	[Fact]
	public void Hauptmenü_zeigt_die_fünf_Profile_Tippen_auf_den_Text_wählt_und_Beenden_schließt()
	{
		Ui.SchreibeProfile("bezeichnung_2 = Büro");
		Ui.Lauf(() =>
		{
			FormMain f = starteHauptmenü();
			Assert.NotNull(Ui.Text(f, "Büro"));
			Assert.NotNull(Ui.Text(f, "(Leeres Profil)"));
			string version = null;
			Image logo = null;
			// The About box opens modally inside the click, so Dialoge reads its label and logo
			// from its timer while the click is still running, then closes it.
			using (new Dialoge(x =>
			{
				version = Ui.Element<Label>(x, "labelVersion").Text;
				logo = Ui.Element<PictureBox>(x, "pictureBoxLogo").Image;
				x.Close();
			}))
			{
				Ui.Klick(Ui.Text(f, "Über..."));
			}
			Assert.Equal("Version: 0.9.2", version);
			Assert.NotNull(logo);
			Ui.Klick(Ui.Text(f, "Programm Beenden"));
			Assert.False(f.Visible);
		});
	}

	[Fact]
	public void Profil_bearbeiten_prüft_den_Port_speichert_verschlüsselt_und_löscht_nach_Rückfrage()
	{
		Ui.SchreibeProfile();
		Ui.Lauf(() =>
		{
			FormMain f = starteHauptmenü();
			Control menüZeile = Ui.Text(f, "Profile bearbeiten");
			Ui.Klick(menüZeile);
			// Choosing the menu entry rebuilds the menu, so the old row is disposed and rows must
			// be looked up again.
			Assert.True(menüZeile.IsDisposed);
			Control profilZeile = Ui.Text(f, "(Leeres Profil)");
			bool offenNachFehler = false;
			// One handler serves both dialogs. The profile form first gets the non-numeric port
			// "acht", which raises the message box and keeps the form open. It then gets a valid
			// port and opens a nested password dialog, which the FormPasswort branch answers.
			using (Dialoge d = new Dialoge(x =>
			{
				if (x is FormPasswort)
				{
					Ui.Element<TextBox>(x, "textBoxPasswort").Text = "geheim";
					Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonWeiter"));
					return;
				}
				Ui.Element<TextBox>(x, "textBoxBezeichnung").Text = "Wohnzimmer";
				Ui.Element<TextBox>(x, "textBoxIp").Text = "10.0.0.7";
				Ui.Element<TextBox>(x, "textBoxPort").Text = "acht";
				Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonZurück"));
				offenNachFehler = x.Visible;
				Ui.Element<TextBox>(x, "textBoxPort").Text = "9000";
				Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonPasswort"));
				Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonZurück"));
			}))
			{
				Ui.Klick(profilZeile);
				Assert.Equal(new[] { "Die Port-Angabe muss eine Zahl sein" }, d.Meldungen);
			}
			Assert.True(offenNachFehler);
			Assert.True(profilZeile.IsDisposed);
			Ui.Klick(Ui.Text(f, "Zurück"));
			Assert.NotNull(Ui.Text(f, "Wohnzimmer"));
			// The new profile lands in slot 0, with its password stored as crypt's output rather
			// than as plain text.
			ConfigLoader gespeichert = new ConfigLoader(Ui.ProfilDatei);
			Assert.Equal("10.0.0.7", gespeichert.ReadString("ipadresse_0", ""));
			Assert.Equal(9000, gespeichert.ReadInt("port_0", 0));
			Assert.Equal(FormMain.crypt("geheim"), gespeichert.ReadString("passwort_0", ""));
			Assert.NotEqual("geheim", gespeichert.ReadString("passwort_0", ""));

			Ui.Klick(Ui.Text(f, "Profile bearbeiten"));
			// Antwort Yes answers the delete question; the emptied slot then reads back with port
			// 8001 in place of 9000.
			using (Dialoge d = new Dialoge(x => Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonLöschen"))) { Antwort = DialogResult.Yes })
			{
				Ui.Klick(Ui.Text(f, "Wohnzimmer"));
				Assert.Equal(new[] { "Soll das Profil gelöscht werden?" }, d.Meldungen);
			}
			Ui.Klick(Ui.Text(f, "Zurück"));
			Assert.Null(Ui.Text(f, "Wohnzimmer"));
			Assert.Equal(8001, new ConfigLoader(Ui.ProfilDatei).ReadInt("port_0", 0));
		});
	}

	/// <summary>
	/// Dialogs that the program never disposed crashed it on the finalizer thread once they were
	/// collected: they laid out their owner, whose fonts were already finalized.
	/// </summary>
	[Fact]
	public void Nach_Profilen_Passwort_Einstellungen_und_Speicherbereinigung_läuft_das_Programm_weiter()
	{
		Ui.SchreibeProfile();
		// Runs in a separate client process, because a crash on the finalizer thread only shows
		// there, as a non-zero exit code.
		Prozess.Starte(vieleDialoge);
	}

	static void vieleDialoge(FormMain f)
	{
		Dialoge d = new Dialoge(x =>
		{
			if (x is FormPasswort)
			{
				Ui.Element<TextBox>(x, "textBoxPasswort").Text = "geheim";
				Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonWeiter"));
				return;
			}
			if (x is FormProfilBearbeiten)
			{
				Ui.Element<TextBox>(x, "textBoxBezeichnung").Text = "Büro";
				TextBox port = Ui.Element<TextBox>(x, "textBoxPort");
				port.Text = "80x1";
				Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonZurück"));
				port.Text = "8001";
				Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonPasswort"));
			}
			x.Close();
		});
		// Each round opens the editor on the empty profile twice and then the settings, with the
		// handler closing every dialog. It then forces a collection and waits for finalizers while
		// the program keeps running.
		for (int runde = 0; runde < 2; runde++)
		{
			Ui.Klick(Ui.Text(f, "Profile bearbeiten"));
			Ui.Klick(Ui.Text(f, "(Leeres Profil)"));
			Ui.Klick(Ui.Text(f, "(Leeres Profil)"));
			Ui.Klick(Ui.Text(f, "Einstellungen"));
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Ui.Klick(Ui.Text(f, "Zurück"));
		}
		// Disposing Dialoge stops its timer and rethrows any handler error before quitting; after
		// that the process must end with code 0.
		d.Dispose();
		Ui.Klick(Ui.Text(f, "Programm Beenden"));
	}

	[Fact]
	public void Einstellungen_gehen_an_die_Maus_und_in_die_Profildatei()
	{
		Ui.SchreibeProfile();
		Ui.Lauf(() =>
		{
			FormMain f = starteHauptmenü();
			Ui.Klick(Ui.Text(f, "Profile bearbeiten"));
			using (new Dialoge(x =>
			{
				// Slider position 7 shows up as sensitivity 2 in FormMain.einstellungen at once,
				// but reaches profile.ini only after leaving with Zurück.
				Ui.Element<TrackBar>(x, "trackBarMaus").Value = 7;
				Ui.Klick(Ui.Element<TalneriaButton>(x, "talneriaButtonZurück"));
			}))
			{
				Ui.Klick(Ui.Text(f, "Einstellungen"));
			}
			Assert.Equal(2f, FormMain.einstellungen.empfindlichkeitMaus);
			Ui.Klick(Ui.Text(f, "Zurück"));
			Assert.Equal(2f, new ConfigLoader(Ui.ProfilDatei).ReadFloat("sensityMaus", 0));
		});
	}

	[Fact]
	public void ConfigDateien_kleine_Idents_maskiertes_Gleich_und_Vorgaben_ohne_Datei()
	{
		string pfad = Path.GetTempFileName();
		ConfigSaver saver = new ConfigSaver(pfad);
		// Idents are stored in lowercase with '=' escaped as \=, and values are stored verbatim,
		// so "Name=X" becomes "name\=x = a = b". Lookups ignore case, and a missing key or a
		// missing file yields the given default.
		saver.WriteValue("Name=X", "a = b");
		saver.WriteValue("Zahl", 5);
		saver.Finish();
		Assert.Equal(new[] { "name\\=x = a = b", "zahl = 5" }, File.ReadAllLines(pfad));
		ConfigLoader loader = new ConfigLoader(pfad);
		Assert.Equal("a = b", loader.ReadString("NAME=X", ""));
		Assert.Equal(5, loader.ReadInt("zahl", 0));
		Assert.Equal(3, loader.ReadInt("fehlt", 3));
		Assert.Equal("vorgabe", new ConfigLoader(pfad + ".fehlt").ReadString("zahl", "vorgabe"));
	}

	[Fact]
	public void Passwort_Verschlüsselung_ist_umkehrbar_und_lässt_Leeres_leer()
	{
		Assert.Equal("aGdraW5u", FormMain.crypt("geheim"));
		Assert.Equal("geheim", FormMain.decrypt(FormMain.crypt("geheim")));
		Assert.Equal("", FormMain.crypt(""));
	}
}
