using System;

namespace LT.Client.Data
{
    /// <summary>
    /// One logged action of a player in a game, for display in the action list.
    /// </summary>
    internal class vTeamSpielerActionLog
    {
        /// <summary>
        /// Die Action, welche ausgeführt wurde
        /// </summary>
        public string ActionLCId {get;set;}

        public long EntryId { get; set; }

        internal int DORLERIXSpielId { get; set; }

        /// <summary>
        /// Der Spieler, für den die Action ausgeführt wurde
        /// </summary>
        public int DORLERIXSpielerId { get; set; }

        /// <summary>
        /// Der Torhüter dazu, wenn ein Spieler ein Tore kassiert hat
        /// </summary>
        public int DORLERIXTorhueterId { get; set; }

        public string ActionKurzText { get; set; }

        public string ActionLangText { get; set; }

        /// <summary>
        /// Bitmap holds a GDI handle; the owner decides when to dispose it.
        /// </summary>
        public System.Drawing.Bitmap ActionImage { get; set; }

        public int SecondsTotal { get; set; }

        public string SecondsTotalAsTimeString { get; set; }
    }
}
