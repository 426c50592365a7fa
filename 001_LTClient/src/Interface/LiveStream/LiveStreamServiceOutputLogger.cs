using System;
using System.IO;

namespace LT.Interface.LiveStream
{
    /// <summary>
    /// The detail log of the requests sent to a livestream service and of its answers: one file
    /// per tenant and game in the temp folder, written only while a client has detail logging on.
    /// </summary>
    public class LiveStreamServiceOutputLogger
    {
        private static readonly LiveStreamServiceOutputLogger _instance = new LiveStreamServiceOutputLogger();
        public static LiveStreamServiceOutputLogger Instance => _instance;

        private readonly object _lock = new object();

        private LiveStreamServiceOutputLogger()
        {
        }

        public string GetFileName(InterfaceTenant Tenant, int GameId)
        {
            return Path.Combine(Path.GetTempPath(), $"LT_Livestream_{(int)Tenant}_{GameId}.log");
        }

        public bool IntOutputFileNameExists(InterfaceTenant Tenant, int GameId)
        {
            return File.Exists(GetFileName(Tenant, GameId));
        }

        public void Log(InterfaceTenant Tenant, int GameId, string Direction, string Text)
        {
            try
            {
                lock (_lock)
                {
                    File.AppendAllText(GetFileName(Tenant, GameId), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}\t{Direction}\t{Text}{Environment.NewLine}");
                }
            }
            catch (Exception)
            {
                // The detail log must never stop a send.
            }
        }
    }
}
