/*
 * Builds clock-related ticker events from the game's active phase and its elapsed-time totals.
 * GetEvents takes a start or stop flag and the current total seconds, and compares them with the
 * seconds finished before the current segment and with the segment's planned end. From that it
 * decides whether to add a phase/segment start marker, always adds a ClockStart or ClockStop
 * event, and adds an EndP..S.. marker when a stop falls at or past the segment's end. GetEndeSpiel
 * produces a single game-over event with the same end code format. GetTimeFrameDescDirty yields a
 * text label for the active phase.
 */
using LT.Client.Data;
using LT.Client.SyncClient;
using LT.Interface.LiveStream.Model;
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace LT.Client.Interface
{
    public static class LiveStreamDataFactoryClock
    {
        public static ConcurrentBag<ILiveTickerEvent> GetEvents(
            bool IsStart,
            vSpiel Spiel,
            int TotalSeconds)
        {
            // Calc total seconds at the end of the current segment
            int elapsedInCurrentSegment = Spiel.TotalElapsedSecondsOfFinishedSpielphasenAndSegment + (Spiel.LC_ActiveSpielPhase != null ? Spiel.LC_ActiveSpielPhase.iMinProSegment : 0) * 60;
            // The segment's planned end is the finished time plus the active phase's minutes per
            // segment times 60. For example, 1800 finished seconds and 30 minutes give 3600, while
            // elapsedInLastSegment stays 1800 as the segment's start. Only that computation allows
            // for a missing active phase; every event below reads LC_ActiveSpielPhase directly, so
            // it must be set.
            int elapsedInLastSegment = Spiel.TotalElapsedSecondsOfFinishedSpielphasenAndSegment;

            ConcurrentBag<ILiveTickerEvent> _content = new ConcurrentBag<ILiveTickerEvent>();

            // start always send custom start event, for a starting phase / segment, even when timer was not stopped before
            if (TotalSeconds <= elapsedInLastSegment && IsStart)
            {
                // A start at or before the segment's start second gets a StartP{phase}S{segment}
                // marker, e.g. "StartP2S1". Phase 1 segment 1 is marked Kickoff1, and the extra
                // event added there carries the same code and seconds but Mode Start.
                _content.Add(new LiveTickerEventClock
                {
                    ActionCode = string.Format("StartP{0}S{1}", Spiel.LC_ActiveSpielPhase.PhaseId, Spiel.LC_ActiveSpielPhase.iCurrentSegment),
                    Mode = Spiel.LC_ActiveSpielPhase.iCurrentSegment == 1 && Spiel.LC_ActiveSpielPhase.PhaseId == 1 ? LiveTickerClockGameMode.Kickoff1 : LiveTickerClockGameMode.Start,
                    Phase = Spiel.LC_ActiveSpielPhase.PhaseId,
                    ScoreAway = Spiel.ToreGast,
                    ScoreHome = Spiel.ToreHeim,
                    Seconds = TotalSeconds,
                    Segment = Spiel.LC_ActiveSpielPhase.iCurrentSegment,
                    EventTimeUTC = DateTime.UtcNow
                });

                // yes, we send two starts in that case!
                if (Spiel.LC_ActiveSpielPhase.iCurrentSegment == 1 && Spiel.LC_ActiveSpielPhase.PhaseId == 1)
                    _content.Add(new LiveTickerEventClock
                    {
                        ActionCode = string.Format("StartP{0}S{1}", Spiel.LC_ActiveSpielPhase.PhaseId, Spiel.LC_ActiveSpielPhase.iCurrentSegment),
                        Mode = LiveTickerClockGameMode.Start,
                        Phase = Spiel.LC_ActiveSpielPhase.PhaseId,
                        ScoreAway = Spiel.ToreGast,
                        ScoreHome = Spiel.ToreHeim,
                        Seconds = TotalSeconds,
                        Segment = Spiel.LC_ActiveSpielPhase.iCurrentSegment,
                        EventTimeUTC = DateTime.UtcNow
                    });
            }

            // sync normal standard start / stop
            _content.Add(new LiveTickerEventClock
            {
                ActionCode = IsStart ? "ClockStart" : "ClockStop",
                Mode = IsStart ? LiveTickerClockGameMode.ClockOn : LiveTickerClockGameMode.ClockOff,
                ScoreAway = Spiel.ToreGast,
                ScoreHome = Spiel.ToreHeim,
                Seconds = TotalSeconds,
                EventTimeUTC = DateTime.UtcNow,
                Phase = Spiel.LC_ActiveSpielPhase.PhaseId,
                Segment = Spiel.LC_ActiveSpielPhase.iCurrentSegment
            });

            // send Endxx event , in case of stop and total seconds are valid for these time
            if (!IsStart && TotalSeconds >= elapsedInCurrentSegment && TotalSeconds <= Spiel.TotalMaxElapsedSeconds)
            {
                // Added only for a stop within the inclusive range from the segment's planned end
                // to TotalMaxElapsedSeconds. With an end of 3600 in phase 1 segment 2, a stop at
                // 3600 yields "EndP1S2" alongside ClockStop, while a stop at 3599 yields ClockStop
                // alone.
                _content.Add(new LiveTickerEventClock
                {
                    ActionCode = string.Format("EndP{0}S{1}", Spiel.LC_ActiveSpielPhase.PhaseId.ToString(), Spiel.LC_ActiveSpielPhase.iCurrentSegment.ToString()),
                    Mode = LiveTickerClockGameMode.End,
                    Phase = Spiel.LC_ActiveSpielPhase.PhaseId,
                    ScoreAway = Spiel.ToreGast,
                    ScoreHome = Spiel.ToreHeim,
                    Seconds = TotalSeconds,
                    Segment = Spiel.LC_ActiveSpielPhase.iCurrentSegment,
                    EventTimeUTC = DateTime.UtcNow
                });
            }

            // ConcurrentBag gives no ordering guarantee, so consumers can't rely on a start marker
            // preceding its ClockStart event or on ClockStop preceding the end marker.
            return _content;
        }

        /// <summary>
        /// Reuses the EndP{phase}S{segment} code of a segment end but with Mode GameOver, and
        /// applies no range check to TotalSeconds.
        /// </summary>
        public static ILiveTickerEvent GetEndeSpiel(vSpiel Spiel, int TotalSeconds)
        {
            return new LiveTickerEventClock
            {
                ActionCode = string.Format("EndP{0}S{1}", Spiel.LC_ActiveSpielPhase.PhaseId.ToString(), Spiel.LC_ActiveSpielPhase.iCurrentSegment.ToString()),
                Mode = LiveTickerClockGameMode.GameOver,
                Phase = Spiel.LC_ActiveSpielPhase.PhaseId,
                ScoreAway = Spiel.ToreGast,
                ScoreHome = Spiel.ToreHeim,
                Seconds = TotalSeconds,
                Segment = Spiel.LC_ActiveSpielPhase.iCurrentSegment,
                EventTimeUTC = DateTime.UtcNow,
            };
        }

        /// <summary>
        /// Builds a display label for the active phase: half number for Regulaere_Spielzeit, overtime
        /// and half for Verlaegerung, "7m" for Penalty, empty otherwise or without an active phase.
        /// </summary>
        internal static string GetTimeFrameDescDirty(LTClientContext ctx, vSpiel Spiel)
        {
            if (Spiel.LC_ActiveSpielPhase != null)
            {
                string sDescriptor = "";
                // Phase types outside these three cases leave the label empty.
                switch (Spiel.LC_ActiveSpielPhase.PhaseTypeId)
                {
                    case (int)LT.Library.Helper.SpielPhase.Regulaere_Spielzeit:
                        // Segment 2 of regular time reads "2. HZ".
                        sDescriptor = string.Format("{0}. HZ", Spiel.LC_ActiveSpielPhase.iCurrentSegment.ToString()); break;
                    case (int)LT.Library.Helper.SpielPhase.Verlaegerung:
                        // The overtime number is the count of finished Verlaegerung phases of this
                        // game plus one, e.g. one finished overtime gives "2. V".
                        int iOverTimeNumber = ctx.lc_CurrentSpielPhasen.Where(x => x.DORLERIXSpielId == Spiel.DORLERIXSpielId && x.bPhaseFinished == true && x.PhaseTypeId == (int)LT.Library.Helper.SpielPhase.Verlaegerung).ToList().Count + 1;
                        // With one finished overtime and the active overtime in segment 1, the
                        // label reads "2. V - 1. HZ". Only this game's phases with bPhaseFinished
                        // true are counted, so the active overtime is excluded until it is flagged
                        // finished.
                        sDescriptor = string.Format("{0}. V - {1}. HZ", iOverTimeNumber.ToString(), Spiel.LC_ActiveSpielPhase.iCurrentSegment.ToString()); break;
                    case (int)LT.Library.Helper.SpielPhase.Penalty:
                        sDescriptor = "7m"; break;
                }
                return sDescriptor;
            }
            return "";
        }
    }
}
