/*
 * Shows a vertical menu as a page Panel of rows, each row a Panel holding an optional icon and a
 * label. Callers start a page with SP_SeiteNeu and fill menüItems through the add methods while
 * konstruktionsphase suppresses redrawing. SP_SeiteZeige then swaps the page in, optionally slides
 * it in, and disposes the previous page. After that, every item change rebuilds all row controls
 * through UpdateGui. A click on a row, its icon or its label reaches menüPanel_Click, which calls
 * the page-wide handler first and then the item's own handler.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteControl_Client
{
	public class TalneriaPanel : System.Windows.Forms.UserControl
	{
		// Komponenten
		// ------------------------
		private System.ComponentModel.IContainer components;
	
		//Konstruktor
		//--------------------
		public TalneriaPanel()
		{
			InitializeComponent();
			// The static field is overwritten by each constructed instance, so it refers to the
			// most recently created panel.
			talneriaPanel = this;
			// Per-type fallback layouts; getLayoutSchema uses them for any item whose own
			// layoutSchema is null.
			SP_DefaultLayout_Header = new SP_LayoutSchema(SP_MenüTyp.header);
			SP_DefaultLayout_Label = new SP_LayoutSchema(SP_MenüTyp.label);
			// Runs after InitializeComponent, so black replaces the colour set there.
			this.BackColor = Color.Black;
		}

		//Form dispose from system
		protected override void Dispose( bool disposing )
		{
            if (this.IsDisposed == false && this.components != null)
            {
                this.Controls.Clear();
            }
            


            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            
				
			base.Dispose( disposing );
		}

		#region Vom Komponeten generiert
		private void InitializeComponent()
		{
			// 
			// TalneriaPanel
			//
            this.SuspendLayout();
            
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(201, 220, 233);
			this.Name = "TalneriaPanel";
            
            this.ResumeLayout(false);
		} 
		#endregion

		// TalneriaPanel Laufzeit Eigenschaften
		// --------------------------------------------------------
		
			// Hintergrundfarbe
			// --------------
            public Color SP_ColorHintergrund
            {
                get
                {
                    return this.BackColor;
                }
                set 
                {
                    this.BackColor = value;
                    // Requires a shown page: seiteAktuell is null until SP_SeiteZeige has run, and
                    // UpdateGui needs a page outside the construction phase. Rows paint with their
                    // layout colour, so this colour mostly shows in the one-pixel gaps between
                    // rows.
                    seiteAktuell.BackColor = value;
                    UpdateGui();
                }
            }



		// TalneriaPanel Laufzeit Funktionen
		// --------------------------------------------------------

			// TalneriaPanel initialisieren
			// --------------------------------------------------
			internal static TalneriaPanel talneriaPanel;
			/// <summary>
			/// Effektivere Vererbung. Funktioniert, wenn im Konstrukor am Ende aufgerufen
			/// </summary>
			public SP_LayoutSchema SP_DefaultLayout_Header;
			public SP_LayoutSchema SP_DefaultLayout_Label;


			/// <summary>
			/// seiteNeu is the page being filled and is not added to Controls until SP_SeiteZeige;
			/// seiteAktuell is the page on screen.
			/// </summary>
			private Panel seiteAktuell = null, seiteNeu = null;
			/// <summary>
			/// True from SP_SeiteNeu until SP_SeiteZeige, so each add only records the item instead
			/// of rebuilding controls.
			/// </summary>
			private bool konstruktionsphase;

			/// <summary>
			/// Neue Leere Seite wird erstellt. SP_AddMenüItem() Funktionen können zum aufbau
			/// verwendet werden. Aktuelle Seite wird entfernt, neue durch SP_SeiteShow() angezeigt.
			/// Sollen SP_AddMenüItem() mit Event arbeiten, muss SP_SeiteNeu mit Event Delegate arbeiten
			/// </summary>
			public void SP_SeiteNeu()
			{
				// Passing null leaves the page without a page-wide click handler.
				SP_SeiteNeu(null);
			}
			// Events weitergabe an FormMain
			// ----------------------------------------
			private MenüItemEventHandler mMenüItemSelected;
			public delegate void MenüItemEventHandler(SP_MenüItem menüItem, System.EventArgs e);
			/// <summary>
			/// Both accessors combine into mMenüItemSelected, but SP_SeiteNeu assigns that field
			/// directly, replacing anything combined before.
			/// </summary>
			private event MenüItemEventHandler MenüItemSelected
			{
				add 
				{
					mMenüItemSelected = mMenüItemSelected + value; 
				}
				remove 
				{
					mMenüItemSelected = mMenüItemSelected - value;
				}
			}

			public void SP_SeiteNeu(MenüItemEventHandler eventHandler)
			{
				// The new page takes the control's current size and colour; berechnePanelgrösse
				// and OnResize adjust it once it is shown.
				seiteNeu = new Panel();
				seiteNeu.Left = 0;
				seiteNeu.Top = 0;
				seiteNeu.Width = this.Width;
				seiteNeu.Height = this.Height;
				seiteNeu.BackColor = this.BackColor;

				// Clearing here drops the previous page's items. The old page's row controls stay
				// on screen, because UpdateGui is suppressed until SP_SeiteZeige.
				menüItems.Clear();
				konstruktionsphase = true;
				// Takes effect at once, so from here the handler is called for clicks on whichever
				// page is displayed.
				mMenüItemSelected = eventHandler;
			}


			/// <summary>
			/// Populäre Einblendrichtungen des Menüs. Funktioniert erst nach SP_SeiteShow();
			/// </summary>
			public enum SP_Einblendrichtung {
				keine,
				vonRechts,
				vonLinks
			};

			/// <summary>
			/// Zeigt die aktuelle Seite mit entsprechender Einblendrichtung an
			/// </summary>
			public void SP_SeiteZeige()
			{
				SP_SeiteZeige(SP_Einblendrichtung.keine);
			}

			/// <summary>
			/// Zeigt die aktuelle Seite mit entsprechender Einblendrichtung an
			/// </summary>
			/// <param name="richtung">Mögliche Werte: keine, vonLinks, vonRechts</param>
			public void SP_SeiteZeige(SP_Einblendrichtung richtung)
			{
				Panel seiteVorher = seiteAktuell;
				seiteAktuell = seiteNeu;

				// Changing Height here fires OnResize, which sizes the new page. Its UpdateGui
				// call still returns early because konstruktionsphase is reset only afterwards, so
				// the rows are built once, on the next lines.
				berechnePanelgrösse();

				konstruktionsphase = false;
				UpdateGui();
				
				this.Controls.Add(seiteAktuell);
				if (seiteVorher != null)
				{
					// Pixels moved per frame; the loop runs Width / 96 times. Example: Width 500
					// gives 5 steps, or 480 px, so a page starting at -500 ends at -20 and the
					// remaining offset is snapped to 0 after the loop.
					int schritt = 96;
					if (richtung == SP_Einblendrichtung.vonLinks)
					{
						seiteAktuell.Left = 0 - this.Width;
						for (int i = 0; i < (this.Width / schritt); i++)
						{
							this.SuspendLayout();
							seiteVorher.Left = seiteVorher.Left + schritt;
							seiteAktuell.Left = seiteAktuell.Left + schritt;
							this.ResumeLayout();
							// Lets the window repaint between steps; it also processes pending
							// input while the animation runs.
							Application.DoEvents();
						}
					}
					if (richtung == SP_Einblendrichtung.vonRechts)
					{
						seiteAktuell.Left = this.Width;
						for (int i = 0; i < (this.Width / schritt); i++)
						{
							this.SuspendLayout();
							seiteVorher.Left = seiteVorher.Left - schritt;
							seiteAktuell.Left = seiteAktuell.Left - schritt;
							this.ResumeLayout();
							Application.DoEvents();
						}
					}

					seiteAktuell.Left = 0;
					// Disposing a child removes it from its parent's Controls, so the loop runs
					// backwards to keep the indices valid.
					for (int i = seiteVorher.Controls.Count - 1; i >= 0; i--) seiteVorher.Controls[i].Dispose();
					seiteVorher.Controls.Clear();
					seiteVorher.Dispose();
					seiteVorher = null;
				}
			}
			
			private void berechnePanelgrösse()
			{
				// Without a parent there is no width to take, and the current size is kept.
				if (this.Parent == null)
				{
					return;
				}
				
				int höhe = 0;
				SP_LayoutSchema layout;
				foreach ( SP_MenüItem menüItem in menüItems )
				{
					layout = getLayoutSchema(menüItem);
					höhe = höhe + layout.getMenüItemHöheDpi();
					// Example: two header rows of 40 and three label rows of 30 give 2·41 + 3·31 =
					// 175 pixels of height.
					höhe = höhe + 1; // Unterteilung
				}

				this.Height = höhe;
				this.Width = this.Parent.ClientSize.Width;
			}

			protected override void OnParentChanged(EventArgs e)
			{
				// Neue größe berechnen
				base.OnParentChanged(e);
				// Keeps the width in step with the new parent; the size change passes through
				// OnResize.
				berechnePanelgrösse();
			}


			//Menü Items
			// -----------------------------------------------
			public void SP_RemoveAllMenüpunkte()
			{
				// Outside the construction phase this redraws an empty page and throws if no page
				// has been shown.
				menüItems.Clear();
				UpdateGui();
			}

			private ArrayList menüItems = new ArrayList();

			/// <summary>
			/// Mit diesem Enum wird das Aussehen des Menüs festgelegt
			/// </summary>
			public enum SP_MenüTyp {
				/// <summary>
				/// Dieser Button repräsentiert einen Kopfzeilen-Text. z.b. Bereiche wie [Projekte] oder [Einstellungen]
				/// </summary>
				header,
				/// <summary>
				/// Stellt einen Klickbaren Text-Button mit Highlighting da
				/// </summary>
				label
			};

			/// <summary>
			/// A value type stored boxed in the ArrayList: a change must be made to a copy and
			/// written back, as the rename and icon methods do. Rows appear in insertion order, not
			/// by position. Lookups take the first item with a matching position, so duplicate
			/// positions hide later items.
			/// </summary>
			public struct SP_MenüItem
			{
				public int position;
				public SP_MenüTyp menüTyp;
				public Bitmap icon;
				public Bitmap iconHover;
				public string label;
				public MenüItemEventHandler eventHandler;
				public SP_LayoutSchema layoutSchema;
			}

			/// <summary>
			/// Returns a copy; changes to it reach the menu only through SP_SetMenüItem.
			/// </summary>
			public SP_MenüItem SP_GetMenüItem(int position)
			{
				for (int i = 0; i < menüItems.Count; i++ )
				{
					SP_MenüItem menüItem = (SP_MenüItem) menüItems[i];
					if (menüItem.position == position)
					{
						return menüItem;
					}
				}
				
				throw(new Exception("SP_GetMenüItem: MenüItem nicht gefunden: " + position));
			}
			/// <summary>
			/// Replaces the first item with that position and redraws. When no item matches, it
			/// throws with the same message text as SP_GetMenüItem.
			/// </summary>
			public void SP_SetMenüItem(int position, SP_MenüItem neuesMenüItem)
			{
				for (int i = 0; i < menüItems.Count; i++ )
				{
					if (((SP_MenüItem) menüItems[i]).position == position)
					{
						menüItems[i] = neuesMenüItem;
						UpdateGui();
						return;
					}
				}
				
				throw(new Exception("SP_GetMenüItem: MenüItem nicht gefunden: " + position));
			}
			public void SP_AddMenüItemHeader(int position, string label)
			{
				addMenüItem(position, SP_MenüTyp.header, null, null, label, null);
			}
			public void SP_AddMenüItemIconHeader(int position, Bitmap icon, string label)
			{
				addMenüItem(position, SP_MenüTyp.header, icon, null, label, null);
			}
			public void SP_AddMenüItemLabel(int position, string label)
			{
				addMenüItem(position, SP_MenüTyp.label, null, null, label, null);
			}
			public void SP_AddMenüItemLabel(int position, string label, MenüItemEventHandler eventHandler)
			{
				addMenüItem(position, SP_MenüTyp.label, null, null, label, eventHandler);
			}
			public void SP_AddMenüItemIconLabel(int position, Bitmap icon, string label)
			{
				addMenüItem(position, SP_MenüTyp.label, icon, null, label, null);
			}
			public void SP_AddMenüItemIconLabel(int position, Bitmap icon, Bitmap iconHover, string label)
			{
				addMenüItem(position, SP_MenüTyp.label, icon, iconHover, label, null);
			}
			public void SP_AddMenüItemIconLabel(int position, Bitmap icon, string label, MenüItemEventHandler eventHandler)
			{
				addMenüItem(position, SP_MenüTyp.label, icon, null, label, eventHandler);
			}
			public void SP_AddMenüItemIconLabel(int position, Bitmap icon, Bitmap iconHover, string label, MenüItemEventHandler eventHandler)
			{
				addMenüItem(position, SP_MenüTyp.label, icon, iconHover, label, eventHandler);
			}
			/// <summary>
			/// Unlike addMenüItem, this stores the icons as given without passing them through
			/// FormMain.getBitmapDpi, and it keeps the caller's layoutSchema.
			/// </summary>
			public void SP_AddMenüItem(SP_MenüItem menüItem)
			{
				menüItems.Add(menüItem);
				UpdateGui();
			}
			
			/// <summary>
			/// layoutSchema stays null here, so these items always get the per-type default layout.
			/// </summary>
			private void addMenüItem(int position, SP_MenüTyp typ, Bitmap icon, Bitmap iconHover, string label, MenüItemEventHandler eventHandler)
			{
				SP_MenüItem menüItem = new SP_MenüItem();
				
				menüItem.position = position;
				menüItem.menüTyp = typ;
				menüItem.icon = FormMain.getBitmapDpi(icon);
				menüItem.iconHover = FormMain.getBitmapDpi(iconHover);
				menüItem.label = label;
				menüItem.eventHandler = eventHandler;
				
				menüItems.Add(menüItem);
				UpdateGui();
			}

			/// <summary>
			/// An unknown position is silently ignored, unlike SP_SetMenüItem, which throws.
			/// </summary>
			public void SP_RenameMenüpunkt(int position, string label)
			{
				// Absicht keine Queue verwenden, DAU !
				for (int i = 0; i < menüItems.Count; i++ )
				{
					SP_MenüItem menüItem = (SP_MenüItem) menüItems[i];
					if (menüItem.position == position)
					{
						menüItem.label = label;
						menüItems[i] = menüItem;
						UpdateGui();
						return;
					}
				}	
			}

			/// <summary>
			/// Only the normal icon changes; any hover icon is kept.
			/// </summary>
			public void SP_WechsleMenüpunktIcon(int position, Bitmap icon)
			{
				// Absicht keine Queue verwenden, DAU !
				for (int i = 0; i < menüItems.Count; i++ )
				{
					SP_MenüItem menüItem = (SP_MenüItem) menüItems[i];
					if (menüItem.position == position)
					{
						menüItem.icon = FormMain.getBitmapDpi(icon);
						menüItems[i] = menüItem;
						
						UpdateGui();
						return;
					}
				}
			}
			public void SP_WechsleMenüpunktIcon(int position, Bitmap icon, Bitmap iconHover)
			{
				// Absicht keine Queue verwenden, DAU !
				for (int i = 0; i < menüItems.Count; i++ )
				{
					SP_MenüItem menüItem = (SP_MenüItem) menüItems[i];
					if (menüItem.position == position)
					{
						menüItem.icon = FormMain.getBitmapDpi(icon);
						menüItem.iconHover = FormMain.getBitmapDpi(iconHover);
						menüItems[i] = menüItem;
												
						UpdateGui();
						return;
					}
				}
			}

			/// <summary>
			/// The item's own schema takes precedence, then the default for its type. Any other
			/// enum value throws.
			/// </summary>
			private SP_LayoutSchema getLayoutSchema(SP_MenüItem menüItem)
			{
				if ( menüItem.layoutSchema != null)
				{
					return menüItem.layoutSchema;
				}
				
				if (menüItem.menüTyp == SP_MenüTyp.header)
				{
					return SP_DefaultLayout_Header;
				}
				if (menüItem.menüTyp == SP_MenüTyp.label)
				{
					return SP_DefaultLayout_Label;
				}
				throw(new Exception("getLayoutSchema: Unbekannter MenüTyp: " + menüItem.menüTyp));
			}

			// Alte Controls müssen von UserControl gelöscht werden.
			/// <summary>
			/// Aktualisiert das Menü
			/// </summary>
			private void UpdateGui()
			{
				if (konstruktionsphase)
				{
					return;
				}

				if (seiteAktuell == null)
				{
					throw(new Exception("Keine Seite verfügbar, SP_SeiteNeu wurde nicht verwendet!"));
				}

				seiteAktuell.SuspendLayout();
				int menüItemYPosition = 0;
				// Each call rebuilds every item control from menüItems, so a change to one item
				// redraws the whole page; the old item controls are disposed.
				for (int i = seiteAktuell.Controls.Count - 1; i >= 0; i--) seiteAktuell.Controls[i].Dispose();
				seiteAktuell.Controls.Clear();

				foreach (SP_MenüItem menüItem in menüItems )
				{
					SP_LayoutSchema layout = getLayoutSchema(menüItem);

					// BackgroundPanel (Menüpunkt der gedrückt werden kann)
					Panel menüPanel = new Panel();
					// Each row spans the control's full width.
					menüPanel.Width = this.Width;
					menüPanel.Height = layout.getMenüItemHöheDpi();
					menüPanel.Left = 0;
					menüPanel.Top = menüItemYPosition;
					menüPanel.Tag = menüItem;
					menüPanel.BackColor = layout.SP_ColorVordergrund;
					
					menüPanel.MouseDown += new MouseEventHandler(this.menüPanel_MouseDown);
					menüPanel.MouseUp += new MouseEventHandler(this.menüPanel_MouseUp);

					menüPanel.Click += new EventHandler(this.menüPanel_Click);
					
					seiteAktuell.Controls.Add(menüPanel);
					
					// Example: no icon gives a label offset of 10; a 32-pixel icon placed at 10
					// gives 10 + 32 + 10 = 52.
					int labelPosition = 10;

					if (menüItem.icon != null)
					{
						labelPosition = labelPosition + menüItem.icon.Width + 10;
						
						PictureBox icon = new PictureBox();
						
						icon.Width = menüItem.icon.Width;
						icon.Height = menüItem.icon.Height;
						icon.Left = 10;
						// Centres the icon vertically: a 40-pixel row and a 24-pixel icon give Top
						// 8.
						icon.Top = (layout.getMenüItemHöheDpi() - menüItem.icon.Height) / 2;
						icon.Image = menüItem.icon;
						
						icon.MouseDown += new MouseEventHandler(this.menüSubPanel_MouseDown);
						icon.MouseUp += new MouseEventHandler(this.menüSubPanel_MouseUp);
						
						icon.Click += new EventHandler(this.menüSubPanel_Click);
						
						menüPanel.Controls.Add(icon);
					}
                    
					// TextLabel
					Label label = new Label();
					label.Width = this.Width - 20;
					label.Height = menüPanel.Height;
					label.Font = layout.SP_Schrift;
					label.Left = labelPosition;
					// Height and the label's top offset come from the layout, so every row of one
					// type looks the same.
					label.Top = layout.getSchriftposition();
					label.Text = menüItem.label;
					label.ForeColor = layout.SP_ColorSchrift;
					label.MouseDown += new MouseEventHandler(this.menüSubPanel_MouseDown);
					label.MouseUp += new MouseEventHandler(this.menüSubPanel_MouseUp);
					label.Click += new EventHandler(this.menüSubPanel_Click);
					menüPanel.Controls.Add(label);

					// The extra pixel leaves the separator gap that berechnePanelgrösse counts
					// into the height.
					menüItemYPosition = menüItemYPosition + layout.getMenüItemHöheDpi() + 1;
				}

				seiteAktuell.ResumeLayout();
			}
			
			// Events
			// *****************************
			private void menüPanel_MouseDown(object sender, MouseEventArgs e)
			{
				Panel menüPanel = (Panel) sender;
				
				SP_MenüItem menüItem = (SP_MenüItem)menüPanel.Tag;
				
				// Header rows get no press highlight. Their Click is still wired, though, so
				// clicking a header still runs menüPanel_Click and its handlers.
				if (menüItem.menüTyp != SP_MenüTyp.header)	// Headerpanel hat keine MouseEvents
				{
					menüPanel.BackColor = getLayoutSchema(menüItem).SP_ColorHover;

					// Both icons are required: icon != null means UpdateGui created a PictureBox,
					// so suchePictureBox finds one.
					if (menüItem.icon != null && menüItem.iconHover != null)
					{
						PictureBox pbox = suchePictureBox(menüPanel);
						pbox.Image = menüItem.iconHover;
					}
				}
			}
			private void menüPanel_MouseUp(object sender, MouseEventArgs e)
			{
				Panel menüPanel = (Panel) sender;

					// The panel can already be disposed when showing a new page discarded the page
					// it belonged to; its icon or label then has no parent left.
					if (menüPanel == null || menüPanel.IsDisposed)
					{
						return;
					}

				SP_MenüItem menüItem = (SP_MenüItem)menüPanel.Tag;
				
				if (menüItem.menüTyp != SP_MenüTyp.header)	// Headerpanel hat keine MouseEvents
				{
					menüPanel.BackColor = getLayoutSchema(menüItem).SP_ColorVordergrund;

					if (menüItem.icon != null && menüItem.iconHover != null)
					{
						PictureBox pbox = suchePictureBox(menüPanel);
						pbox.Image = menüItem.icon;
					}
				}
			}
			/// <summary>
			/// Matches the exact type and returns the first PictureBox child; each row holds at
			/// most one.
			/// </summary>
			private PictureBox suchePictureBox(Panel panel)
			{
				foreach (Control control in  panel.Controls)
				{
					if (control.GetType() == typeof(PictureBox) )
					{
						return (PictureBox) control;
					}
				}
				
				throw(new Exception("suchePictureBox: Keine PictureBox gefunden"));
			}
			/// <summary>
			/// The page-wide handler runs before the item's own handler. Both receive the struct
			/// copy kept in the row's Tag.
			/// </summary>
			private void menüPanel_Click(object sender, System.EventArgs e)
			{
				Panel menüPanel = (Panel) sender;
				SP_MenüItem menüItem = (SP_MenüItem)menüPanel.Tag;
				
				if (mMenüItemSelected != null)
				{
					mMenüItemSelected(menüItem, e);
				}
													
				if (menüItem.eventHandler != null)
				{
					menüItem.eventHandler(menüItem, e);
				}
			}
			// SubPanel Icon / Label oder ander Control
			private void menüSubPanel_MouseDown(object sender, MouseEventArgs e)
			{
				Control control = (Control) sender;
				// Icon and label events are passed on to the row panel, so pressing either acts
				// like pressing the row.
				menüPanel_MouseDown(control.Parent, e);
			}
			private void menüSubPanel_MouseUp(object sender, MouseEventArgs e)
			{
				Control control = (Control) sender;
				menüPanel_MouseUp(control.Parent, e);
			}
			private void menüSubPanel_Click(object sender, System.EventArgs e)
			{
				Control control = (Control) sender;
				// The row panel is the parent of both the icon and the label, so the click is
				// handled as a click on the row.
				menüPanel_Click(control.Parent, e);
			}
			// -----------------------------------------------
			



			// SperPanel Events
			// ---------------------------------

				// OnResize
				// SeiteAktuell passt sich der Grösse des TalneriaPanels beim auftreten des Events an
				protected override void OnResize(EventArgs e)
				{
					base.OnResize(e);
					// Before the first shown page there is nothing to resize. During the
					// construction phase the UpdateGui call returns at once.
					if (seiteAktuell != null)
					{
						seiteAktuell.Width = this.Width;
						seiteAktuell.Height = this.Height;

						UpdateGui();
					}
				} //OnResize


		// ------------------------------------------
	}
}
