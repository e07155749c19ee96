/*
 * Exposes the client's embedded PNG images as static properties that load on access. Each property
 * passes its own name to one loader, which finds the manifest resource of that name plus ".png" in
 * this assembly and wraps it in a Bitmap. Nothing is cached or mapped, so property names and
 * embedded resource names must match character for character, umlauts included.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace RemoteControl_Client.Properties
{
	/// <summary>
	/// The program's images, embedded under their own names (src/Resources/NAME.png).
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// CallerMemberName fills name with the identifier of the calling property, so callers
		/// never pass it; for kontextmenü_64_N the lookup is "kontextmenü_64_N.png". Called without
		/// an argument from some other member, it would take that member's name instead.
		/// </summary>
		private static Bitmap lade([CallerMemberName] string name = null)
		{
			// GetManifestResourceStream returns null for a name that is not embedded, so a renamed
			// property or resource fails here on its first read. The stream is left open because a
			// Bitmap built from a stream needs that stream for its whole lifetime.
			return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name + ".png"));
		}

		/// <summary>
		/// Each property is expression-bodied, so every read creates a new Bitmap with its own
		/// stream. Reading the same property twice gives two separate objects, and whoever keeps
		/// one is responsible for disposing it.
		/// </summary>
		internal static Bitmap abbrechen_64_N => lade();
		internal static Bitmap abbrechen_64_P => lade();
		internal static Bitmap about_64_N => lade();
		internal static Bitmap about_64_P => lade();
		internal static Bitmap befehl_64_N => lade();
		internal static Bitmap befehl_64_P => lade();
		internal static Bitmap delete_trash_64_N => lade();
		internal static Bitmap delete_trash_64_P => lade();
		internal static Bitmap einstellungen_64_N => lade();
		internal static Bitmap einstellungen_64_P => lade();
		internal static Bitmap exit_64_N => lade();
		internal static Bitmap exit_64_P => lade();
		internal static Bitmap itunes_64_N => lade();
		internal static Bitmap itunes_64_P => lade();
		internal static Bitmap kontextmenü_64_N => lade();
		internal static Bitmap kontextmenü_64_P => lade();
		internal static Bitmap lauter_64_N => lade();
		internal static Bitmap lauter_64_P => lade();
		internal static Bitmap lautlos_64_N => lade();
		internal static Bitmap lautlos_64_P => lade();
		internal static Bitmap leiser_64_N => lade();
		internal static Bitmap leiser_64_P => lade();
		/// <summary>
		/// This is the only image without an _N/_P partner; every other name here comes as such a
		/// pair.
		/// </summary>
		internal static Bitmap logo_200 => lade();
		internal static Bitmap maus_64_N => lade();
		internal static Bitmap maus_64_P => lade();
		internal static Bitmap media_center_64_N => lade();
		internal static Bitmap media_center_64_P => lade();
		internal static Bitmap media_player_64_N => lade();
		internal static Bitmap media_player_64_P => lade();
		internal static Bitmap ok_64_N => lade();
		internal static Bitmap ok_64_P => lade();
		internal static Bitmap ok_text_64_N => lade();
		internal static Bitmap ok_text_64_P => lade();
		internal static Bitmap pfeil_hoch_64_N => lade();
		internal static Bitmap pfeil_hoch_64_P => lade();
		internal static Bitmap pfeil_links_64_N => lade();
		internal static Bitmap pfeil_links_64_P => lade();
		internal static Bitmap pfeil_rechts_64_N => lade();
		internal static Bitmap pfeil_rechts_64_P => lade();
		internal static Bitmap pfeil_runter_64_N => lade();
		internal static Bitmap pfeil_runter_64_P => lade();
		internal static Bitmap player_nächst_64_N => lade();
		internal static Bitmap player_nächst_64_P => lade();
		internal static Bitmap player_play_pause_64_N => lade();
		internal static Bitmap player_play_pause_64_P => lade();
		internal static Bitmap player_stop_64_N => lade();
		internal static Bitmap player_stop_64_P => lade();
		internal static Bitmap player_vorherig_64_N => lade();
		internal static Bitmap player_vorherig_64_P => lade();
		internal static Bitmap player_vorwärts_64_N => lade();
		internal static Bitmap player_vorwärts_64_P => lade();
		internal static Bitmap player_wechsel1_64_N => lade();
		internal static Bitmap player_wechsel1_64_P => lade();
		internal static Bitmap player_wechsel2_64_N => lade();
		internal static Bitmap player_wechsel2_64_P => lade();
		internal static Bitmap player_zurück_64_N => lade();
		internal static Bitmap player_zurück_64_P => lade();
		internal static Bitmap powerpoint_64_N => lade();
		internal static Bitmap powerpoint_64_P => lade();
		internal static Bitmap record_64_N => lade();
		internal static Bitmap record_64_P => lade();
		internal static Bitmap smplayer_64_N => lade();
		internal static Bitmap smplayer_64_P => lade();
		internal static Bitmap tastatur_64_N => lade();
		internal static Bitmap tastatur_64_P => lade();
		internal static Bitmap vlc_64_N => lade();
		internal static Bitmap vlc_64_P => lade();
		internal static Bitmap vollbild_64_N => lade();
		internal static Bitmap vollbild_64_P => lade();
		internal static Bitmap vorwärts_64_N => lade();
		internal static Bitmap vorwärts_64_P => lade();
		internal static Bitmap winamp_64_N => lade();
		internal static Bitmap winamp_64_P => lade();
		internal static Bitmap windows_taste_64_N => lade();
		internal static Bitmap windows_taste_64_P => lade();
		internal static Bitmap wireless_64_N => lade();
		internal static Bitmap wireless_64_P => lade();
		internal static Bitmap wmp_64_N => lade();
		internal static Bitmap wmp_64_P => lade();
		internal static Bitmap zurück_64_N => lade();
		internal static Bitmap zurück_64_P => lade();
	}
}
