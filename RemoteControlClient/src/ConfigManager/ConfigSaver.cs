using System;
using System.IO;

namespace ConfigManager
{
	/// <summary>
	/// Die KonfigurationsDatei Klasse ist nützlich zum Speichern und
	/// anschließenden Laden der Konfigurationsdateien.
	/// Es werden Ident - Wert Paare in eine Datei geschrieben.
	/// </summary>
	public class ConfigSaver
	{
		private StreamWriter datei;

		/// <summary>
		/// Konstruktor der KonfigurationsDatei-Klasse
		/// </summary>
		/// <param name="pfad">der Pfad, wo die Datei abgelegt und daraus geladen werden soll</param>
		public ConfigSaver(string pfad)
		{
			// append is false, so an existing file is overwritten from the start. The encoding
			// must match the one ConfigLoader reads with.
			datei = new StreamWriter(pfad, false, System.Text.Encoding.Default);
		}

		/// <summary>
		/// Speichert einen Datenwert in die Datei.
		/// Der Wert wird in einen String gewandelt und gespeichert.
		/// Wird er wieder von der Datei geladen muss beachtet werden, dass
		/// der ursprüngliche Datentyp bekannt ist um ihn wieder in einen zu wandeln!
		/// </summary>
		/// <param name="ident">Identifiziert, welcher Wert gespeichert werden soll</param>
		/// <param name="value">Die Daten der zugehörigen ident, das was gespeichert werden soll</param>
		public void WriteValue(string ident, object value)
		{
			// An empty string value is allowed and reads back as "".
			if (ident == null || ident == "" || value == null)
			{
				throw new ArgumentException("Parameter darf nicht null oder leer sein");
			}

			// Only the ident is escaped, so the first unescaped '=' on the line separates ident
			// and value. The value may contain '='.
			ident = ident.Replace("=", "\\="); //escape
			ident = ident.ToLower(); //Case insensitive

			// A line break inside value would split the pair across lines that ConfigLoader cannot
			// parse.
			datei.WriteLine(ident + " = " + value.ToString());
		}

		/// <summary>
		/// Aufrufen bei beendigung um den Stream zu schließen.
		/// Es sind jetzt keine Schreibzugriffe mehr möglich!
		/// </summary>
		public void Finish()
		{
			// Until this is called, written lines may still sit in the writer's buffer instead of
			// the file. WriteValue calls after it throw.
			datei.Close();
		}
	}
}
