using System;
using System.Windows.Forms;

namespace RemoteControl_Client {
	static class Program {
		/// <summary> Der Haupteinstiegspunkt für die Anwendung. </summary>
		[MTAThread]
		static void Main() {
			// The application runs until FormMain is closed; closing it ends the program.
			Application.Run(new FormMain());
		}
	}
}
