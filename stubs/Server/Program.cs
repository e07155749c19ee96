// Stand-in for the PC server that the client remote-controls (it moves the PC's mouse, presses its
// keys and drives its media players). That program is not part of this project: this one answers
// the client's protocol on 127.0.0.1 and prints every message it gets, so each screen can be run.
//   "RemoteControl Server.exe" [-port 8001] [-passwort P] [-befehle DATEI] [-playlist DATEI] [-version V]
// -port 0 takes a free port; the first line printed names the port. -version plays a server of
// another version than the client's.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace RemoteControl_Server
{
	static class Program
	{
		static Encoding encoding = Encoding.Default;
		static string passwort = "";
		static string version = RemoteControl_Client.FormMain.version;
		static string[] befehle = new string[0];
		static string[] playlist = new string[0];
		static int aktuell = 0;
		static Stopwatch uhr = new Stopwatch();

		static void Main(string[] args)
		{
			int port = 8001;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "-port") port = Convert.ToInt32(args[i + 1]);
				if (args[i] == "-passwort") passwort = args[i + 1];
				if (args[i] == "-befehle") befehle = File.ReadAllLines(args[i + 1]);
				if (args[i] == "-playlist") playlist = File.ReadAllLines(args[i + 1]);
				if (args[i] == "-version") version = args[i + 1];
			}
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("PORT " + ((IPEndPoint)listener.LocalEndpoint).Port);
			while (true)
			{
				using (TcpClient verbindung = listener.AcceptTcpClient())
				{
					bedienen(verbindung.GetStream());
				}
			}
		}

		/// <summary> Reads messages ending in '#' until the client closes the connection. </summary>
		static void bedienen(NetworkStream stream)
		{
			byte[] buffer = new byte[4096];
			string rest = "";
			try
			{
				int len;
				while ((len = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					rest += encoding.GetString(buffer, 0, len);
					int ende;
					while ((ende = rest.IndexOf('#')) >= 0)
					{
						string nachricht = rest.Substring(0, ende);
						rest = rest.Substring(ende + 1);
						Console.WriteLine(nachricht);
						// At most three parts: the encoded password in LOGIN/version/password may hold a '/'.
						string antwort = beantworte(nachricht.Split(new[] { '/' }, 3));
						if (antwort == null)
							continue;
						byte[] daten = encoding.GetBytes(antwort == "" ? "{LEER}" : antwort);
						stream.Write(daten, 0, daten.Length);
					}
				}
			}
			catch (IOException) { }
		}

		/// <summary> The answer to a message, or null for the messages that get none. </summary>
		static string beantworte(string[] teile)
		{
			string befehl = teile.Length > 1 ? teile[1] : "";
			if (teile[0] == "LOGIN")
			{
				if (befehl != version) return "VERSION!";
				if (passwort == "") return "OK!";
				string gesendet = teile.Length > 2 ? teile[2] : "";
				if (gesendet == "") return "PASS!";
				return gesendet == RemoteControl_Client.FormMain.crypt(passwort) ? "OK!" : "NOK!";
			}
			if (teile[0] == "USERACTION")
			{
				if (befehl == "LISTE") return string.Join("|", befehle);
				int n = befehl == "START" ? Convert.ToInt32(teile[2]) : -1;
				if (n >= 0 && n < befehle.Length) Console.WriteLine("START " + befehle[n]);
				return null;
			}
			if (teile[0] == "SMPLAYER" && befehl == "TRACKNAME")
				return playlist.Length > 0 ? playlist[aktuell] : "";
			if (teile[0] == "WINAMP" || teile[0] == "WMP" || teile[0] == "VLC" || teile[0] == "ITUNES" || teile[0] == "SMPLAYER")
				return player(befehl);
			return null;
		}

		static string player(string befehl)
		{
			if (befehl == "NEXTTRACK" && aktuell + 1 < playlist.Length) { aktuell++; uhr.Reset(); }
			if (befehl == "PREVTRACK" && aktuell > 0) { aktuell--; uhr.Reset(); }
			if (befehl == "PLAY") uhr.Start();
			if (befehl == "STOP") uhr.Reset();
			if (befehl != "ALLINFOS")
				return null;
			if (playlist.Length == 0)
				return "\n\n\n\n";
			// Artist, title, position, length (not known), position in the five lines, five lines.
			string[] track = playlist[aktuell].Split(new string[] { " - " }, 2, StringSplitOptions.None);
			int start = Math.Max(0, Math.Min(aktuell - 2, playlist.Length - 5));
			List<string> felder = new List<string>();
			felder.Add(track[0]);
			felder.Add(track.Length > 1 ? track[1] : "");
			felder.Add(((int)uhr.Elapsed.TotalMinutes) + ":" + uhr.Elapsed.Seconds.ToString("00"));
			felder.Add("");
			felder.Add((aktuell - start + 1).ToString());
			for (int i = start; i < start + 5; i++)
				felder.Add(i < playlist.Length ? playlist[i] : "");
			return string.Join("\n", felder);
		}
	}
}
