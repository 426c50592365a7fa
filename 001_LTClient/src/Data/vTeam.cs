/*
 * Read-only snapshot of a team row. The constructor sets every property from a tblTeam record, and
 * all properties have private setters, so nothing outside the class changes them later.
 */
using LT.Client.SyncClient;

namespace LT.Client.Data
{
    internal class vTeam
    {
        public int TeamId { get; private set; }
        
        public short? LigaCupId { get; private set; }

        public string TeamName { get; private set; }

        public string TeamShortName { get; private set; }

        public bool TeamManagedByDORLERIX { get; private set; }

        public bool IsNatiTeam { get; private set; }

        public string VereinName { get; private set; }

        public int? VereinId { get; private set; }

        /// <summary>
        /// The four nullable short values keep the record's null when it is unset.
        /// </summary>
        public short? HoseSP { get; private set; }

        public short? LeibTW { get; private set; }

        public short? HoseTW { get; private set; }

        public short? LeibSP { get; private set; }

        public byte[] ImgTeamGross { get; private set; }

        public byte[] ImgTeamKlein { get; private set; }


        public short? LigaId { get; private set; }

        /// <summary>
        /// Field names map from the table's prefixed columns, such as DORLERIXTeamId to TeamId and
        /// DORLERIXLigaId to LigaId.
        /// </summary>
        public vTeam(tblTeam team)
        {
            this.HoseSP = team.sHoseSP;
            this.HoseTW = team.sHoseTW;
            // The image byte arrays are assigned by reference, so this vTeam shares them with the
            // tblTeam record.
            this.ImgTeamGross = team.imgTeamGross;
            this.ImgTeamKlein = team.imgTeamKlein;
            this.LeibSP = team.sLeibSP;
            this.LeibTW = team.sLeibTW;
            this.LigaCupId = team.sLigaCupId;
            this.LigaId = team.DORLERIXLigaId;
            this.TeamId = team.DORLERIXTeamId;
            this.TeamManagedByDORLERIX = team.bTeamManagedByDORLERIX;
            this.TeamName = team.strTeamName;
            this.VereinId = team.DORLERIXVereinId;
            this.VereinName = team.strVereinName;
            this.TeamShortName = team.strTeamShortName;
            this.IsNatiTeam = team.bIsNatiTeam;
        }
    }
}
