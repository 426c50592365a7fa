using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using LT.Client;
using LT.Client.Data;
using Xunit;

namespace LT.Tests
{
    /// <summary>
    /// Tests needing a logged-in user and a selected game share one cache and run one at a time.
    /// </summary>
    [CollectionDefinition("SelectedGame")]
    public class SelectedGameCollection : ICollectionFixture<CacheFixture>
    {
    }

    /// <summary>
    /// Mono's WinForms context posts to the thread of the process's first control (maybe another
    /// test class's): in this scope a dialog's BackgroundWorker posts to the dialog itself.
    /// </summary>
    internal class PostToForm : System.Threading.SynchronizationContext, IDisposable
    {
        private readonly System.Windows.Forms.Control _Form;
        /// <summary>
        /// The field initializer runs before the constructor body, so this captures the context
        /// that was current before this scope installed itself, and Dispose puts that one back.
        /// </summary>
        private readonly System.Threading.SynchronizationContext _Before = Current;

        public PostToForm(System.Windows.Forms.Control Form)
        {
            _Form = Form;
            SetSynchronizationContext(this);
        }

        /// <summary>
        /// Callbacks run on the form's own thread, which requires the form's handle to exist. Send
        /// is not overridden and stays synchronous on the caller's thread.
        /// </summary>
        public override void Post(System.Threading.SendOrPostCallback d, object state) => _Form.BeginInvoke(d, state);

        public void Dispose() => SetSynchronizationContext(_Before);
    }

    /// <summary>
    /// A fresh client cache in a temporary directory with what a sync brings for one game, a login,
    /// and that game selected as the program selects it.
    /// </summary>
    public class CacheFixture : IDisposable
    {
        public const int GameId = 4711;
        // Teams of the sync server stand-in's seed, so that their rosters can be read.
        public const int TeamHeimId = 201;
        public const int TeamGastId = 202;

        /// <summary>
        /// Static, so games from every fixture instance in the process get distinct ids, starting
        /// at 4712 and never reusing GameId.
        /// </summary>
        private static int _NextGameId = GameId + 1;
        public string DataDirectory { get; }
        public Guid LoginId { get; } = Guid.NewGuid();

        public CacheFixture()
        {
            DataDirectory = Path.Combine(Path.GetTempPath(), "lt-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(DataDirectory, "Resources"));
            // Set before any connection opens, so a connection string using |DataDirectory|
            // resolves to this fixture's directory.
            AppDomain.CurrentDomain.SetData("DataDirectory", DataDirectory);
            createCache(Path.Combine(DataDirectory, "Resources", "LTClientCache.sdf"));

            Exec("insert into lc_tblSysLogins (LoginId, LoginName, PasswordHashed, strName, strVorname, bActive, MatchUhrModus, LogLivestream, LiveTickerLightSetting, DisplayGoalKeeperInOwnSection, ImageHeight, ImageWidth, DSEConfirmed, Sex, LTORoleId, PersonId) values (@p0, 'ticker', '', 'Muster', 'Max', 1, 1, 0, 1, 0, 0, 0, 1, 'm', 0, 0)", LoginId.ToString());
            Exec("insert into tblLigaCup (sLigaCupId, strLigabezeichnung_de, strLigabezeichnung_fr, strLigaAbkuerzung_de, strLigaAbkuerzung_fr, strWBBezeichnung_de, strWBBezeichnung_fr, bLiga, bCup, bNati) values (1, 'Nationalliga A', 'Ligue nationale A', 'NLA', 'LNA', 'Handballverband', 'Fédération', 1, 0, 0)");
            Exec("insert into tblGruppeRunde (sGruppeRundeId, strGruppeRunde_de, strGruppeKurz_de, strGruppeKurz_fr) values (1, 'Gruppe 1', 'G1', 'G1')");
            Exec("insert into tblHalle (DORLERIXHalleId, DORLERIXVereinId, strVereinName, strHalleName, lKategorieNr, sHalleKategorieId, bAktiv) values (1, 1, 'HC Heim', 'Sporthalle Nord', 1, 1, 1)");
            Exec("insert into tblTeam (DORLERIXTeamId, strTeamName, strTeamShortName, sLigaCupId, bTeamManagedByDORLERIX, bIsNatiTeam) values (@p0, 'HC Heim', 'HCH', 1, 1, 0)", TeamHeimId);
            Exec("insert into tblTeam (DORLERIXTeamId, strTeamName, strTeamShortName, sLigaCupId, bTeamManagedByDORLERIX, bIsNatiTeam) values (@p0, 'TV Gast', 'TVG', 1, 1, 0)", TeamGastId);
            string[] names = { "Torhüter", "Rückraum", "Flügel", "Kreis" };
            foreach (int team in new[] { TeamHeimId, TeamGastId })
            {
                for (int i = 1; i <= 4; i++)
                {
                    // For example, 201 * 10 + 1 = 2011, with person 7011 and licence 11011.
                    // AddSyncedGame uses the same formula, so only players 1 to 3 of each roster
                    // play.
                    int spielerId = team * 10 + i;
                    Exec("insert into tblSpieler (DORLERIXPersonId, DORLERIXSpielerId, DORLERIXLizenzNr, strName, strVorname, sdtGeburtGruendung, strWurfhand_de) values (@p0, @p1, @p2, @p3, @p4, @p5, 'rechts')",
                        spielerId + 5000, spielerId, spielerId + 9000, names[i - 1], team == TeamHeimId ? "Hans" : "Gustav", new DateTime(1995, 3, i));
                    Exec("insert into tblTeamSpieler (DORLERIXTeamId, DORLERIXSpielerId, sPositionId, sDressNr, bStammKader) values (@p0, @p1, @p2, @p3, 1)", team, spielerId, i, i);
                }
            }
            foreach (string action in new[] { "bFeldTor", "b7mTor", "bFeldParade", "bVerwarnung", "b2Min", "bTO" })
                Exec("insert into tblActionLogText (lcActionId, LanId, TextKurz, TextLang) values (@p0, 1, @p0, @p1)", action, action + " lang");
            Exec("insert into tblFunktionaer (DORLERIXPersonId, DORLERIXFunktionaerId, strName, strVorname, sdtGeburtGruendung, DORLERIXFunktion) values (7001, 801, 'Schiri', 'Sepp', @p0, 'SR')", new DateTime(1980, 5, 5));
            Exec("insert into tblFunktionaer (DORLERIXPersonId, DORLERIXFunktionaerId, strName, strVorname, sdtGeburtGruendung, DORLERIXFunktion) values (7002, 802, 'Uhr', 'Ueli', @p0, 'ZN')", new DateTime(1980, 5, 5));
            // The game row has to exist before its livestream settings and before it is selected.
            AddSyncedGame(GameId);
            Exec("insert into lc_CurrentSpielLivestreamSettings (DORLERIXSpielId, InterfaceTenantId, Enabled, LogAPIRequestAndResponse) values (@p0, 10, 1, 0)", GameId);

            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                var login = ctx.lc_tblSysLogins.First(x => x.LoginId == LoginId);
                // Logs in without a dialog by setting the private field. If the field's name
                // changes, GetField returns null and SetValue throws NullReferenceException.
                typeof(_LTObjectModel).GetField("m_LoggedInUser", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Program.ObjectModel, new SysLogin(login));
            }
            Program.ObjectModel.SetSelectedGame(GameId);
        }

        /// <summary>
        /// Adds a game as a sync brings it: today 19:30, three players and an official per team,
        /// SR1 and ZN1.
        /// </summary>
        public void AddSyncedGame(int DORLERIXSpielId)
        {
            Exec("insert into tblSpiel (DORLERIXSpielId, Spielnummer, sSaisonId, sdtSpieldatumzeit, sSpieltypId, lTeamA, lTeamB, sGruppeRundeId, sLigaCupId, lSportanlageId, strSportanlage, strSportanlageOrt, lSportanlageMaxCap, bAllowGastspieler, bAllowLivetickerLight, bAllowTopScorer, bAllowEmptyGoal, bAllowMTO, bSHVLSDefaultChecked) " +
                 "values (@p0, @p1, 2024, @p2, 1, @p3, @p4, 1, 1, 1, 'Sporthalle Nord', 'Bern', 800, 1, 1, 1, 1, 1, 0)",
                DORLERIXSpielId, DORLERIXSpielId - 4000, DateTime.Today.AddHours(19.5), TeamHeimId, TeamGastId);
            foreach (int team in new[] { TeamHeimId, TeamGastId })
            {
                for (int i = 1; i <= 3; i++)
                    Exec("insert into tblTeamSpielerEinsatz (DORLERIXSpielId, DORLERIXTeamId, DORLERIXSpielerId, sDressNr) values (@p0, @p1, @p2, @p3)", DORLERIXSpielId, team, team * 10 + i, i + 10);
                Exec("insert into tblTeamStaffEinsatz (DORLERIXSpielId, DORLERIXTeamId, iOfficialRank, strName, bIsLizTrainer) values (@p0, @p1, 1, @p2, 1)", DORLERIXSpielId, team, team == TeamHeimId ? "Trainer Heim" : "Trainer Gast");
            }
            Exec("insert into tblEinsatzFunktionaer (DORLERIXSpielId, SR1Id, ZN1Id, bManuell) values (@p0, 801, 802, 0)", DORLERIXSpielId);
            Exec("insert into tblSpielLivestreamInterface (DORLERIXSpielId, bDorreMex, bAsport, bNEP, bRED) values (@p0, 0, 0, 0, 0)", DORLERIXSpielId);
        }

        /// <summary>
        /// Another synced game, loaded as the menu does; the shared game stays the selected one.
        /// </summary>
        internal vSpiel NewGame()
        {
            int id = _NextGameId++;
            AddSyncedGame(id);
            vSpiel game = Objects.GetGame(id);
            game.LoadSpielDetails();
            // Whatever loading did to the flags, this leaves exactly one selected row: 1 for
            // GameId and 0 for every other game.
            Exec("update lc_CurrentSpiel set bSelected = (case when DORLERIXSpielId = @p0 then 1 else 0 end)", GameId);
            return game;
        }

        /// <summary>
        /// The game read again from the cache, as after a restart.
        /// </summary>
        internal vSpiel Reload(vSpiel Game)
        {
            vSpiel game = Objects.GetGame(Game.DORLERIXSpielId);
            game.LoadSpielDetails();
            Exec("update lc_CurrentSpiel set bSelected = (case when DORLERIXSpielId = @p0 then 1 else 0 end)", GameId);
            return game;
        }

        public void Exec(string Sql, params object[] Values)
        {
            // Each call uses its own connection, so every statement is complete when Exec returns.
            using (SqlCeConnection cn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            using (SqlCeCommand cm = new SqlCeCommand(Sql, cn))
            {
                for (int i = 0; i < Values.Length; i++)
                    cm.Parameters.AddWithValue("@p" + i, Values[i]);
                cn.Open();
                cm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The build's install cache if there is one beside the tests, else the client's schema script.
        /// </summary>
        internal static void createCache(string Target)
        {
            string install = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "LTClientCache_Install.sdf");
            if (File.Exists(install))
            {
                // Target is in a new directory, so the copy never meets an existing file.
                File.Copy(install, Target);
                return;
            }
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries to the source tree. If no ancestor holds the script,
            // dir ends null and the read below throws NullReferenceException.
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "001_LTClient", "Resources", "LTClientCache.sql")))
                dir = dir.Parent;
            string script = File.ReadAllText(Path.Combine(dir.FullName, "001_LTClient", "Resources", "LTClientCache.sql"));
            File.WriteAllBytes(Target, new byte[0]);
            using (SqlCeConnection cn = new SqlCeConnection("Data Source=" + Target))
            {
                cn.Open();
                // Splits on every semicolon, so no statement in the script may hold a semicolon
                // inside a literal or a comment.
                foreach (string statement in script.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Drops whole-line "--" comments. A chunk holding only comments becomes blank
                    // and is skipped below.
                    string sql = string.Join("\n", statement.Split('\n').Where(x => !x.TrimStart().StartsWith("--")));
                    if (sql.Trim().Length == 0)
                        continue;
                    using (SqlCeCommand cm = new SqlCeCommand(sql, cn))
                        cm.ExecuteNonQuery();
                }
            }
        }

        private static SyncServerFixture _Server;

        /// <summary>
        /// The program online against the sync server stand-in (started on first use, stopped with
        /// the collection) until the returned scope ends.
        /// </summary>
        internal static SyncServerFixture.OnlineScope GoOnline()
        {
            // Static and lazily created, so all fixtures share one server until Dispose.
            _Server = _Server ?? new SyncServerFixture();
            return new SyncServerFixture.OnlineScope(_Server);
        }

        public void Dispose()
        {
            _Server?.Dispose();
            // Cleared so the next GoOnline starts a new server.
            _Server = null;
            // Deletion is best effort. A file still held open must not fail the test run.
            try
            {
                Directory.Delete(DataDirectory, true);
            }
            catch { }
        }
    }
}
