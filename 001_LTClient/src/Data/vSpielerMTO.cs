/*
 * Counts down from three attack times after a recorded start time. AddMTO or the full constructor
 * sets that start, and Recalculate derives the remaining count from AngriffTimes. HasRemainAngriff
 * recalculates before answering, so callers may append to AngriffTimes directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LT.Client.Data
{
    internal class vSpielerMTO
    {
        public const int c_AngriffTOSuspend = 3;

        public int DORLERIXSpielerId { get; set; }

        public int DORLERIXTeamId { get; set; }

        
        /// <summary>
        /// Der Zeitpunkt, zu welchem der Mann mit der gelben Karte 3 Angriffstore erzielt haben muss
        /// </summary>
        public int? LastMTO { get; set; }
        public List<int> AngriffTimes;
        public DateTime EntryDateTime;

        public int RemainingAngriffCount { get; private set; }

        public vSpielerMTO()
        {
            AngriffTimes = new List<int>();
            RemainingAngriffCount = 0;
        }

        public void AddMTO(int TotalSeconds)
        {
            this.LastMTO = TotalSeconds;
            // Resets the count to three without looking at AngriffTimes; the next Recalculate or
            // HasRemainAngriff read replaces it with the derived value.
            RemainingAngriffCount = c_AngriffTOSuspend;
        }


        public vSpielerMTO(int LastMTO, List<int> Angriffe, int DORLERIXSpielerId, int DORLERIXTeamId, DateTime EntryDateTime)
        {
            // A null or empty list is replaced by a new one; a non-empty list is kept as the
            // caller's own instance.
            if (Angriffe != null && Angriffe.Count > 0)
                AngriffTimes = Angriffe;
            else
                AngriffTimes = new List<int>();
            this.LastMTO = LastMTO;
            this.DORLERIXSpielerId = DORLERIXSpielerId;
            this.DORLERIXTeamId = DORLERIXTeamId;
            this.EntryDateTime = EntryDateTime;

            this.Recalculate();
        }

        public void Recalculate()
        {
            if (LastMTO != null)
                this.RemainingAngriffCount = c_AngriffTOSuspend - AngriffTimes.Where(x => x >= LastMTO).Count();
            else
                this.RemainingAngriffCount = 0;
        }


        public bool HasRemainAngriff
        {
            get 
            {
                this.Recalculate();
                return this.RemainingAngriffCount > 0;
            }
        }
    }
}
