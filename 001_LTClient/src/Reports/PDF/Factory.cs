/*
 * Routes a report request to the PDF builder for the requested type and returns the finished
 * document bytes. For the game report, the game's IsLSSpielTyp flag chooses between two builders.
 */
using LT.Client.Data;
using System;

namespace LT.Client.Reports.PDF
{
    public static class Factory
    {
        internal static byte[] CreateReport(ReportType Type, vSpiel SelectedGame)
        {
            byte[] result = null;

            switch (Type)
            {
                case ReportType.Medienreport:
                    result = Medienbericht.Create(SelectedGame);
                    break;
                case ReportType.Spielbericht:
                    if (SelectedGame.IsLSSpielTyp == true)
                        result = SpielberichtEHF.Create(SelectedGame);
                    else
                        result = Spielbericht.Create(SelectedGame);
                    break;
                case ReportType.Matchblatt:
                    result = Matchblatt.Create(SelectedGame);
                    break;
                // Any other report type leaves result null, so the caller gets null rather than an
                // exception.
                default:
                    break;
            }

            return result;
        }
    }
}
