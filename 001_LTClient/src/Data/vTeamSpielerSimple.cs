/*
 * Pairs a team id and player id under a text Key such as "5:42", or ":" unless both ids are
 * positive.
 */
namespace LT.Client.Data
{
    internal class vTeamSpielerSimple
    {
        internal int DORLERIXSpielerId { get; set;  }
        internal int DORLERIXTeamId { get; set; }
        internal string Key { get { return this.DORLERIXSpielerId > 0 && this.DORLERIXTeamId > 0 ? this.DORLERIXTeamId.ToString() + ":" + this.DORLERIXSpielerId.ToString() : ":"; } }
    }
}
