using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using LT.Client;
using LT.Client.Data;
using LT.Client.SyncClient;
using Xunit;

namespace LT.Tests
{
    /// <summary>
    /// The sync server stand-in (stubs/SyncServer) on a free loopback port, with its SQLite database
    /// in a temporary folder.
    /// </summary>
    public class SyncServerFixture : IDisposable
    {
        private readonly Process _Server;
        /// <summary>
        /// Each fixture gets its own data folder, so separate runs never share a server database.
        /// </summary>
        private readonly string _DataDir = Path.Combine(Path.GetTempPath(), "lt-syncserver-" + Guid.NewGuid().ToString("N"));
        public string Url { get; }

        public SyncServerFixture()
        {
            int port = LiveStreamTests.FreePort();
            Url = $"http://127.0.0.1:{port}/SyncService.svc";
            // The port is chosen before the start and passed on the command line with the data
            // folder, which is quoted because the temp path may contain spaces.
            _Server = LiveStreamTests.StartStandIn("SyncServer", port, $"{port} \"{_DataDir}\"");
        }

        /// <summary>Runs a statement or query on the stand-in's own database.</summary>
        public DataTable Query(string Sql, params object[] Values)
        {
            // With BinaryGUID off, Guid values bind and read as text rather than as blobs.
            using (var cn = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = Path.Combine(_DataDir, "SyncServer.sqlite"), BinaryGUID = false }.ToString()))
            using (var cm = new SQLiteCommand(Sql, cn))
            {
                // Values bind by position as @p0, @p1, … in the order given.
                for (int i = 0; i < Values.Length; i++)
                    cm.Parameters.AddWithValue("@p" + i, Values[i]);
                // The connection is opened per call and closed on return, so no handle stays on
                // the database file between queries or when Dispose deletes the folder.
                cn.Open();
                var dt = new DataTable();
                // Fill also runs statements without a result set, such as an update, and then
                // returns an empty table.
                using (var da = new SQLiteDataAdapter(cm))
                    da.Fill(dt);
                return dt;
            }
        }

        public void Dispose()
        {
            // The process is stopped before its folder is deleted, since a running server can hold
            // the database file open.
            if (!_Server.HasExited) _Server.Kill();
            _Server.Dispose();
            // A folder that cannot be deleted must not fail the tests.
            try { Directory.Delete(_DataDir, true); } catch { }
        }

        /// <summary>The program online against the stand-in; offline at the old address afterwards.</summary>
        public class OnlineScope : IDisposable
        {
            private static readonly FieldInfo _IsOnline = typeof(Program).GetField("_IsOnline", BindingFlags.NonPublic | BindingFlags.Static);
            /// <summary>
            /// Captured when the scope is created, so Dispose restores the address that was set
            /// before it.
            /// </summary>
            private readonly string _Url = Program.LOC_ServiceUrl;
            public SyncServerFixture Server { get; }

            public OnlineScope(SyncServerFixture Server)
            {
                this.Server = Server;
                Program.LOC_ServiceUrl = Server.Url;
                // The client is reset after the address changes, so it is rebuilt for the new
                // address.
                Program.ObjectModel.ResetSyncServiceClient();
                // The online flag is set last, once the client points at the server.
                _IsOnline.SetValue(null, true);
            }

            public void Dispose()
            {
                // The client stays built for the stand-in: Mono cannot build the https one.
                _IsOnline.SetValue(null, false);
                Program.LOC_ServiceUrl = _Url;
            }
        }
    }

    /// <summary>
    /// The client's sync service calls and cache download against the stand-in, each test over a
    /// cache of its own.
    /// </summary>
    [Collection("SelectedGame")]
    public class SyncTests : IDisposable
    {
        /// <summary>
        /// This is the id the login of "tester" must yield; the login test checks it against the
        /// cache.
        /// </summary>
        private static readonly Guid TesterId = Guid.Parse("6f1d2c3b-4a59-4e68-8d7c-1a2b3c4d5e01");
        private static readonly FieldInfo _LoggedInUser = typeof(_LTObjectModel).GetField("m_LoggedInUser", BindingFlags.NonPublic | BindingFlags.Instance);
        private readonly object _DataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory");
        /// <summary>
        /// The logged-in user and DataDirectory are captured first, so Dispose can give the shared
        /// object model back as it was.
        /// </summary>
        private readonly object _Login = _LoggedInUser.GetValue(Program.ObjectModel);
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "lt-synctests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor, so the program is online before this
        /// test's cache is created.
        /// </summary>
        private readonly SyncServerFixture.OnlineScope _Online = CacheFixture.GoOnline();
        // A login keeps the user's language.
        private readonly KeptUserSetting _Language = new KeptUserSetting(Program.RegKeyMyLangauge);

        public SyncTests()
        {
            Directory.CreateDirectory(Path.Combine(_Dir, "Resources"));
            // DataDirectory points the client's cache at this test's folder; the cache file lives
            // under Resources.
            AppDomain.CurrentDomain.SetData("DataDirectory", _Dir);
            CacheFixture.createCache(Path.Combine(_Dir, "Resources", "LTClientCache.sdf"));
        }

        public void Dispose()
        {
            // Dispose undoes the setup in reverse order.
            _Language.Dispose();
            _Online.Dispose();
            _LoggedInUser.SetValue(Program.ObjectModel, _Login);
            AppDomain.CurrentDomain.SetData("DataDirectory", _DataDirectory);
            try { Directory.Delete(_Dir, true); } catch { }
        }

        /// <summary>
        /// Returns the last progress the agent reported, or -1 if it reported none; a sync that
        /// applies no downloaded change fails the test.
        /// </summary>
        private int syncedLast(Guid SyncSetId)
        {
            int percent = -1;
            var agent = new LTClientCacheSyncAgent(Program.ObjectModel.SyncServiceClient) { SyncSetId = SyncSetId };
            agent.SessionProgress += (s, e) => percent = e.PercentCompleted;
            Assert.True(agent.Synchronize().DownloadChangesApplied > 0);
            agent.Dispose();
            return percent;
        }

        [Fact]
        public void LogIn_IsKeptInTheCacheAndOpenGamesOfAVenueAreItsGamesInTheLoginsLeagues()
        {
            // The login is kept in the cache, for the next login offline.
            Assert.True(Program.ObjectModel.LogIn("tester", "x", out _));
            Assert.Equal(TesterId, Program.ObjectModel.LoggedInUser.LoginId);
            using (LTClientContext ctx = Objects.GetNewDataContext())
                Assert.Equal("tester", ctx.lc_tblSysLogins.Single(x => x.LoginId == TesterId).LoginName);

            // Venue 102 has two open games in the login's leagues, 3005 and 3006.
            var games = Program.ObjectModel.getOpenGamesForLocalCache(102);

            Assert.Equal(new[] { 3005, 3006 }, games.Select(x => x.DORLERIXSpielId).OrderBy(x => x));
            Assert.Equal("TSV Lindenhof", games.Single(x => x.DORLERIXSpielId == 3006).Heim);
        }

        private SyncServerFixture Server => _Online.Server;

        [Fact]
        public void CacheSync_BringsTheSetsGames_AgainUpdatesAChangedRowAndRecreatesDroppedTables()
        {
            Guid set = Guid.NewGuid();
            Assert.True(Program.ObjectModel.LogIn("tester", "x", out _));
            Assert.True(Program.ObjectModel.sendSyncSetInfos(set, new List<int> { 3005 }));
            // 100 means the last progress reported was completion.
            Assert.Equal(100, syncedLast(set));
            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                Assert.Equal(new[] { 3005 }, ctx.tblSpiel.Select(x => x.DORLERIXSpielId).ToArray());
                Assert.Equal(new[] { 201, 204 }, ctx.tblTeam.Select(x => x.DORLERIXTeamId).OrderBy(x => x).ToArray());
            }

            // A row changed on the server must come again with the next sync of the same set.
            Server.Query("update tblTeam set strTeamName = 'SC Talweg 1925' where DORLERIXTeamId = 204");
            Assert.Equal(100, syncedLast(set));
            Assert.Equal("SC Talweg 1925", Objects.GetGame(3005).TeamHeimName);

            // With the sync tables dropped, the next sync must recreate them and bring the whole
            // set again.
            Program.ObjectModel.DeleteAllSyncTables();
            Assert.Equal(100, syncedLast(set));
            vSpiel game = Objects.GetGame(3005);
            game.LoadSpielDetails();
            Assert.Equal("HC Nordstadt", game.TeamGastName);
            Assert.Contains(game.Spieler, x => x.DORLERIXTeamId == 204);
            Assert.Contains(game.Spieler, x => x.DORLERIXTeamId == 201);
        }
    }
}
