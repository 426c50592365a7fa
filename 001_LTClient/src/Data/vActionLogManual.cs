/*
 * Carries manual changes to the action log. A shared base holds the entry, action code, player and
 * team. One subtype for edits keeps old and new values side by side, and one for additions carries
 * time and goalkeeper.
 */
using LT.Client.SyncClient;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace LT.Client.Data
{
    internal class vActionLogManual
    {
        internal bool IsPlayer { get; set; }
        internal long EntryId { get; set; }
        internal string ActionLCID { get; set; }
        internal int DORLERIXSpielerId { get; set; }
        internal int DORLERIXTeamId { get; set; }
        

    }

    internal class vActionLogManualEdit : vActionLogManual
    {
        internal int DORLERIXSpielerId_New {get;set;}
        internal int DORLERIXSpielerId_Old {get;set;}
        internal int VVSSTorhueterId_New {get;set;}
        internal int VVSSTorhueterId_Old { get; set; }
        internal int Totelseconds_Old { get; set; }
        internal int Totelseconds_New { get; set; }

        /// <summary>
        /// True as soon as any of the three old/new pairs differs; for example, old seconds 600
        /// against new 605 is enough.
        /// </summary>
        public bool HasChanged()
        {
            return
                this.DORLERIXSpielerId_New != this.DORLERIXSpielerId_Old
                || this.VVSSTorhueterId_New != this.VVSSTorhueterId_Old
                || this.Totelseconds_New != this.Totelseconds_Old;
        }
    }

    internal class vActionLogManualAdd : vActionLogManual
    {
        internal int TotalSeconds { get; set; }
        internal int DORLERIXTorhueterId { get; set; }
    }
}
