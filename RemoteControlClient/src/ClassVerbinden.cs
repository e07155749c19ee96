/*
 * Keeps one static TCP connection to a server and sends text commands over it, each ended with
 * "#". verbinden opens the socket and sends a login, and counts as connected only when the reply
 * is "OK!". Commands that expect no reply go through a synchronized queue and are sent under a
 * shared lock, either on a new thread or on the caller's. Commands that expect a reply take the
 * same lock, so no other command is sent between a request and its reply. A failed send or read
 * goes to verbindungsfehler, which reports at most once and then aborts the calling thread or ends
 * the program.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RemoteControl_Client
{
	internal class ClassVerbinden
	{
		/// <summary>
		/// Used both to encode commands and to decode replies.
		/// </summary>
		private static Encoding encoding = Encoding.Default;
		
		private static TcpClient verbindung = null;
		private static NetworkStream stream = null;
		
		private static byte[] buffer = new byte[512];
		
		/// <summary>
		/// True only after an accepted login.
		/// </summary>
		private static bool verbunden = false;
		/// <summary>
		/// Set by trennen, so that a later failure skips the could-not-connect message.
		/// </summary>
		private static bool getrennt  = false;
		
		/// <summary>
		/// Set on the first failure and never cleared, so every later failure returns at once.
		/// </summary>
		private static bool meldungWirdAngezeigt = false;
		
		/// <summary>
		/// Kept only for the could-not-connect message.
		/// </summary>
		private static String saveServerIp = "";
		
		/// <summary>
		/// Shared by both send paths.
		/// </summary>
		private static Object lockvar = "";
		
		/// <summary>
		/// Synchronized because asynchronous senders enqueue from several threads.
		/// </summary>
		private static System.Collections.Queue befehlQueue = System.Collections.Queue.Synchronized(new System.Collections.Queue());

		
		public static string verbinden(string serverIp, int serverPort, string passwort)
		{
			saveServerIp = serverIp;
			
			try
			{
				verbindung = new TcpClient(serverIp, serverPort);
				verbindung.NoDelay = true;
				
				stream = verbindung.GetStream();
				
				String nachricht = "LOGIN/" + FormMain.version + "/" + FormMain.crypt(passwort);
				
				String antwort = sendenMitAntwort(nachricht);
				
				// A rejected login closes the socket and returns the server's reply text to the
				// caller.
				if (antwort != "OK!")
				{
					trennen();
					
					return antwort;
				}
				
				verbunden = true;
				
				return antwort;
			}
			catch(ThreadAbortException)
			{
				// The thread abort raised by verbindungsfehler during login ends up here.
				return "ERROR!";
			}
			catch
			{
				verbindungsfehler();
				
				return "ERROR!";
			}
		}


		
		public static void sendenOhneAntwortAsynchron(String nachricht)
		{
			befehlQueue.Enqueue(nachricht);
			
			// Each command gets its own thread, and whichever thread takes the lock first sends
			// the oldest queued command.
			Thread workerThread = new Thread(new ThreadStart(sendenOhneAntwortThread));
			workerThread.Start();
		}
		
		
		public static void sendenOhneAntwortSynchron(String nachricht)
		{
			befehlQueue.Enqueue(nachricht);
			
			sendenOhneAntwortThread();
		}
		
		public static void sendenOhneAntwortThread()
		{
			lock(lockvar)
			{
				// Taken from the queue under the lock, so the commands go out in the order queued.
				String nachricht = (String) befehlQueue.Dequeue();
				
				sendenRequest(nachricht);
			}
		}
		
		
		public static void sendenRequest(String nachricht)
		{
			try
			{
				// The "#" marks the end of each command.
				nachricht += "#";
				
				buffer = encoding.GetBytes(nachricht);
				stream.Write(buffer, 0, buffer.Length);
				stream.Flush();
			}
			catch
			{
				verbindungsfehler();
			}
		}
		
		
		public static String sendenMitAntwort(String nachricht)
		{
			lock(lockvar)
			{
				try
				{
					sendenRequest(nachricht);
					
					buffer = new byte[512];
					// A reply has no end mark: what has arrived is read until nothing more waits, so
					// a reply longer than the buffer is not left over for the next request.
					System.IO.MemoryStream empfangen = new System.IO.MemoryStream();
					do
					{
						int len = stream.Read(buffer, 0, buffer.Length);
						empfangen.Write(buffer, 0, len);
					} while (stream.DataAvailable);
					
					String antwort = encoding.GetString(empfangen.ToArray());
					
					// "{LEER}" stands for an empty reply.
					if (antwort == "{LEER}")
					{
						antwort = "";
					}
					
					return antwort;
				}
				catch
				{
					verbindungsfehler();
					
					return "";
				}
			}
		}

		
		
		public static void trennen()
		{
			verbunden = false;
			getrennt  = true;
			
			
			if (stream != null)
			{
				stream.Close();
			}
			
			if (verbindung != null)
			{
				verbindung.Client.Close();
				verbindung.Close();
				verbindung = null;
			}
		}
		
		private static void verbindungsfehler()
		{
			if (meldungWirdAngezeigt)
			{
				return;
			}
			
			meldungWirdAngezeigt = true;
			
			// Not connected and not disconnected on purpose: show the message and abort this
			// thread. Connected: show the message and shut down. Not connected after trennen: shut
			// down with no message.
			if (!verbunden)
			{
				if (getrennt == false)
				{
					MessageBox.Show(Txt.S(131, "Mit dem Server {1} konnte keine Verbindung hergestellt werden.", saveServerIp), Txt.S(130, "Verbindung"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					
					Thread.CurrentThread.Abort();
					
					Application.DoEvents();
					
					return;
				}
			}
			else
			{
				MessageBox.Show(Txt.S(132, "Die Verbindung mit dem Server wurde getrennt."), Txt.S(130, "Verbindung"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				
				// beenden runs on its own thread because this thread is aborted next.
				Thread workerThread = new Thread(new ThreadStart(beenden));
				workerThread.Start();
				
				Thread.CurrentThread.Abort();
				
				return;
			}
			
			beenden();
		}
		
		
		/// <summary>
		/// Ends the program from any thread. The UI thread ends it, so that no other thread draws
		/// or handles messages while Mono shuts down.
		/// </summary>
		internal static void beenden()
		{
			Application.OpenForms[0].Invoke((MethodInvoker)delegate { Environment.Exit(0); });
		}
		
	}
	
}
