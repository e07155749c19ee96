/*
 * Builds the main menu on a TalneriaPanel when the form loads and opens the matching control form,
 * modally, for each item the user selects. Selections pass through a queue, so that a closed mouse
 * or keyboard form can ask for the other one to open next without going back to the menu. While
 * the form is open, a timer keeps the device awake and, unless the noPing setting in
 * FormMain.einstellungen is on, sends "PING" through ClassVerbinden every five seconds. Closing
 * the form disconnects through ClassVerbinden.trennen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RemoteControl_Client
{
	/// <summary>
	/// Main window of the client; every control form is opened from here and returns here when
	/// closed.
	/// </summary>
	public class FormÜbersicht : System.Windows.Forms.Form
	{
		// ========================================================================
		// Attribute - alle non-designer - GUIs
		// ========================================================================
		private Queue fensterQueue = new Queue();

		// TalneriaPanel
		private TalneriaPanel talneriaPanel;

		// StandbyTimer
		private Timer standbyTimer;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Windows CE system call that resets the idle timer; calling it regularly keeps the device
		/// from going into standby.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint = "SystemIdleTimerReset", SetLastError = true)]
		private static extern void SystemIdleTimerReset();

		// ========================================================================
		// Constructor 
		// ========================================================================
		public FormÜbersicht()
		{
			// Designer Code
			InitializeComponent();
		}


		/// <summary>
		/// Formular wird geladen, EventHandler vordefiniert
		/// </summary>
		private void FormÜbersicht_Load(object sender, EventArgs e)
		{
			// ========================================================================
			// Anpassung - GUI
			// ========================================================================

			// TalneriaPanel
			talneriaPanel = new TalneriaPanel();
			talneriaPanel.Left = 0;
			talneriaPanel.Top = 0;

			// Seiteninhalt vorbereiten
			System.Drawing.Bitmap player_N = global::RemoteControl_Client.Properties.Resources.media_player_64_N;
			// Each menu item gets a pair of bitmaps, passed in the order given here.
			System.Drawing.Bitmap player_P = global::RemoteControl_Client.Properties.Resources.media_player_64_P;
			System.Drawing.Bitmap maus_N = global::RemoteControl_Client.Properties.Resources.maus_64_N;
			System.Drawing.Bitmap maus_P = global::RemoteControl_Client.Properties.Resources.maus_64_P;
			System.Drawing.Bitmap tastatur_N = global::RemoteControl_Client.Properties.Resources.tastatur_64_N;
			System.Drawing.Bitmap tastatur_P = global::RemoteControl_Client.Properties.Resources.tastatur_64_P;
			System.Drawing.Bitmap präsentation_N = global::RemoteControl_Client.Properties.Resources.powerpoint_64_N;
			System.Drawing.Bitmap präsentation_P = global::RemoteControl_Client.Properties.Resources.powerpoint_64_P;
			System.Drawing.Bitmap mce_N = global::RemoteControl_Client.Properties.Resources.media_center_64_N;
			System.Drawing.Bitmap mce_P = global::RemoteControl_Client.Properties.Resources.media_center_64_P;
			System.Drawing.Bitmap benutzerdef_N = global::RemoteControl_Client.Properties.Resources.befehl_64_N;
			System.Drawing.Bitmap benutzerdef_P = global::RemoteControl_Client.Properties.Resources.befehl_64_P;
			System.Drawing.Bitmap schließen_N = global::RemoteControl_Client.Properties.Resources.exit_64_N;
			System.Drawing.Bitmap schließen_P = global::RemoteControl_Client.Properties.Resources.exit_64_P;

			// Seite erstellen
			talneriaPanel.SP_SeiteNeu(new TalneriaPanel.MenüItemEventHandler(talneriaPanel_MenüItemSelected_Hauptmenü));
			talneriaPanel.SP_DefaultLayout_Header.SP_Schrift = new Font("Tahoma", 12F, FontStyle.Bold);

			// The first number is the item's position; menüAufrufen compares against these values,
			// so changing a number here also means changing the matching branch there.
			talneriaPanel.SP_AddMenüItemHeader(1, Txt.S(30, "Hauptmenü"));
			talneriaPanel.SP_AddMenüItemIconLabel(2, player_N, player_P, Txt.S(31, "Media Player"));
			talneriaPanel.SP_AddMenüItemIconLabel(3, maus_N, maus_P, Txt.S(32, "Maus"));
			talneriaPanel.SP_AddMenüItemIconLabel(4, tastatur_N, tastatur_P, Txt.S(33, "Tastatur"));
			talneriaPanel.SP_AddMenüItemIconLabel(5, präsentation_N, präsentation_P, Txt.S(34, "Präsentation"));
			talneriaPanel.SP_AddMenüItemIconLabel(6, mce_N, mce_P, Txt.S(35, "Windows Media Center"));
			talneriaPanel.SP_AddMenüItemIconLabel(7, benutzerdef_N, benutzerdef_P, Txt.S(39, "Benutzerbefehle"));
			talneriaPanel.SP_AddMenüItemIconLabel(8, schließen_N, schließen_P, Txt.S(36, "Remote Control Beenden"));

			talneriaPanel.SP_SeiteZeige(TalneriaPanel.SP_Einblendrichtung.keine);

			// TalneriaPanel zuweisen
			this.Controls.Add(talneriaPanel);

			// Standby-Timer initialisieren
			standbyTimer = new Timer();
			// 5000 ms, so the device idle timer is reset and a ping is sent about every five
			// seconds.
			standbyTimer.Interval = 5000;
			standbyTimer.Tick += new System.EventHandler(this.standbyTimer_Tick);
			standbyTimer.Enabled = true;
		}

		// ========================================================================
		// Timer Standby erweckung 
		// ========================================================================
		private void standbyTimer_Tick(object sender, System.EventArgs e)
		{
			// PC und Handy im standby halten
			SystemIdleTimerReset();

			// ping senden falls gewünscht
			if (! FormMain.einstellungen.noPing)
			{
				// Sent asynchronously and without waiting for an answer, so a slow connection does
				// not block the timer tick on the UI thread.
				ClassVerbinden.sendenOhneAntwortAsynchron("PING");
			}
		}


		// ========================================================================
		// TalneriaPanel Aufrufe - Hauptmenü
		// ========================================================================
		private void talneriaPanel_MenüItemSelected_Hauptmenü(TalneriaPanel.SP_MenüItem menüItem, EventArgs e)
		{
			// Menüitem in Liste hinzufügen
			fensterQueue.Enqueue(menüItem.position);
			// Runs synchronously: ShowDialog blocks, so this handler does not return until the
			// queue is empty and the last opened form has been closed.
			menüAufrufen();
		}

		// ========================================================================
		// Menüs nach und nach aufrufen (lokale Methode)
		// ========================================================================
		private void menüAufrufen()
		{
			// Each pass handles one queued position; positions with no branch here, such as the
			// header at 1, are dequeued and ignored.
			while (fensterQueue.Count != 0)
			{
				// Nächstes Item aus Queue holen
				int itemPosition = (int)fensterQueue.Dequeue();

				// MediaPlayer
				if (itemPosition == 2)
				{
					// Every control form is shown modally and disposed as soon as its dialog
					// closes.
					FormControlPlayer formControlPlayer = new FormControlPlayer();
					formControlPlayer.ShowDialog();
					formControlPlayer.Dispose();
				}

				// Maus
				if (itemPosition == 3)
				{
					FormControlMaus formControlMaus = new FormControlMaus();
					formControlMaus.ShowDialog();
					formControlMaus.Dispose();
					// Read after the dialog closes; "Tastatur" queues position 4, so the keyboard
					// form opens next in this same loop. The user can switch between mouse and
					// keyboard as often as they like without returning to the menu.
					if (formControlMaus.öffnenBefehl == "Tastatur")
					{
						fensterQueue.Enqueue(4);
					}
				}

				// Tastatur
				if (itemPosition == 4)
				{
					FormControlTastatur formControlTastatur = new FormControlTastatur();
					formControlTastatur.ShowDialog();
					formControlTastatur.Dispose();
					// Mirror of the mouse case: "Maus" queues position 3, so the mouse form opens
					// next.
					if (formControlTastatur.öffnenBefehl == "Maus")
					{
						fensterQueue.Enqueue(3);
					}
				}
				// Powerpoint
				if (itemPosition == 5)
				{
					FormControlPräsentation formControlPräsentation = new FormControlPräsentation();
					formControlPräsentation.ShowDialog();
					formControlPräsentation.Dispose();
				}

				// MCE
				if (itemPosition == 6)
				{
					FormControlMCE formControlMCE = new FormControlMCE();
					formControlMCE.ShowDialog();
					formControlMCE.Dispose();
				}

				// Benutzerdefinierte Befehle
				if (itemPosition == 7)
				{
					FormBenutzerbefehl formBenutzerbefehl = new FormBenutzerbefehl();
					formBenutzerbefehl.ShowDialog();
					formBenutzerbefehl.Dispose();
				}

				// Programm beenden
				if (itemPosition == 8)
				{
					// Close raises the Closing event, whose handler disconnects via ClassVerbinden
					// before the form goes away.
					this.Close();
				}
			}
		}

		// ========================================================================
		// Formular wird geschlossen
		// ========================================================================
		private void FormÜbersicht_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Verbindung trennen
			ClassVerbinden.trennen();
		}

		// ========================================================================
		// Designer Code
		// ========================================================================
		protected override void Dispose(bool disposing)
		{
			// Releases the designer container only on an explicit dispose and only if it was
			// created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets DPI scaling and the form size, and wires the Load and Closing handlers; the panel,
		/// the timer and the disconnect only run because of this wiring.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormÜbersicht
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 748);
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "FormÜbersicht";
			this.Text = "Remote Control";
			this.Load += new System.EventHandler(this.FormÜbersicht_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormÜbersicht_Closing);
			this.ResumeLayout(false);
		}


	}
}
