/*
 * Assigns an official to a game and function, with the function group, names and a manual flag.
 */
namespace LT.Client.Data
{
    internal class vLCFunktionaer
    {
        public int DORLERIXSpielId { get; set; }
        public int DORLERIXFunktionId { get; set; }
        public int DORLERIXFunktionaerId { get; set; }
        public string strFunktionGroup { get; set; }
        public string strName { get; set; }
        public string strVorname { get; set; }
        public bool bManuell { get; set; }
    }
}
