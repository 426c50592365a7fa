using System;

namespace LT.Client.Data
{
    /// <summary>
    /// Wird für die Spielstatistik auf der Outputform verwendet
    /// </summary>
    internal class vTeamSpielerStatistik
    {

        public int DORLERIXSpielerId { get; set; }

        public int DORLERIXTeamId { get; set; }

        /// <summary>
        /// Der Spielername ist entweder der Spielername oder der Name im Spielbericht, je nach Einstellung
        /// </summary>
        public string FullName { get; set; }

        public int DORLERIXLizenzNr { get; set; }

        /// <summary>
        /// DressNr kann auch -20 oder -10 beinhalten, durch sDressNr wird dies zu einem leeren String
        /// </summary>
        public int DressNr { get; set; }

        public int AnzFeldTore { get; set; }

        public int Anz7mTore { get; set; }

        /// <summary>
        /// Total goals are field goals plus seven-meter goals.
        /// </summary>
        public int AnzTore 
        {
            get 
            {
                return AnzFeldTore + Anz7mTore;
            }
        }

       
        public int AnzVerwarnung { get; set; }
        public int Anz2min { get; set; }
        public int AnzDisqualifikation { get; set; }
        public int AnzTF { get; set; }

        /// <summary>
        /// Values of zero or below show as empty, which also hides the negative DressNr markers;
        /// the same rule applies to the counts below.
        /// </summary>
        public string sDressNr
        {
            get { return this.DressNr > 0 ? this.DressNr.ToString() : ""; }
        }
        public string sAnzTore
        {
            get { return this.AnzTore > 0 ? this.AnzTore.ToString() : ""; }
        }
        public string sAnzVerwarnung
        {
            get { return this.AnzVerwarnung > 0 ? this.AnzVerwarnung.ToString() : ""; }
        }
        public string sAnz2min
        {
            get { return this.Anz2min > 0 ? this.Anz2min.ToString() : ""; }
        }
        public string sAnzDisqualifikation
        {
            get { return this.AnzDisqualifikation > 0 ? this.AnzDisqualifikation.ToString() : ""; }
        }
        public string sAnzTF
        {
            get { return this.AnzTF > 0 ? this.AnzTF.ToString() : ""; }
        }
    }
}
