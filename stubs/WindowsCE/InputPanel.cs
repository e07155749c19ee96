// Stand-in for the phone's on-screen keyboard (Windows CE's Microsoft.WindowsCE.Forms assembly).
// A desktop has a real keyboard, so the panel only keeps whether it was asked to show.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel
	{
		public bool Enabled { get; set; }
	}
}
