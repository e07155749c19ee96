using System;
using System.Drawing;
using System.Windows.Forms;
using RemoteControl_Client.Properties;

namespace RemoteControl_Client
{
	public class FormBenutzerbefehl : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Label labelWarten;

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelWarten = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelWarten
            // 
            this.labelWarten.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.labelWarten.ForeColor = System.Drawing.Color.Black;
            this.labelWarten.Location = new System.Drawing.Point(0, 70);
            this.labelWarten.Name = "labelWarten";
            this.labelWarten.Size = new System.Drawing.Size(480, 40);
            this.labelWarten.Text = "Bitte warten...";
            this.labelWarten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormBenutzerbefehl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 748);
            this.Controls.Add(this.labelWarten);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "FormBenutzerbefehl";
            this.Text = "Remote Control";
            this.Load += new System.EventHandler(this.FormBenutzerbefehl_Load);
            this.ResumeLayout(false);

		}
		#endregion

		public FormBenutzerbefehl()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			labelWarten.Text = Txt.S(135, "Bitte warten...");
		}

		// Aufruf durch Load-Event
		private void FormBenutzerbefehl_Load(object sender, System.EventArgs e)
		{
			// BeginInvoke queues ladeSeite, so the page is built on the UI thread after Load has
			// returned. A thread asking InvokeRequired during Load could find the form's thread not
			// yet recorded and build the page itself, where it never showed.
			BeginInvoke(new LadeSeiteDelegate(ladeSeite));
		}

		private delegate void LadeSeiteDelegate();
		private void ladeSeite()
		{
			Application.DoEvents();

			string[] liste = ladeBenutzerbefehle();

			TalneriaPanel talneriaPanel = new TalneriaPanel();
			talneriaPanel.Left = 0;
			talneriaPanel.Top = 0;
			Bitmap exitBitmapN = Resources.exit_64_N;
			Bitmap exitBitmapP = Resources.exit_64_P;

			talneriaPanel.SP_SeiteNeu(new TalneriaPanel.MenüItemEventHandler(talneriaPanel_MenüItemSelected_Aktion));
			talneriaPanel.SP_DefaultLayout_Header.SP_MenüItemHöhe = 50;
			talneriaPanel.SP_DefaultLayout_Header.SP_Schrift = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			talneriaPanel.SP_AddMenüItemHeader(1, Txt.S(140, "Benutzerbefehle"));				// Titel
			// The command at array index i gets menu position i + 11, past the title at 1 and the
			// back entries at 9 and 10, so any number of commands stays apart from them.
			int pos = 11;
			foreach (string s in liste)
			{
				talneriaPanel.SP_AddMenüItemLabel(pos, s);			// Benutzerbefehl -> wird dynamisch vom PC geladen
				++pos;
			}
			talneriaPanel.SP_AddMenüItemHeader(9, Txt.S(141, "Zurück"));
			talneriaPanel.SP_AddMenüItemIconLabel(10, exitBitmapN, exitBitmapP, Txt.S(141, "Zurück"));		// "Zurück"

			talneriaPanel.SP_SeiteZeige();		// Seite neu im Form aufbauen
			this.Controls.Add(talneriaPanel);
			labelWarten.Visible = false;
		}

		// Aufruf durch ein TalneriaPanel-Ereignis: ein Menüitem wurde angeklickt
		private void talneriaPanel_MenüItemSelected_Aktion(TalneriaPanel.SP_MenüItem menüItem, EventArgs e)
		{
			// "Zurück"-Button
			if (menüItem.position == 10)
			{
				this.Close();
				return;
			}

			// Undoes the +11 offset, e.g. position 13 sends "USERACTION/START/2".
			int zahl = menüItem.position - 11;					// es steht die Array-Zahl vom Arrau drin (0-basiert)

			ClassVerbinden.sendenOhneAntwortAsynchron("USERACTION/START/" + zahl.ToString());
		}

		// Liefert die Liste der Benutzerbefehle vom PC
		private string[] ladeBenutzerbefehle()
		{
			Cursor.Current = Cursors.WaitCursor;

			string antwort = ClassVerbinden.sendenMitAntwort("USERACTION/LISTE");

			Cursor.Current = Cursors.Default;

			// "{LEER}" or an empty answer means no commands; one placeholder entry is shown
			// instead.
			if (antwort == "{LEER}" || antwort == "")
			{
				string[] keineEinträge = new string[1];
				keineEinträge[0] = Txt.S(142, "Kein Benutzerbefehl definiert");
				return keineEinträge;
			}

			// Commands are separated by '|'; their order fixes the index sent with
			// USERACTION/START.
			return antwort.Split('|');
		}
	}
}
