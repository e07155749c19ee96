/*
 * Builds the colors, font and item height for one TalneriaPanel menu type and keeps two derived
 * values in step with them. Setting SP_MenüItemHöhe stores the value along with its
 * FormMain.berechneDPI result. Setting either the font or the height re-measures the text and
 * recenters it vertically. That measuring needs a drawing surface from
 * TalneriaPanel.talneriaPanel, so schemas can be built only after that panel exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteControl_Client
{
    public class SP_LayoutSchema
    {
        /// <summary>
        /// Only header and label are supported; any other type throws. The font is set before
        /// the height, so the height setter measures text with a font present.
        /// </summary>
        public SP_LayoutSchema(TalneriaPanel.SP_MenüTyp menüTyp)
        {
            if (menüTyp == TalneriaPanel.SP_MenüTyp.header)
            {
                SP_ColorVordergrund = Color.LightBlue;
                SP_ColorHover = Color.LightBlue;
                SP_ColorSchrift = Color.Black;
                SP_Schrift = new Font("Tahoma", 12, FontStyle.Regular);
                SP_MenüItemHöhe = 75;
            }
            else if (menüTyp == TalneriaPanel.SP_MenüTyp.label)
            {
                SP_ColorVordergrund = Color.White;
                SP_ColorHover = Color.LightGray;
                SP_ColorSchrift = Color.Black;
                SP_Schrift = new Font("Tahoma", 12, FontStyle.Regular);
                SP_MenüItemHöhe = 75;
            }
            else
            {
                throw new Exception("SP_LayoutSchema: Unbekannter MenüTyp: " + menüTyp);
            }
        }

        public Color SP_ColorVordergrund { get; set; }

        public Color SP_ColorHover { get; set; }

        public Color SP_ColorSchrift { get; set; }

        Font schrift = null;
        public Font SP_Schrift
        {
            get
            {
                return schrift;
            }
            set
            {
                schrift = value;
                berechneSchriftposition();
            }
        }

        /// <summary>
        /// Both start at -1 until the height is set; while only the font is set, the cached text
        /// position is computed from -1 and is replaced on the next height assignment.
        /// </summary>
        int menüItemHöhe = -1;
        int menüItemHöheDpi = -1;
        public int SP_MenüItemHöhe
        {
            get
            {
                return menüItemHöhe;
            }
            set
            {
                menüItemHöhe = value;
                menüItemHöheDpi = FormMain.berechneDPI(menüItemHöhe);
                berechneSchriftposition();
            }
        }

        public int getMenüItemHöheDpi()
        {
            return menüItemHöheDpi;
        }
        
        int schriftpositionCache;
        void berechneSchriftposition()
        {
            // Needs TalneriaPanel.talneriaPanel to exist before any schema is built.
            Graphics gh = TalneriaPanel.talneriaPanel.CreateGraphics();
            int höhe = (int)gh.MeasureString("X", schrift).Height;
            gh.Dispose();
            // Centers one line of text in the scaled item height; e.g. a scaled height of 94 and a
            // text height of 19 give (94 - 19) / 2 = 37, with integer division dropping the half.
            schriftpositionCache = (menüItemHöheDpi - höhe) / 2;
        }

        public int getSchriftposition()
        {
            return schriftpositionCache;
        }
    }
}
