/*
 * Builds the one header event for a game from its fields: competition, venue, referees, scores,
 * team names, logos and colours, and the segment layout. The event is stamped with the current UTC
 * time, and its Seconds value of -100 is the header marker.
 */
using LT.Client.Data;
using LT.Interface.LiveStream.Model;
using System;

namespace LT.Client.Interface
{
    public static class LiveStreamDataFactoryHeader
    {
        public static ILiveTickerEvent GetEvent(vSpiel Spiel)
        {
            // Nullable colours and the segment count fall back to 0, and the segment duration is
            // minutes times 60, e.g. 30 minutes give 1800 seconds. TeamHeim, TeamGast and both
            // referee lookups are dereferenced directly, so they must return objects.
            return new LiveTickerEventHeader
            {
                ActionCode = "Header",
                GameDateTime = Spiel.DatumZeit,
                GameId = Spiel.DORLERIXSpielId,
                GameNr = Spiel.SpielNummer,
                LigaCupLong = Spiel.LigaCupLong,
                LigaCupShort = Spiel.LigaCupShort,
                LigaCupId = Spiel.LigaCupId,
                ScoreAway = Spiel.ToreGast,
                ScoreHome = Spiel.ToreHeim,
                Seconds = -100, // -100 indicates Header event
                TeamInfoHome = new LiveTickerEventTeamInfo
                {
                    LogoLarge = Spiel.TeamHeim.ImgTeamGross,
                    LogoSmall = Spiel.TeamHeim.ImgTeamKlein,
                    Name = Spiel.TeamHeimName,
                    TeamId = Spiel.TeamHeimId,
                    ColorArgb = Spiel.Spiel.TeamHeimARGB ?? 0,
                    ShortName = Spiel.TeamHeim.TeamShortName
                },
                TeamInfoAway = new LiveTickerEventTeamInfo
                {
                    LogoLarge = Spiel.TeamGast.ImgTeamGross,
                    LogoSmall = Spiel.TeamGast.ImgTeamKlein,
                    Name = Spiel.TeamGastName,
                    TeamId = Spiel.TeamGastId,
                    ColorArgb = Spiel.Spiel.TeamGastARGB ?? 0,
                    ShortName = Spiel.TeamGast.TeamShortName
                },
                VenueName = Spiel.Halle,
                Referee1Name = Spiel.GetFunktionaer(DORLERIXFunktion.SR1).FullName,
                Referee2Name = Spiel.GetFunktionaer(DORLERIXFunktion.SR2).FullName,
                GameInfo = Spiel.Spiel.SpielInfoWeb,
                SegmentQty = Spiel.Spiel.iAnzSegment ?? 0,
                SegmentDurationInSeconds = (Spiel.Spiel?.iAnzMinProSegment ?? 0) * 60,
                EventTimeUTC = DateTime.UtcNow
            };
        }
    }
}
