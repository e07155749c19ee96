using System;
using System.Diagnostics;
using System.IO;

namespace RemoteControl_Client
{
	/// <summary>
	/// Die Texte des Programms in der gewählten Sprache (language.Client.ini, Zeilen "id = Text").
	/// </summary>
	public static class Txt
	{
		/// <summary> Die Sprachdatei, die der Sprache Client neben die exe kopiert. </summary>
		public static readonly string SprachDatei = Path.Combine(FormMain.startupPath, "language.Client.ini");
		
		private static ConfigManager.ConfigLoader texte = null;
		
		
		/// <summary>
		/// Ohne Sprachdatei (erster Start, Versionswechsel) wird die Sprachwahl gestartet, die den
		/// Client danach neu startet; dieses Programm endet.
		/// </summary>
		public static void wähleSprache()
		{
			if (File.Exists(SprachDatei))
				return;
			Process.Start(Path.Combine(FormMain.startupPath, "Sprache Client.exe"), "");
			Environment.Exit(0);
		}
		
		
		public static void init()
		{
			texte = new ConfigManager.ConfigLoader(SprachDatei);
		}
		
		
		/// <summary>
		/// Der Text zu id aus der Sprachdatei, sonst der deutsche Text; {1}, {2}, ... werden der
		/// Reihe nach durch die Werte ersetzt.
		/// </summary>
		public static string S(int id, string text, params object[] werte)
		{
			if (texte != null)
				text = texte.ReadString(id.ToString(), text);
			for (int i = 0; i < werte.Length; i++)
				text = text.Replace("{" + (i + 1) + "}", Convert.ToString(werte[i]));
			return text;
		}
	}
}
