/*
 * Holds one connection profile as plain auto-properties with no checks; verbindungsart picks WLAN
 * or Bluetooth, and the rest store text and a port.
 */
using System;

namespace RemoteControl_Client
{
    public class Profil
    {
        public String bezeichnung { get; set; }

        public enum Verbindungsart { WLAN, Bluetooth };
        public Verbindungsart verbindungsart { get; set; }

        public String ipAdresse { get; set; }

        public int port { get; set; }

        public String passwort { get; set; }

        public String letzterMediaPlayer { get; set; }
    }
}
