/*
 * Wraps one lazily created Logger that writes to a fixed file name in the temp folder. Logging
 * starts on or off according to the logged-in user's setting. Each entry is prefixed with its game
 * id, and a header block is written whenever the game id differs from the previous entry's. Any
 * supplied events are summarized as counts per action code.
 */
using LT.Interface.LiveStream;
using System.Collections.Generic;
using System.Linq;
using LT.Library;
using LT.Interface.LiveStream.Model;

namespace LT.Client.Interface
{
    public class LivestreamLogger
    {
        private static Logger _logger;
        private static int _CurrentGameId = 0;

        public static Logger Logger
        {
            get
            {
                if (_logger == null)
                {
                    _logger = new Logger(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Program.LOC_LivestreamLogFileName), Program.ObjectModel.LoggedInUser.LCLogin.LogLivestream, 10)
                    {
                        OutputToConsole = false,
                        PadRightType = 30
                    };
                }
                return _logger;
            }
        }

        public static void LogIf(int? GameId, string ClassOrFunction, IEnumerable<ILiveTickerEvent> Events, string Text, System.Func<bool> condition = null)
        {
            if (condition == null || condition.Invoke()) Log(GameId, ClassOrFunction, Events, Text);
        }

        public static void Log(int? GameId, string ClassOrFunction, IEnumerable<ILiveTickerEvent> Events, string Text)
        {
            // A null game id counts as 0 in this change check, so moving between null and 0 writes
            // no new header.
            if ((GameId ?? 0) != _CurrentGameId) LogHeader(GameId, Program.ObjectModel.LoggedInUser.LCLogin.LogLivestream);
            _CurrentGameId = GameId ?? 0;

            // Events are grouped by action code and counted; codes A, A and B append "[A:2 |
            // B:1]".
            Logger.Log(ClassOrFunction, $"GameId: {GameId}\t{Text}"
                                        + ((Events != null && Events.Count() > 0) ? $"\t[{string.Join(" | ", (Events?.GroupBy(x => x.ActionCode)
                                                                                                                    .Select(x => (x.Key + ":" + x.Count())))?.ToList())}]" : ""), false);
        }

        public static void EnableDisableLogging(int? GameId, bool Enable)
        {
            // Turning logging on writes a fresh header. Turning it off logs the disable line
            // first, while DoLog is still true, so that line is written before output stops.
            if (!Logger.DoLog && Enable)
            {
                Logger.DoLog = true;
                LogHeader(GameId, Enable);
            }
            else if (Logger.DoLog && !Enable) Logger.Log("LOG", $"GameId: {GameId}\tLogging DISABLED", false);
            Logger.DoLog = Enable;
        }

        private static void LogHeader(int? GameId, bool Enabled)
        {
            Logger.LogHeader(new string[] { $"Gameid: {GameId}",
                                            $"Logging-Enabled: {Program.ObjectModel.LoggedInUser.LCLogin.LogLivestream}" }, true);
        }

        public static bool LogFileExists => System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Program.LOC_LivestreamLogFileName));

        public static bool DetailLogFileForGameAndTenantExists(InterfaceTenant Tenant, int GameId) => LiveStreamServiceOutputLogger.Instance.IntOutputFileNameExists(Tenant, GameId);
        public static string GetDetailLogFileNameForGameAndTenant(int TenantId, int GameId) => LiveStreamServiceOutputLogger.Instance.GetFileName((InterfaceTenant)TenantId, GameId);
    }
}
