/*
 * Holds one official: ids, function text and code, association, birth or founding date, and a
 * manual flag.
 */
using System;

namespace LT.Client.Data
{
    internal class vFunktionaere
    {
        public int DORLERIXFunktionaerId { get; set; }
        public int DORLERIXPersonId { get; set; }
        public bool ManualSet { get; set; }
        public string DORLERIXFunktion { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public DateTime GeburtGruendung { get; set; }
        public int Funktion { get; set; }
        public string Verband { get; set; }

        /// <summary>
        /// Surname first, then first name, joined by one space; C# concatenation turns a null part
        /// into empty text.
        /// </summary>
        public string FullName
        {
            get
            {
                return this.Name + " " + this.Vorname;
            }
        }

        public string FunktionaerFullNameDGUseOnly { get; set; }
    }
}
