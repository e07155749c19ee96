using System;
using System.IO;
using System.Collections;

namespace ConfigManager
{
    /// <summary>
    /// Zum einlesen von Konfigurationsdateien, die z.B von der KonfigurationsDatei-Klasse
    /// erzeugt wurden. Einfach an den Konstruktor den Pfad der Datei übergeben und danach
    /// kann mit der Read-Methode die Liste der ik-Pärchen durchsucht werden.
    /// </summary>
    public class ConfigLoader
    {
        /// <summary>
        /// Benutzerdefinierter Struct
        /// </summary>
        struct Inhalt
        {
            /// <summary>
            /// ident keeps the text as read from the file. sucheWert compares it against a
            /// lowercased query.
            /// </summary>
            public string ident;
            public object wert;
        }
        
        private StreamReader datei;
        /// <summary>
        /// Holds the pairs in file order. Duplicate idents are all kept, but lookups return the
        /// first one.
        /// </summary>
        private ArrayList liste;

        /// <summary>
        /// Konstruktor der ConfigLoader-Klasse
        /// </summary>
        /// <param name="pfad">Pfad zur zu ladenden Datei</param>
        public ConfigLoader(string pfad)
            :this(pfad, true)
        {}

        /// <summary>
        /// Defaults to true, so the one-argument constructor swallows read and parse errors.
        /// </summary>
        private bool ignoreErrors = true;
        /// <summary>
        /// Konstruktor der ConfigLoader-Klasse
        /// </summary>
        /// <param name="pfad">Pfad zur zu ladenden Datei</param>
        public ConfigLoader(string pfad, bool ignoriereExceptions)
        {
            ignoreErrors = ignoriereExceptions;
            liste = new ArrayList();
            try
            {
                // Encoding.Default must match the encoding ConfigSaver writes with, otherwise
                // non-ASCII idents and values are misread.
                datei = new StreamReader(pfad, System.Text.Encoding.Default);
                while (!datei.EndOfStream)
                {
                    string lesen = datei.ReadLine();
                    int index = 0;
                    bool gefunden;
                    // Finds the first '=' that is not preceded by a backslash. The search starts
                    // at position 1, so the character before a hit always exists. An empty line,
                    // or a line with no such '=', throws here, which ends reading of the file.
                    do
                    {
                        //nächstes = was nicht \= ist
                        index = lesen.IndexOf("=", index + 1);
                        gefunden = false;
                        if (lesen[index] == '=' && lesen[index - 1] != '\\')
                        {
                            gefunden = true;
                        }
                    }
                    while (!gefunden);

                    Inhalt ik = new Inhalt();
                    // Relies on the " = " layout that ConfigSaver writes. For "port = 8080" the
                    // '=' is at 5, so ident is Substring(0, 4) = "port" and the value is
                    // Substring(7) = "8080". Without the surrounding spaces, one character is lost
                    // on each side.
                    ik.ident = lesen.Substring(0, index - 1); //letztes Zeichen vorher abziehen
                    ik.wert = lesen.Substring(index + 2); //letztes Zeichen dazu
                    // Escaped "\=" becomes '=' again in both ident and value, so a literal "\=" in
                    // a saved value reads back as "=".
                    ik.ident = ik.ident.Replace("\\=", "=");
                    ik.wert = ik.wert.ToString().Replace("\\=", "=");
                    liste.Add(ik);
                }
            }
            catch (Exception e)
            {
                // datei is still null when opening the file failed, for example because the path
                // does not exist.
                if (datei != null)
                {
                    datei.Close(); //falls noch offen
                }

                //exception auserwerten
                if (!ignoreErrors)
                {
                    throw e;
                }
            }

            if (datei != null)
            {
                datei.Close();
            }
        }

        /// <summary>
        /// Lesen eines Strings aus der Datei
        /// </summary>
        /// <param name="ident"></param>
        /// <param name="defaultValue">wird zurückgeliefert, wenn ident nicht gefunden wird</param>
        /// <returns>von der Datei gelesener Wert || defaultValue wenn nichts gefunden</returns>
        public string ReadString(string ident, string defaultValue)
        {
            /***************************************************************************
             * Erstmal sehen, ob es die Direktive gibt, welche gelesen werden soll      *
             **************************************************************************/
            object wert = sucheWert(ident);

            // sucheWert returns null for an unknown ident. The resulting exception from ToString
            // lands in the catch, which is how defaultValue gets returned. The other Read methods
            // work the same way.
            try
            {
                return wert.ToString();
            }
            catch
            {
            }

            return defaultValue; //fehlschlag
        }

        /// <summary>
        /// Lesen eines Integers aus der Datei
        /// </summary>
        /// <param name="ident"></param>
        /// <param name="defaultValue">wird zurückgeliefert, wenn ident nicht gefunden wird</param>
        /// <returns>von der Datei gelesener Wert || defaultValue wenn nichts gefunden</returns>
        public int ReadInt(string ident, int defaultValue)
        {
            /***************************************************************************
             * Erstmal sehen, ob es die Direktive gibt, welche gelesen werden soll      *
             **************************************************************************/
            object wert = sucheWert(ident);

            try
            {
                // Convert.ToInt32 uses the current culture. Non-numeric text, or a number outside
                // the Int32 range, throws and yields defaultValue.
                return Convert.ToInt32(wert.ToString());
            }
            catch
            {
            }

            return defaultValue; //fehlschlag
        }

        /// <summary>
        /// Lesen eines Long-Werts aus der Datei
        /// </summary>
        /// <param name="ident"></param>
        /// <param name="defaultValue">wird zurückgeliefert, wenn ident nicht gefunden wird</param>
        /// <returns>von der Datei gelesener Wert || defaultValue wenn nichts gefunden</returns>
        public long ReadLong(string ident, long defaultValue)
        {
            /***************************************************************************
             * Erstmal sehen, ob es die Direktive gibt, welche gelesen werden soll      *
             **************************************************************************/
            object wert = sucheWert(ident);

            try
            {
                return Convert.ToInt64(wert.ToString());
            }
            catch
            {
            }

            return defaultValue; //fehlschlag
        }

        /// <summary>
        /// Lesen eines Bool-Werts aus der Datei
        /// </summary>
        /// <param name="ident"></param>
        /// <param name="defaultValue">wird zurückgeliefert, wenn ident nicht gefunden wird</param>
        /// <returns>von der Datei gelesener Wert || defaultValue wenn nichts gefunden</returns>
        public bool ReadBool(string ident, bool defaultValue)
        {
            /***************************************************************************
             * Erstmal sehen, ob es die Direktive gibt, welche gelesen werden soll      *
             **************************************************************************/
            object wert = sucheWert(ident);

            try
            {
                // Only the exact text "True", as bool.ToString() writes it, gives true. Any other
                // stored text, such as "true" or "1", gives false. defaultValue is used only when
                // the ident is missing.
                if (wert.ToString() == "True")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
            }

            return defaultValue; //fehlschlag
        }

        /// <summary>
        /// Lesen eines Doubles aus der Datei
        /// </summary>
        /// <param name="ident"></param>
        /// <param name="defaultValue">wird zurückgeliefert, wenn ident nicht gefunden wird</param>
        /// <returns>von der Datei gelesener Wert || defaultValue wenn nichts gefunden</returns>
        public double ReadDouble(string ident, double defaultValue)
        {
            object wert = sucheWert(ident);
            try
            {
                // Parsing uses the current culture's decimal separator, as value.ToString() did
                // when saving. A file written under another culture may parse differently or fall
                // back to defaultValue.
                return Convert.ToDouble(wert.ToString());
            }
            catch
            {
            }
            return defaultValue;
        }

        /// <summary>
        /// Lesen eines Floats aus der Datei
        /// </summary>
        /// <param name="ident"></param>
        /// <param name="defaultValue">wird zurückgeliefert, wenn ident nicht gefunden wird</param>
        /// <returns>von der Datei gelesener Wert || defaultValue wenn nichts gefunden</returns>
        public float ReadFloat(string ident, float defaultValue)
        {
            object wert = sucheWert(ident);
            try
            {
                return Convert.ToSingle(wert.ToString());
            }
            catch
            {
            }
            return defaultValue;
        }



        /// <summary>
        /// Durchsucht die Liste nach dem richtigen Ident-Wert-Pärchen
        /// </summary>
        /// <param name="ident"></param>
        /// <returns></returns>
        private object sucheWert(string ident)
        {
            //suchen in der Liste nach dem richtigen Wert
            ident = ident.ToLower(); //Case insensitive
            foreach (Inhalt ik in liste)
            {
                // Only the query is lowercased. Idents in the file match only if they are already
                // lowercase, as ConfigSaver writes them.
                if (ik.ident == ident)
                {
                    return ik.wert;
                }
            }

            return null; //es wurde nichts gefunden           
        }
    }
}
