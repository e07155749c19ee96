/*
 * Tests the language picker and its handoff to the client. Picking a language replaces
 * language.Client.ini and starts the client; a failed copy or Abbrechen leaves the old file
 * untouched; and a client without a language file starts the picker.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using NorreTec;
using RemoteControl_Client;
using Xunit;

/// <summary> J1 and J2: the language picker and the client that it starts. </summary>
public class SpracheTests
{
	/// <summary> Ends the program started from this exe once it runs; false if none starts. </summary>
	static bool beende(string exe)
	{
		// Up to 150 scans, 100 ms apart, give the program roughly 15 seconds to appear. The first
		// process under /proc whose command line contains exe is killed.
		for (int versuch = 0; versuch < 150; versuch++)
		{
			foreach (string ordner in Directory.GetDirectories("/proc").Where(o => char.IsDigit(Path.GetFileName(o)[0])))
			{
				string befehl;
				// A process can end between the listing and the read, so a cmdline that has
				// vanished is skipped.
				try { befehl = File.ReadAllText(Path.Combine(ordner, "cmdline")); } catch (IOException) { continue; }
				if (befehl.Contains(exe))
				{
					Process.GetProcessById(int.Parse(Path.GetFileName(ordner))).Kill();
					return true;
				}
			}
			Thread.Sleep(100);
		}
		return false;
	}

	static Sprache_Client.FormMain starteSprachwahl()
	{
		Sprache_Client.FormMain f = new Sprache_Client.FormMain();
		f.Show();
		return f;
	}

	[Fact]
	public void Sprachwahl_kopiert_die_Sprache_startet_den_Client_und_der_zeigt_sie()
	{
		Ui.SchreibeProfile();
		File.WriteAllText(Txt.SprachDatei, "1 = alt");
		Ui.Lauf(() => Ui.Klick(Ui.Element<TalneriaButton>(starteSprachwahl(), "talneriaButtonENG")));
		Assert.Equal(File.ReadAllText(Path.Combine(Ui.Ordner, "language.Client.English.ini")), File.ReadAllText(Txt.SprachDatei));
		Assert.True(beende("RemoteControl Client.exe"));
		Ui.Lauf(() =>
		{
			FormMain f = new FormMain();
			f.Show();
			Assert.NotNull(Ui.Text(f, "Edit profiles"));
			// Restores an empty language file and reloads it, so later tests see the German texts
			// again.
			File.WriteAllText(Txt.SprachDatei, "");
			Txt.init();
		});
	}

	[Fact]
	public void Fehlende_Sprachdatei_meldet_einen_Fehler_und_Abbrechen_ändert_nichts()
	{
		File.WriteAllText(Txt.SprachDatei, "1 = alt");
		string tschechisch = Path.Combine(Ui.Ordner, "language.Client.Czech.ini");
		// With the Czech file moved away, the copy fails and the picker shows its error box; the
		// finally block puts the file back even when the test fails.
		File.Move(tschechisch, tschechisch + ".weg");
		try
		{
			Ui.Lauf(() =>
			{
				Sprache_Client.FormMain f = starteSprachwahl();
				using (Dialoge d = new Dialoge(x => { }))
				{
					Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonCzech"));
					Assert.Equal(new[] { "Error during processing" }, d.Meldungen);
				}
			});
		}
		finally
		{
			File.Move(tschechisch + ".weg", tschechisch);
		}
		Ui.Lauf(() =>
		{
			Sprache_Client.FormMain f = starteSprachwahl();
			Ui.Klick(Ui.Element<TalneriaButton>(f, "talneriaButtonAbbrechen"));
			Assert.False(f.Visible);
		});
		Assert.Equal("1 = alt", File.ReadAllText(Txt.SprachDatei));
	}

	[Fact]
	public void Ohne_Sprachdatei_startet_der_Client_die_Sprachwahl()
	{
		Ui.SchreibeProfile();
		File.Delete(Txt.SprachDatei);
		Process client = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Ui.Ordner, "RemoteControl Client.exe") + "\"") { UseShellExecute = false });
		// The client must end by itself within 20 seconds, having started the picker, which beende
		// then finds and ends.
		Assert.True(client.WaitForExit(20000));
		Assert.True(beende("Sprache Client.exe"));
	}
}
