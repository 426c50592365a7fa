/*
 * One line of the game course: who acted (player or official), the action code and text, team,
 * home flag, time, running score text and goalkeeper details.
 */
using System;

namespace LT.Client.Data
{
    internal class vSpielverlaufEntry
    {
        public bool LTDone { get; set; }
        public long EntryId { get; set; }
        public DateTime? EntryDateTime { get; set; }
        /// <summary>
        /// Entweder die neue Spielerid oder die LCSortId
        /// </summary>
        public Int64 SortId { get; set; }
        public int DORLERIXSpielerId { get; set; }
        public string Fullname { get; set; }

        /// <summary>
        /// The Entry could be a 
        /// 1. Player (Player Dressnummer)
        /// 2. Funktionär (Role Bezeichnung)
        /// </summary>
        public string DressNrOrDescriptor { get; set; }

        public string ActionLCID { get; set; }

        public string ActionKurzText { get; set; }

        public int DORLERIXTeamId { get; set; }

        public string Resultat { get; set; }

        public int SecondsTotal { get; set; }
        public string SecondsAsTimeString { get; set; }

        public bool IsHome { get; set; }

        public bool Show { get; set; }

        public int ToreHeim
        {
            get
            {
                // Resultat must split on ':' into exactly two parts; for example, "12:9" gives 12
                // here and 9 in ToreGast. Any other shape gives 0, and non-numeric parts make
                // Int32.Parse throw.
                if(this.Resultat.Split(':').Length == 2)
                {
                    return Int32.Parse(this.Resultat.Split(':')[0]);
                }
                else
                {
                    return 0;
                }
            }
        }

        public int ToreGast
        {
            get
            {
                if (this.Resultat.Split(':').Length == 2)
                {
                    return Int32.Parse(this.Resultat.Split(':')[1]);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The goalkeeper fields are nullable, so an entry can carry no goalkeeper at all.
        /// </summary>
        public int? GKDressNr { get; set; }
        public string GKFullName { get; set; }
        public int? GKSpielerId { get; set; }
    }
}
