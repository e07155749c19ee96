using System;
using System.Windows.Forms;

namespace Sprache_Client {
	static class Program {
		/// <summary> Der Haupteinstiegspunkt für die Anwendung. </summary>
		[MTAThread]
		static void Main() {
			Application.Run(new FormMain());
		}
	}
}
