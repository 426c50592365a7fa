/*
 * Flat row for a squad list entry: player, person and team ids, names, club, licence text, pass
 * number, birth date and a qualification date kept as text.
 */
using System;

namespace LT.Client.Data
{
    internal class vKaderlisteSpieler
    {
        public int SpielerId { get; set; }

        public int SpielerPersonId { get; set; }

        public int TeamId { get; set; }

        public string SpielerFullname { get; set; }

        public string Vereinname { get; set; }

        public string LizenzText { get; set; }

        public int PassNr { get; set; }

        public DateTime GebDatum { get; set; }

        public string QualiDatum { get; set; }

        public string Name { get; set; }

        public string Vorname { get; set; }
    }
}
