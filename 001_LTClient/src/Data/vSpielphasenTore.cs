/*
 * Splits a game phase's cumulative score strings into per-segment goals. The constructor stores
 * the phase and the starting scores, then loadSegmente reads one cumulative home and away total
 * per segment from pipe-separated strings. It subtracts the running total to get each segment's
 * goals and leaves the phase totals equal to the last segment's totals.
 */
using System;
using System.Collections.Generic;

namespace LT.Client.Data
{
    internal class vSpielphasenTore
    {
        public SyncClient.lc_CurrentSpielPhasen SpielPhase { get; set; }
        public int PhaseTypeId { get { return this.SpielPhase.PhaseTypeId; }  }
        public int Index { get; set; }

        public int GroupIndex { get; set; }

        private List<vSegmentTor> Segmente { get; set; }
        public int TotalToreHeim { get; set; }

        public int TotalToreGast { get; set; }

        /// <summary>
        /// Score before this phase, used as the base for the first segment's difference.
        /// </summary>
        private int _toreheimStart { get; set; }
        private int _toregastStart { get; set; }

        public vSpielphasenTore(SyncClient.lc_CurrentSpielPhasen phase, int Index, int GroupIndex, int StartHeim = 0, int StartGast = 0)
        {
            SpielPhase = phase;
            this.Index = Index;
            _toreheimStart = StartHeim;
            _toregastStart = StartGast;
            this.GroupIndex = GroupIndex;
            loadSegmente();
        }

        private void loadSegmente()
        {
            List<vSegmentTor> Segmente = new List<vSegmentTor>();

            int currentHeimtore = _toreheimStart;
            int currentGasttore = _toregastStart;

            // Example: a 0:0 start and iToreHeim "3|5|8" give home totals 3, 5, 8 and segment
            // goals 3, 2, 3.
            for(int i= 0; i < this.SpielPhase.iAnzSegmente; i++)
            {
                vSegmentTor v = new vSegmentTor();
                v.Index = i;
                v.TotalToreHeim = getToreFromPhasenString(this.SpielPhase.iToreHeim, i);  
                v.TotalToreGast = getToreFromPhasenString(this.SpielPhase.iToreGast, i);

                v.SegmentToreHeim = v.TotalToreHeim - currentHeimtore;
                v.SegmentToreGast = v.TotalToreGast - currentGasttore;
                Segmente.Add(v);

                currentGasttore += v.SegmentToreGast;
                currentHeimtore += v.SegmentToreHeim;

                // Overwritten on each pass, so the last segment wins; with zero segments the
                // totals stay 0.
                TotalToreHeim = v.TotalToreHeim;
                TotalToreGast = v.TotalToreGast;
            }

            this.Segmente = Segmente;
        }

        private int getToreFromPhasenString(string PhasenTor, int Index)
        {
            // An entry that cannot be read as a number yields 0 instead of throwing.
            string[] lToreString = PhasenTor.Split('|');
            int lAnzTore = 0;
            //gez allen Toren pro Spielabschnitt den index 
            if (Index < PhasenTor.Length)
            {
                try
                {
                    lAnzTore = int.Parse(lToreString[Index]);
                }
                catch
                {
                    lAnzTore = 0;
                }
            }
            else
            {//gibt es diesen SpielAbschnitt noch nicht
                return 0;
            }
            return lAnzTore;
        }
    }

    /// <summary>
    /// One segment's cumulative and per-segment home and away goals, with its position in the
    /// phase.
    /// </summary>
    internal class vSegmentTor
    {
        public int TotalToreHeim { get; set; }

        public int TotalToreGast { get; set; }

        public int SegmentToreHeim { get; set; }

        public int SegmentToreGast { get; set; }

        public int Index { get; set; }
    }
}
