using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using RemoteControl_Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program's own forms as a user would: clicks, drags and key presses reach the
/// handlers the forms wire up, and dialogs that the program opens are answered while they run.
/// </summary>
static class Ui
{
	public static readonly string Ordner = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);
	public static readonly string ProfilDatei = Path.Combine(Ordner, "profile.ini");

	/// <summary>
	/// Runs a test on a thread of its own: Mono binds windows, timers and the quit message that
	/// Application.Exit posts to the thread, so each test starts clean.
	/// </summary>
	public static void Lauf(Action test)
	{
		Exception fehler = null;
		Thread t = new Thread(() => { try { test(); } catch (Exception e) { fehler = e; } });
		t.Start();
		if (!t.Join(30000))
		{
			// A dialog that nobody answered would hold every later test.
			t.Abort();
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				f.BeginInvoke((Action)f.Dispose);
			Assert.Fail("Zeitüberschreitung");
		}
		if (fehler != null)
			ExceptionDispatchInfo.Capture(fehler).Throw();
	}

	static void ruf(Control c, string methode, EventArgs e)
	{
		c.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
	}

	public static void Klick(Control c) { ruf(c, "OnClick", EventArgs.Empty); }
	public static void Drücke(Control c, int x, int y) { ruf(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
	public static void Ziehe(Control c, int x, int y) { ruf(c, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
	public static void Lasse(Control c, int x, int y) { ruf(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
	public static void Tippe(Form f, char zeichen) { ruf(f, "OnKeyPress", new KeyPressEventArgs(zeichen)); }

	public static T Element<T>(Control c, string name) where T : Control { return (T)c.Controls.Find(name, true).Single(); }

	/// <summary> The menu entry or label showing this text. </summary>
	public static Control Text(Control c, string text)
	{
		foreach (Control k in c.Controls)
		{
			if (k is Label && k.Text == text)
				return k;
			Control gefunden = Text(k, text);
			if (gefunden != null)
				return gefunden;
		}
		return null;
	}

	/// <summary> The button showing this label, also one made at run time. </summary>
	public static NorreTec.TalneriaButton Knopf(Control c, string label)
	{
		foreach (Control k in c.Controls)
		{
			NorreTec.TalneriaButton b = k as NorreTec.TalneriaButton ?? Knopf(k, label);
			if (b != null && b.Label == label)
				return b;
		}
		return null;
	}

	/// <summary> Holds the button down for 1.5 s: past its long-press delay of one second. </summary>
	public static void Halte(Control knopf)
	{
		bool losgelassen = false;
		System.Windows.Forms.Timer los = new System.Windows.Forms.Timer { Interval = 1500 };
		los.Tick += (s, e) => { los.Dispose(); Lasse(knopf, 1, 1); losgelassen = true; };
		Drücke(knopf, 1, 1);
		los.Start();
		Warte(() => losgelassen);
	}

	/// <summary> Pumps this thread's messages until the condition holds. </summary>
	public static void Warte(Func<bool> bedingung, int ms = 8000)
	{
		Stopwatch uhr = Stopwatch.StartNew();
		while (!bedingung())
		{
			Assert.True(uhr.ElapsedMilliseconds < ms, "Bedingung nicht erreicht");
			Application.DoEvents();
			Thread.Sleep(20);
		}
	}

	public static void SchreibeProfile(params string[] zeilen)
	{
		File.WriteAllLines(ProfilDatei, new[] { "version = " + FormMain.version }.Concat(zeilen));
	}

	/// <summary>
	/// ClassVerbinden keeps its state for the life of the program, which is one connection; each
	/// test that connects starts from that first state.
	/// </summary>
	public static void NeueVerbindung()
	{
		foreach (string feld in new[] { "verbunden", "getrennt", "meldungWirdAngezeigt" })
			typeof(ClassVerbinden).GetField(feld, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
	}

	public static string Verbinde(Server server)
	{
		NeueVerbindung();
		FormMain.profil = new Profil { bezeichnung = "Test", ipAdresse = "127.0.0.1", port = server.Port, passwort = "", letzterMediaPlayer = "WINAMP" };
		return ClassVerbinden.verbinden("127.0.0.1", server.Port, "");
	}
}

/// <summary>
/// Answers the dialogs the program opens while this thread runs a dialog of its own: each new
/// form goes once to the handler, and a message box is noted and answered.
/// </summary>
sealed class Dialoge : IDisposable
{
	public readonly List<string> Meldungen = new List<string>();
	public readonly List<Form> Formen = new List<Form>();
	public DialogResult Antwort = DialogResult.OK;
	/// <summary> Told each message as it is noted. </summary>
	public Action<string> Gemeldet = m => { };
	readonly Action<Form> handler;
	readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
	Exception fehler;

	public Dialoge(Action<Form> handler)
	{
		this.handler = handler;
		Formen.AddRange(Application.OpenForms.Cast<Form>());
		timer.Interval = 100;
		timer.Tick += tick;
		timer.Start();
	}

	void tick(object sender, EventArgs e)
	{
		Form[] offen;
		try { offen = Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { return; }
		foreach (Form f in offen)
		{
			if (Formen.Contains(f) || !f.Visible || !f.IsHandleCreated)
				continue;
			Formen.Add(f);
			f.BeginInvoke((Action)(() =>
			{
				FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				if (text != null)
				{
					string meldung = (string)text.GetValue(f);
					lock (Meldungen) Meldungen.Add(meldung);
					Gemeldet(meldung);
					f.DialogResult = Antwort;
					return;
				}
				try { handler(f); }
				catch (Exception ex) { fehler = fehler ?? ex; f.Close(); }
			}));
		}
	}

	public void Dispose()
	{
		timer.Dispose();
		if (fehler != null)
			ExceptionDispatchInfo.Capture(fehler).Throw();
	}
}

/// <summary>
/// The client as a process of its own, for what only a whole process shows: a crash on the
/// finalizer thread, which the test host ignores, and the end of the program. Main runs FormMain
/// as Program.Main does; once it shows, the steps that a test names tap it.
/// </summary>
static class Prozess
{
	[MTAThread]
	static void Main(string[] args)
	{
		MethodInfo schritte = Type.GetType(args[0]).GetMethod(args[1], BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(FormMain) }, null);
		FormMain f = new FormMain();
		// The pointer rests in a corner, away from the windows that open: Mono's one hover timer,
		// switched from the message box's thread and the UI thread at once, can crash the end.
		Cursor.Position = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
		f.Shown += (s, e) =>
		{
			try { schritte.Invoke(null, new object[] { f }); }
			catch (Exception ex) { Console.WriteLine(ex); Environment.Exit(2); }
		};
		Application.Run(f);
	}

	/// <summary>
	/// Runs these steps, a static method, in a new client process, and meanwhile what the test does
	/// beside it; the process must end well and in time. Returns what it printed.
	/// </summary>
	public static string Starte(Action<FormMain> schritte, Action währenddessen = null, int ms = 20000)
	{
		File.WriteAllText(Txt.SprachDatei, "");
		string exe = typeof(Prozess).Assembly.Location;
		ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + schritte.Method.DeclaringType.FullName + " " + schritte.Method.Name);
		info.UseShellExecute = false;
		info.RedirectStandardOutput = true;
		info.RedirectStandardError = true;
		using (Process p = Process.Start(info))
		{
			System.Threading.Tasks.Task<string> ausgabe = p.StandardOutput.ReadToEndAsync(), fehler = p.StandardError.ReadToEndAsync();
			währenddessen?.Invoke();
			bool beendet = p.WaitForExit(ms);
			if (!beendet)
				p.Kill();
			p.WaitForExit();
			Assert.True(beendet && p.ExitCode == 0, "Ende: " + beendet + ", " + ausgabe.Result + fehler.Result);
			return ausgabe.Result;
		}
	}
}

/// <summary> The stand-in PC server on a free loopback port; what it prints is kept line by line. </summary>
sealed class Server : IDisposable
{
	readonly Process prozess;
	readonly List<string> zeilen = new List<string>();
	public readonly int Port;

	public Server(params string[] args)
	{
		ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Ui.Ordner, "RemoteControl Server.exe") + "\" -port 0 " + string.Join(" ", args));
		info.UseShellExecute = false;
		info.RedirectStandardOutput = true;
		prozess = Process.Start(info);
		Port = Convert.ToInt32(prozess.StandardOutput.ReadLine().Split(' ')[1]);
		new Thread(() =>
		{
			string z;
			while ((z = prozess.StandardOutput.ReadLine()) != null)
				lock (zeilen) zeilen.Add(z);
		}) { IsBackground = true }.Start();
	}

	public static string Datei(params string[] zeilen)
	{
		string pfad = Path.GetTempFileName();
		File.WriteAllLines(pfad, zeilen);
		return "\"" + pfad + "\"";
	}

	public int Anzahl(string zeile) { lock (zeilen) return zeilen.Count(z => z == zeile); }

	public string[] Zeilen() { lock (zeilen) return zeilen.ToArray(); }

	/// <summary> Waits, pumping this thread's messages, until the server got this message. </summary>
	public void Erwarte(string zeile, int anzahl = 1) { Ui.Warte(() => Anzahl(zeile) >= anzahl); }

	public void Dispose()
	{
		if (!prozess.HasExited)
			prozess.Kill();
		prozess.WaitForExit();
	}
}
