// Stand-in for the live-ticker sync web service (SyncService.svc): implements the client's own
// contract ISyncService over the stand-in's SQLite data (seed.sql). It answers from the seeded rows
// and keeps what the client sends (sync sets, ticks, game status, uploaded tables) in srv* tables,
// so that a run can be read back. Every call is logged to stdout.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using LT.Client.SyncServer;

namespace SyncServer
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
	public partial class SyncService : ISyncService
	{
		static void Log(string operation, params object[] args)
		{
			Console.WriteLine("{0:HH:mm:ss} {1}({2})", DateTime.Now, operation, string.Join(", ", args.Select(a => a is Array arr ? "[" + string.Join(",", arr.Cast<object>()) + "]" : a is DataTable dt ? dt.TableName + ":" + dt.Rows.Count + " rows" : (a ?? "null").ToString())));
		}

		static string Config(string param) { return (string)Db.Scalar("SELECT Value FROM srvConfig WHERE Param = @param", new { param }); }

		#region login and user settings

		public Guid Login(out bool DESConfirmed, string UserName, string PasswordSessionEncrypted, string Sessionkey)
		{
			Log("Login", UserName, Sessionkey);
			// A plain stand-in sign-in: the client encrypts the password with keys that are hidden
			// placeholders, so it cannot be checked here. Any active, known login name is accepted.
			DataRow r = Db.Row("SELECT LoginId, DSEConfirmed FROM srvLogin WHERE LoginName = @UserName AND bActive = 1", new { UserName });
			DESConfirmed = r != null && r.V<bool>("DSEConfirmed");
			if (r == null) { return Guid.Empty; }
			Guid loginId = r.V<Guid>("LoginId");
			Db.Exec("INSERT INTO srvLoginSession (SessionKey, LoginId, dtLogin) VALUES (@Sessionkey, @loginId, @now)", new { Sessionkey, loginId, now = DateTime.Now });
			Db.Exec("UPDATE srvLogin SET LastLogin = @now WHERE LoginId = @loginId", new { loginId, now = DateTime.Now });
			return loginId;
		}

		public SysLoginEntity GetLoginEntity(Guid LoginId)
		{
			Log("GetLoginEntity", LoginId);
			DataRow r = Db.Row("SELECT * FROM srvLogin WHERE LoginId = @LoginId AND bActive = 1", new { LoginId });
			if (r == null) { return null; }
			var licences = Db.Query("SELECT * FROM srvLoginLicense WHERE LoginId = @LoginId AND dtFrom <= @now AND (dtTo IS NULL OR dtTo >= @today)", new { LoginId, now = DateTime.Now, today = DateTime.Today }).Rows.Cast<DataRow>()
				.Select(l => new SysLoginEntity.LicenseData { FunctionId = l.V<short>("FunctionId"), Text_DE = l.V<string>("Text_DE"), Text_FR = l.V<string>("Text_FR"), From = l.V<DateTime>("dtFrom"), To = l.V<DateTime?>("dtTo") }).ToArray();
			// Without a current licence the account may not use the live ticker.
			if (licences.Length == 0) { return null; }
			return new SysLoginEntity
			{
				LoginGuid = LoginId,
				UserName = r.V<string>("LoginName"),
				Name = r.V<string>("strName"),
				GivenName = r.V<string>("strVorname"),
				FullName = r.V<string>("strVorname") + " " + r.V<string>("strName"),
				Sex = r.V<string>("Sex"),
				BirthDate = r.V<DateTime?>("BirthDate"),
				EmailP = r.V<string>("EmailP"),
				EmailG = r.V<string>("EmailG"),
				LanguageId = r.V<short>("LanguageId"),
				GlobalizationIdentification = r.V<string>("Globalization"),
				LTORoleId = r.V<int>("LTORoleId"),
				PersonId = r.V<int>("PersonId"),
				LTSettingsExists = r.V<bool>("LTSettingsExists"),
				MatchuhrModus = r.V<int>("MatchUhrModus"),
				LivetickerLightSetting = r.V<int>("LiveTickerLightSetting"),
				Log_Livestream = r.V<bool>("LogLivestream"),
				DisplayGoalKeeperInOwnSection = r.V<bool>("DisplayGoalKeeperInOwnSection"),
				VenueIdFilterJoinedString = r.V<string>("VenueIdFilter"),
				LastLoginLiveTicker = r.V<DateTime?>("LastLogin"),
				Licenes = licences,
				LeaguePermissions = Db.Query("SELECT * FROM srvLoginLeague WHERE LoginId = @LoginId", new { LoginId }).Rows.Cast<DataRow>()
					.Select(l => new SysLoginEntity.LeaguePermissionObject { LeagueId = l.V<short>("LeagueId"), IsNati = l.V<bool>("IsNati") }).ToArray(),
				ActionKeyboardMappings = Db.Query("SELECT * FROM srvLoginKeyMapping WHERE LoginId = @LoginId ORDER BY KeyDataId", new { LoginId }).Rows.Cast<DataRow>()
					.Select(m => new SysLoginEntity.ActionToKeyboardMapping { KeyDataId = m.V<int>("KeyDataId"), ActionLCID = m.V<string>("ActionLCID"), ActionId = m.V<int>("ActionId"), Control = m.V<bool>("Control"), Shift = m.V<bool>("Shift"), KeyValue = m.V<int>("KeyValue"), LastSyncDateTime = m.V<DateTime>("LastSyncDateTime") }).ToArray()
			};
		}

		public bool? SetPassword(out string Message, Guid LoginId, string PasswordHashed)
		{
			Log("SetPassword", LoginId);
			bool done = Db.Exec("UPDATE srvLogin SET PasswordHashed = @PasswordHashed WHERE LoginId = @LoginId", new { LoginId, PasswordHashed }) > 0;
			Message = done ? "" : "Unknown login";
			return done;
		}

		public bool? SetVenueIdFilter(out string Message, Guid LoginId, int[] VenueIdFilterList)
		{
			Log("SetVenueIdFilter", LoginId, VenueIdFilterList);
			bool done = Db.Exec("UPDATE srvLogin SET VenueIdFilter = @filter WHERE LoginId = @LoginId", new { LoginId, filter = string.Join(",", VenueIdFilterList ?? new int[0]) }) > 0;
			Message = done ? "" : "Unknown login";
			return done;
		}

		public bool SetLTLoginSettings(out string Message, SysLoginEntity LoginEntity)
		{
			Log("SetLTLoginSettings", LoginEntity?.LoginGuid);
			bool done = LoginEntity != null && Db.Exec("UPDATE srvLogin SET MatchUhrModus = @MatchuhrModus, LiveTickerLightSetting = @LivetickerLightSetting, LogLivestream = @Log_Livestream, DisplayGoalKeeperInOwnSection = @DisplayGoalKeeperInOwnSection, VenueIdFilter = COALESCE(@VenueIdFilterJoinedString, VenueIdFilter), LTSettingsExists = 1 WHERE LoginId = @LoginGuid",
				new { LoginEntity.MatchuhrModus, LoginEntity.LivetickerLightSetting, LoginEntity.Log_Livestream, LoginEntity.DisplayGoalKeeperInOwnSection, LoginEntity.VenueIdFilterJoinedString, LoginEntity.LoginGuid }) > 0;
			Message = done ? "" : "Unknown login";
			return done;
		}

		public bool SetActionToKeyboardSettings(Guid LoginId, SysLoginEntity.ActionToKeyboardMapping[] ActionToKeyboardMappings)
		{
			Log("SetActionToKeyboardSettings", LoginId, ActionToKeyboardMappings?.Length);
			if (Db.Scalar("SELECT 1 FROM srvLogin WHERE LoginId = @LoginId", new { LoginId }) == null) { return false; }
			Db.Exec("DELETE FROM srvLoginKeyMapping WHERE LoginId = @LoginId", new { LoginId });
			foreach (var m in ActionToKeyboardMappings ?? new SysLoginEntity.ActionToKeyboardMapping[0])
			{
				Db.Exec("INSERT OR REPLACE INTO srvLoginKeyMapping (LoginId, KeyDataId, ActionLCID, ActionId, Control, Shift, KeyValue, LastSyncDateTime) VALUES (@LoginId, @KeyDataId, @ActionLCID, @ActionId, @Control, @Shift, @KeyValue, @LastSyncDateTime)",
					new { LoginId, m.KeyDataId, m.ActionLCID, m.ActionId, m.Control, m.Shift, m.KeyValue, m.LastSyncDateTime });
			}
			return true;
		}

		#endregion

		#region connection and configuration

		public bool IsAlive() { Log("IsAlive"); return true; }

		public int GetConnetionCheckWaitInterval()
		{
			Log("GetConnetionCheckWaitInterval");
			return int.Parse(Config("ConnectionCheckWaitIntervalMs"));
		}

		static LTConfigInfo ConfigInfo()
		{
			return new LTConfigInfo { CurrentVersion = Config("CurrentVersion"), IsMSIMode = Config("IsMSIMode") == "1", MSIUrl = Config("MSIUrl"), ZIPUrl = Config("ZIPUrl") };
		}

		public LTConfigInfo GetLTConfiguration(Guid ClientId, string CallerProgramVersion) { Log("GetLTConfiguration", ClientId, CallerProgramVersion); return ConfigInfo(); }

		public LTConfigInfo GetLTConfigurationForUser(Guid LoginId, string CallerProgramVersion) { Log("GetLTConfigurationForUser", LoginId, CallerProgramVersion); return ConfigInfo(); }

		public bool UploadSyncStatistics(Guid SyncClientId, Guid LoginGuid, int DownloadedChangesApplied, string ProgramVersion, string InternalHostName, string InternalIPAddress, string OSCaption, string OSVersion)
		{
			Log("UploadSyncStatistics", SyncClientId, LoginGuid, DownloadedChangesApplied, ProgramVersion);
			Db.Exec("INSERT INTO srvSyncStatistics (SyncClientId, LoginId, DownloadedChangesApplied, ProgramVersion, HostName, IPAddress, OSCaption, OSVersion, dtReceived) VALUES (@SyncClientId, @LoginGuid, @DownloadedChangesApplied, @ProgramVersion, @InternalHostName, @InternalIPAddress, @OSCaption, @OSVersion, @now)",
				new { SyncClientId, LoginGuid, DownloadedChangesApplied, ProgramVersion, InternalHostName, InternalIPAddress, OSCaption, OSVersion, now = DateTime.Now });
			return true;
		}

		public LTCommand GetCommandForClientAndGame(Guid ClientId, int DORLERIXSpielId)
		{
			Log("GetCommandForClientAndGame", ClientId, DORLERIXSpielId);
			DataRow r = Db.Row("SELECT Command, ActionId FROM srvCommand WHERE DORLERIXSpielId = @DORLERIXSpielId AND (SyncClientId IS NULL OR SyncClientId = @ClientId) AND dtCompleted IS NULL ORDER BY dtCreated", new { ClientId, DORLERIXSpielId });
			return r == null ? null : new LTCommand { Command = r.V<string>("Command"), ActionId = r.V<Guid>("ActionId") };
		}

		public void ConfirmCompletedCommandForClientAndGame(Guid ClientId, int DORLERIXSpielId, Guid ActionId)
		{
			Log("ConfirmCompletedCommandForClientAndGame", ClientId, DORLERIXSpielId, ActionId);
			Db.Exec("UPDATE srvCommand SET dtCompleted = @now WHERE ActionId = @ActionId AND DORLERIXSpielId = @DORLERIXSpielId", new { ActionId, DORLERIXSpielId, now = DateTime.Now });
		}

		#endregion

		#region games, sync sets, people

		public sp_LT_GetOpenGamesByVenueForLocalCacheResult[] GetActiveGamesForLocalSync(Guid LoginId, int VenueId)
		{
			Log("GetActiveGamesForLocalSync", LoginId, VenueId);
			// The games at the venue in the active window that are not fixed yet, in leagues the
			// login may tick (its league ids, or any national league with the national permission).
			var rows = Db.Query(@"SELECT s.DORLERIXSpielId, s.Spielnummer, s.sdtSpieldatumzeit, l.strLigabezeichnung_de, l.strLigabezeichnung_fr, ta.strTeamName AS Heim, tb.strTeamName AS Gast,
					(SELECT LoginId FROM srvLTSession x WHERE x.DORLERIXSpielId = s.DORLERIXSpielId ORDER BY dtCreated DESC LIMIT 1) AS OpenedBy
				FROM tblSpiel s JOIN tblLigaCup l ON l.sLigaCupId = s.sLigaCupId LEFT JOIN tblTeam ta ON ta.DORLERIXTeamId = s.lTeamA LEFT JOIN tblTeam tb ON tb.DORLERIXTeamId = s.lTeamB
				WHERE s.lSportanlageId = @VenueId AND s.sdtSpieldatumzeit BETWEEN @from AND @until
					AND NOT EXISTS (SELECT 1 FROM srvSpielLive f WHERE f.DORLERIXSpielId = s.DORLERIXSpielId AND f.bFixed = 1)
					AND EXISTS (SELECT 1 FROM srvLoginLeague p WHERE p.LoginId = @LoginId AND ((p.IsNati = 0 AND p.LeagueId = l.DORLERIXLigaId) OR (p.IsNati = 1 AND l.bNati = 1)))
				ORDER BY s.sdtSpieldatumzeit",
				new { LoginId, VenueId, from = DateTime.Now.AddDays(-double.Parse(Config("ActiveGamesDaysBack"))), until = DateTime.Now.AddDays(double.Parse(Config("ActiveGamesDaysAhead"))) });
			return rows.Rows.Cast<DataRow>().Select(r => new sp_LT_GetOpenGamesByVenueForLocalCacheResult
			{
				DORLERIXSpielId = r.V<int>("DORLERIXSpielId"),
				SplNr = r.V<int?>("Spielnummer"),
				DatumZeit = r.V<DateTime?>("sdtSpieldatumzeit"),
				LigaD = r.V<string>("strLigabezeichnung_de"),
				LigaF = r.V<string>("strLigabezeichnung_fr"),
				Heim = r.V<string>("Heim"),
				Gast = r.V<string>("Gast"),
				LoginId = r.V<Guid?>("OpenedBy"),
				bManualGame = false
			}).ToArray();
		}

		public bool SendSyncSet(Guid SyncSetId, int[] DORLERIXSpielIds, Guid LoginId)
		{
			Log("SendSyncSet", SyncSetId, DORLERIXSpielIds, LoginId);
			foreach (int id in DORLERIXSpielIds ?? new int[0])
			{ Db.Exec("INSERT OR REPLACE INTO srvSyncSet (SyncSetId, DORLERIXSpielId, LoginId, dtCreated) VALUES (@SyncSetId, @id, @LoginId, @now)", new { SyncSetId, id, LoginId, now = DateTime.Now }); }
			return true;
		}

		public bool RemoveSyncSet(Guid SyncSetId, Guid LoginId)
		{
			Log("RemoveSyncSet", SyncSetId, LoginId);
			Db.Exec("DELETE FROM srvSyncSet WHERE SyncSetId = @SyncSetId", new { SyncSetId });
			return true;
		}

		public spLT_GetSpielFunktionaereResult[] GetSpielFunktionaere(string DORLERIXFunktion, short LanguageId)
		{
			Log("GetSpielFunktionaere", DORLERIXFunktion, LanguageId);
			return Db.Query("SELECT f.*, o.OrgShort FROM tblFunktionaer f LEFT JOIN srvPersonOrg o ON o.DORLERIXPersonId = f.DORLERIXPersonId WHERE f.DORLERIXFunktion = @DORLERIXFunktion ORDER BY f.strName, f.strVorname", new { DORLERIXFunktion })
				.Rows.Cast<DataRow>().Select(r => new spLT_GetSpielFunktionaereResult
				{
					FullName = r.V<string>("strName") + " " + r.V<string>("strVorname"),
					Name = r.V<string>("strName"),
					Vorname = r.V<string>("strVorname"),
					Geburt = r.V<DateTime?>("sdtGeburtGruendung"),
					OrgShort = r.V<string>("OrgShort") ?? "--",
					DORLERIXFunktion = r.V<string>("DORLERIXFunktion"),
					DORLERIXFunktionaerId = r.V<int>("DORLERIXFunktionaerId"),
					DORLERIXPersonId = r.V<int>("DORLERIXPersonId")
				}).ToArray();
		}

		public spLT_GetKaderlisteSpielerResult[] GetKaderlisteSpieler(int TeamId, short LanguageId, bool SearchAllCH, string SearchString)
		{
			Log("GetKaderlisteSpieler", TeamId, LanguageId, SearchAllCH, SearchString);
			// The team's squad, or with SearchAllCH every player of every club; filtered by name.
			return Db.Query(@"SELECT p.*, t.DORLERIXVereinId, t.strVereinName FROM tblSpieler p
					JOIN tblTeamSpieler ts ON ts.DORLERIXSpielerId = p.DORLERIXSpielerId JOIN tblTeam t ON t.DORLERIXTeamId = ts.DORLERIXTeamId
				WHERE (@SearchAllCH = 1 OR ts.DORLERIXTeamId = @TeamId) AND (@search = '' OR p.strName LIKE @search OR p.strVorname LIKE @search)
				ORDER BY p.strName, p.strVorname", new { TeamId, SearchAllCH, search = string.IsNullOrEmpty(SearchString) ? "" : "%" + SearchString + "%" })
				.Rows.Cast<DataRow>().Select(r => new spLT_GetKaderlisteSpielerResult
				{
					SpielerId = r.V<int>("DORLERIXSpielerId"),
					SpielerPersonId = r.V<int>("DORLERIXPersonId"),
					SpielerPassNr = r.V<int>("DORLERIXLizenzNr"),
					SpielerName = r.V<string>("strName"),
					SpielerVorname = r.V<string>("strVorname"),
					SpielerFullName = r.V<string>("strName") + " " + r.V<string>("strVorname"),
					SpielerGeburt = r.V<DateTime?>("sdtGeburtGruendung"),
					SpielerJahrgang = r.V<DateTime?>("sdtGeburtGruendung")?.Year,
					SpielerGeschlecht = r.V<char?>("strGeschlecht"),
					StammVereinId = r.V<int>("DORLERIXVereinId"),
					StammVereinName = r.V<string>("strVereinName"),
					StatusLizenzText = r.V<string>(LanguageId == 2 ? "strStatusLizenz_fr" : "strStatusLizenz_de")
				}).ToArray();
		}

		public void SendManuellSpieler(DataTable Spieler, int TeamId)
		{
			Log("SendManuellSpieler", Spieler, TeamId);
			// A player entered by hand is kept in the manual players and in the team's squad, which
			// the manual-player sync hands back; id 0 is a new player and gets the next free id.
			foreach (DataRow r in Spieler.Rows)
			{
				int id = r.V<int>("ManuellSpielerId");
				if (id == 0) { id = Convert.ToInt32(Db.Scalar("SELECT COALESCE(MAX(ManuellSpielerId), 8000) + 1 FROM tblSpielerManuell")); }
				Db.Exec(@"INSERT OR REPLACE INTO tblSpielerManuell (ManuellSpielerId, strName, strVorname, sdtGeburtGruendung, strWurfhand_de, strWurfhand_fr) VALUES (@id, @name, @vorname, @geburt, @wurfhandDe, @wurfhandFr)",
					new { id, name = r.V<string>("strName"), vorname = r.V<string>("strVorname"), geburt = r.V<DateTime?>("sdtGeburtGruendung"), wurfhandDe = r.V<string>("strWurfhand_de"), wurfhandFr = r.V<string>("strWurfhand_fr") });
				Db.Exec("INSERT OR REPLACE INTO tblTeamSpieler (DORLERIXTeamId, DORLERIXSpielerId, sDressNr, bStammKader) VALUES (@TeamId, @id, @dressNr, @stamm)",
					new { TeamId, id, dressNr = r.V<int?>("sDressNr"), stamm = !r.V<bool>("bGastSpieler") });
			}
		}

		public void RemoveManuellSpieler(int SpielerId, int TeamId)
		{
			Log("RemoveManuellSpieler", SpielerId, TeamId);
			Db.Exec("DELETE FROM tblTeamSpieler WHERE DORLERIXTeamId = @TeamId AND DORLERIXSpielerId = @SpielerId AND DORLERIXSpielerId IN (SELECT ManuellSpielerId FROM tblSpielerManuell)", new { SpielerId, TeamId });
		}

		#endregion

		#region live ticker session and ticks

		/// <summary>True when the key is the open session key of the game.</summary>
		static bool SessionOpen(int spielId, string key)
		{
			return !string.IsNullOrEmpty(key) && Db.Scalar("SELECT 1 FROM srvLTSession WHERE DORLERIXSpielId = @spielId AND SessionKey = @key AND bEnabled = 1 AND OpenFrom <= @now AND OpenUntil >= @now", new { spielId, key, now = DateTime.Now }) != null;
		}

		public LiveTickerControllerCheck LoadLiveTickerController(Guid SyncClientId, Guid LoginGuid, int SpielId, bool LTEnabled)
		{
			Log("LoadLiveTickerController", SyncClientId, LoginGuid, SpielId, LTEnabled);
			DataRow game = Db.Row("SELECT s.sdtSpieldatumzeit, COALESCE(f.bFixed, 0) AS bFixed FROM tblSpiel s LEFT JOIN srvSpielLive f ON f.DORLERIXSpielId = s.DORLERIXSpielId WHERE s.DORLERIXSpielId = @SpielId", new { SpielId });
			if (game == null) { return new LiveTickerControllerCheck { IsOpen = false, SessionKey = "" }; }
			// The ticker is open from shortly before the start until some hours after it, while
			// the game is not fixed; the session key stays the same for the login and game.
			DateTime start = game.V<DateTime>("sdtSpieldatumzeit");
			DateTime from = start.AddMinutes(-int.Parse(Config("TickerOpensMinutesBefore"))), until = start.AddHours(int.Parse(Config("TickerClosesHoursAfter")));
			string key = (string)Db.Scalar("SELECT SessionKey FROM srvLTSession WHERE DORLERIXSpielId = @SpielId AND LoginId = @LoginGuid", new { SpielId, LoginGuid }) ?? Guid.NewGuid().ToString("N");
			Db.Exec("INSERT OR REPLACE INTO srvLTSession (DORLERIXSpielId, LoginId, SyncClientId, SessionKey, OpenFrom, OpenUntil, bEnabled, dtCreated) VALUES (@SpielId, @LoginGuid, @SyncClientId, @key, @from, @until, @LTEnabled, @now)",
				new { SpielId, LoginGuid, SyncClientId, key, from, until, LTEnabled, now = DateTime.Now });
			bool open = LTEnabled && !game.V<bool>("bFixed") && DateTime.Now >= from && DateTime.Now <= until;
			return new LiveTickerControllerCheck { IsOpen = open, SessionKey = open ? key : "", OpenFrom = from, OpenUntil = until };
		}

		public long SendTick(int SpielId, int? Spielerid, int? TorhueterId, int TeamId, int? ActionId, int TotalSeconds, string LTSessionKey, long EntryId, int ToreTotalHeim, int ToreTotalGast, int TotalToreHeim, int TotalToreGast)
		{
			Log("SendTick", SpielId, EntryId, TeamId, Spielerid, TorhueterId, ActionId, TotalSeconds, ToreTotalHeim + ":" + ToreTotalGast);
			if (!SessionOpen(SpielId, LTSessionKey)) { return 0; }
			Db.Exec(@"INSERT OR REPLACE INTO srvTick (DORLERIXSpielId, EntryId, SpielerId, TorhueterId, TeamId, ActionId, TotalSeconds, SessionKey, ToreTotalHeim, ToreTotalGast, TotalToreHeim, TotalToreGast, bRemoved, dtReceived)
				VALUES (@SpielId, @EntryId, @Spielerid, @TorhueterId, @TeamId, @ActionId, @TotalSeconds, @LTSessionKey, @ToreTotalHeim, @ToreTotalGast, @TotalToreHeim, @TotalToreGast, 0, @now)",
				new { SpielId, EntryId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, ToreTotalHeim, ToreTotalGast, TotalToreHeim, TotalToreGast, now = DateTime.Now });
			return EntryId;
		}

		public long UpdateTick(int SpielId, int? Spielerid, int? TorhueterId, int TeamId, int? ActionId, int TotalSeconds, string LTSessionKey, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, bool bRemove)
		{
			Log("UpdateTick", SpielId, LCEntryId, TeamId, Spielerid, TorhueterId, ActionId, TotalSeconds, ToreTotalHeim + ":" + ToreTotalGast, bRemove);
			if (!SessionOpen(SpielId, LTSessionKey)) { return 0; }
			var args = new { SpielId, LCEntryId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, ToreTotalHeim, ToreTotalGast, bRemove, now = DateTime.Now };
			if (Db.Exec("UPDATE srvTick SET SpielerId = @Spielerid, TorhueterId = @TorhueterId, TeamId = @TeamId, ActionId = @ActionId, TotalSeconds = @TotalSeconds, SessionKey = @LTSessionKey, ToreTotalHeim = @ToreTotalHeim, ToreTotalGast = @ToreTotalGast, bRemoved = @bRemove, dtUpdated = @now WHERE DORLERIXSpielId = @SpielId AND EntryId = @LCEntryId", args) == 0)
			{
				// A correction of a tick the service never got is kept as a new tick.
				Db.Exec(@"INSERT INTO srvTick (DORLERIXSpielId, EntryId, SpielerId, TorhueterId, TeamId, ActionId, TotalSeconds, SessionKey, ToreTotalHeim, ToreTotalGast, bRemoved, dtReceived, dtUpdated)
					VALUES (@SpielId, @LCEntryId, @Spielerid, @TorhueterId, @TeamId, @ActionId, @TotalSeconds, @LTSessionKey, @ToreTotalHeim, @ToreTotalGast, @bRemove, @now, @now)", args);
			}
			return LCEntryId;
		}

		public long RemoveTick(int SpielId, long LCEntryId, int ToreTotalHeim, int ToreTotalGast)
		{
			Log("RemoveTick", SpielId, LCEntryId, ToreTotalHeim + ":" + ToreTotalGast);
			// -2: the service holds no such tick.
			return Db.Exec("UPDATE srvTick SET bRemoved = 1, ToreTotalHeim = @ToreTotalHeim, ToreTotalGast = @ToreTotalGast, dtUpdated = @now WHERE DORLERIXSpielId = @SpielId AND EntryId = @LCEntryId",
				new { SpielId, LCEntryId, ToreTotalHeim, ToreTotalGast, now = DateTime.Now }) > 0 ? LCEntryId : -2;
		}

		public bool IsActionLogQualitySuficient(int SpielId, int ToreTotal)
		{
			Log("IsActionLogQualitySuficient", SpielId, ToreTotal);
			// Sufficient when the kept ticks account for every goal: the highest running score
			// among the ticks that were not removed reaches the game's goal total.
			object max = Db.Scalar("SELECT MAX(COALESCE(ToreTotalHeim, 0) + COALESCE(ToreTotalGast, 0)) FROM srvTick WHERE DORLERIXSpielId = @SpielId AND bRemoved = 0", new { SpielId });
			return (max == null ? 0 : Convert.ToInt32(max)) >= ToreTotal;
		}

		#endregion

		#region game status and uploads

		/// <summary>Creates the game's live row if missing and sets the given columns (args carries SpielId).</summary>
		static void SetLive(string assignments, object args)
		{
			Db.Exec("INSERT OR IGNORE INTO srvSpielLive (DORLERIXSpielId) VALUES (@SpielId)", args);
			Db.Exec("UPDATE srvSpielLive SET " + assignments + ", dtUpdated = datetime('now', 'localtime') WHERE DORLERIXSpielId = @SpielId", args);
		}

		/// <summary>Keeps an uploaded table (as DataSet XML) so that it can be read back.</summary>
		static void KeepTable(string operation, int spielId, int? teamId, string sessionKey, DataTable table)
		{
			if (table == null) { return; }
			var xml = new StringWriter();
			table.WriteXml(xml, XmlWriteMode.WriteSchema);
			Db.Exec("INSERT INTO srvUpload (Operation, DORLERIXSpielId, TeamId, SessionKey, TableName, RowCount, TableXml, dtReceived) VALUES (@operation, @spielId, @teamId, @sessionKey, @name, @rows, @xml, @now)",
				new { operation, spielId, teamId, sessionKey, name = table.TableName, rows = table.Rows.Count, xml = xml.ToString(), now = DateTime.Now });
		}

		public void SendSpielStatus(Guid SyncClientId, Guid LoginGuid, int SpielId, int CurrentSpielStatus, int CurrentPhaseTypeId, int CurrentSegmentId, string SessionKey, int TotalElapsedSeconds, int? HZHeim, int? HZGast)
		{
			Log("SendSpielStatus", SpielId, CurrentSpielStatus, CurrentPhaseTypeId, CurrentSegmentId, TotalElapsedSeconds, HZHeim, HZGast);
			if (!SessionOpen(SpielId, SessionKey)) { return; }
			SetLive("SyncClientId = @SyncClientId, LoginId = @LoginGuid, SpielStatus = @CurrentSpielStatus, PhaseTypeId = @CurrentPhaseTypeId, SegmentId = @CurrentSegmentId, TotalElapsedSeconds = @TotalElapsedSeconds, HZHeim = COALESCE(@HZHeim, HZHeim), HZGast = COALESCE(@HZGast, HZGast)", new { SpielId, SyncClientId, LoginGuid, CurrentSpielStatus, CurrentPhaseTypeId, CurrentSegmentId, TotalElapsedSeconds, HZHeim, HZGast });
		}

		public void SendSpielHeaderInfo(Guid SyncClientId, Guid LoginGuid, int SpielId, string SessionKey, int ToreHeim, int ToreGast, int? HZHeim, int? HZGast)
		{
			Log("SendSpielHeaderInfo", SpielId, ToreHeim + ":" + ToreGast, HZHeim, HZGast);
			if (!SessionOpen(SpielId, SessionKey)) { return; }
			SetLive("ToreHeim = @ToreHeim, ToreGast = @ToreGast, HZHeim = COALESCE(@HZHeim, HZHeim), HZGast = COALESCE(@HZGast, HZGast)", new { SpielId, ToreHeim, ToreGast, HZHeim, HZGast });
		}

		public void SendLiveTickerStatus(Guid SyncClientId, Guid LoginGuid, int SpielId, string SessionKey, bool LiveTickerEnabled)
		{
			Log("SendLiveTickerStatus", SpielId, LiveTickerEnabled);
			if (Db.Exec("UPDATE srvLTSession SET bEnabled = @LiveTickerEnabled WHERE DORLERIXSpielId = @SpielId AND SessionKey = @SessionKey", new { SpielId, SessionKey, LiveTickerEnabled }) == 0) { return; }
			SetLive("LiveTickerEnabled = @LiveTickerEnabled", new { SpielId, LiveTickerEnabled });
		}

		public bool SendSpielInfos(string SessionKey, int SpielId, int Zuschauer, string LivestreamLink, string SpielInfoWeb, string AnlassLong, string AnlassShort, bool LivetickerLightUsed)
		{
			Log("SendSpielInfos", SpielId, Zuschauer, LivestreamLink, SpielInfoWeb, AnlassLong, AnlassShort, LivetickerLightUsed);
			if (!SessionOpen(SpielId, SessionKey)) { return false; }
			SetLive("Zuschauer = @Zuschauer, LivestreamLink = @LivestreamLink, SpielInfoWeb = @SpielInfoWeb, AnlassLong = @AnlassLong, AnlassShort = @AnlassShort, LivetickerLightUsed = @LivetickerLightUsed", new { SpielId, Zuschauer, LivestreamLink, SpielInfoWeb, AnlassLong, AnlassShort, LivetickerLightUsed });
			return true;
		}

		public bool SendInitialTeamSpieler(string SessionKey, int SpielId, DataTable dtActionLogSpieler)
		{
			Log("SendInitialTeamSpieler", SpielId, dtActionLogSpieler);
			if (!SessionOpen(SpielId, SessionKey)) { return false; }
			KeepTable("SendInitialTeamSpieler", SpielId, null, SessionKey, dtActionLogSpieler);
			return true;
		}

		public bool SendInitialTeamStaff(string SessionKey, int SpielId, DataTable dtStaff)
		{
			Log("SendInitialTeamStaff", SpielId, dtStaff);
			if (!SessionOpen(SpielId, SessionKey)) { return false; }
			KeepTable("SendInitialTeamStaff", SpielId, null, SessionKey, dtStaff);
			return true;
		}

		public bool SendInitialFunktionaere(string SessionKey, int SpielId, DataTable dtActionLogFunktionaere)
		{
			Log("SendInitialFunktionaere", SpielId, dtActionLogFunktionaere);
			if (!SessionOpen(SpielId, SessionKey)) { return false; }
			KeepTable("SendInitialFunktionaere", SpielId, null, SessionKey, dtActionLogFunktionaere);
			return true;
		}

		public bool UploadSummaryTables(Guid SyncClientId, Guid LoginGuid, int SpielId, string SessionKey, DataTable dtActionLogSpieler, DataTable dtActionLogTorwart, DataTable dtActionLogStaff, DataTable dtActionLogFunktionaer)
		{
			Log("UploadSummaryTables", SpielId, dtActionLogSpieler, dtActionLogTorwart, dtActionLogStaff, dtActionLogFunktionaer);
			if (!SessionOpen(SpielId, SessionKey)) { return false; }
			foreach (var t in new[] { dtActionLogSpieler, dtActionLogTorwart, dtActionLogStaff, dtActionLogFunktionaer })
			{ KeepTable("UploadSummaryTables", SpielId, null, SessionKey, t); }
			return true;
		}

		public bool UpdateActionTickResult(Guid SyncClientId, Guid LoginGuid, int SpielId, DataTable dtActionTickResult, string SessionKey)
		{
			Log("UpdateActionTickResult", SpielId, dtActionTickResult);
			if (!SessionOpen(SpielId, SessionKey)) { return false; }
			KeepTable("UpdateActionTickResult", SpielId, null, SessionKey, dtActionTickResult);
			// The running score of each tick as the client's log now holds it (after a deletion).
			foreach (DataRow r in dtActionTickResult.Rows)
			{
				Db.Exec("UPDATE srvTick SET ToreTotalHeim = @heim, ToreTotalGast = @gast, dtUpdated = @now WHERE DORLERIXSpielId = @SpielId AND EntryId = @id",
					new { SpielId, id = r.V<long>("LCEntryId"), heim = r.V<int?>("iToreHeim"), gast = r.V<int?>("iToreGast"), now = DateTime.Now });
			}
			return true;
		}

		public bool SyncGame(Guid SyncClientId, Guid LoginGuid, int SpielId, int ManagedTeamIdHeim, int ManagedTeamIdGast, int CurrentPhaseTypeId, int CurrentSegmentId, DataTable dtActionLogSpieler, DataTable dtActionLogTorwart, DataTable dtActionLogSpiel, DataTable dtActionLogStaff, DataTable dtActionLogFunktionaer, bool CloseAndFix, string SessionKey, int TotalElapsedSeconds, bool? SRConfirmed)
		{
			Log("SyncGame", SpielId, ManagedTeamIdHeim, ManagedTeamIdGast, CurrentPhaseTypeId, CurrentSegmentId, dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel, dtActionLogStaff, dtActionLogFunktionaer, CloseAndFix, TotalElapsedSeconds, SRConfirmed);
			if (!SessionOpen(SpielId, SessionKey)) { return false; }
			foreach (var t in new[] { dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel, dtActionLogStaff, dtActionLogFunktionaer })
			{ KeepTable("SyncGame", SpielId, null, SessionKey, t); }
			SetLive("SyncClientId = @SyncClientId, LoginId = @LoginGuid, ManagedTeamIdHeim = @ManagedTeamIdHeim, ManagedTeamIdGast = @ManagedTeamIdGast, PhaseTypeId = @CurrentPhaseTypeId, SegmentId = @CurrentSegmentId, TotalElapsedSeconds = @TotalElapsedSeconds, SRConfirmed = @SRConfirmed", new { SpielId, SyncClientId, LoginGuid, ManagedTeamIdHeim, ManagedTeamIdGast, CurrentPhaseTypeId, CurrentSegmentId, TotalElapsedSeconds, SRConfirmed });
			if (CloseAndFix)
			{
				// The final score and the attendance come with the game summary of the upload.
				DataRow summary = dtActionLogSpiel != null && dtActionLogSpiel.Rows.Count > 0 && dtActionLogSpiel.Columns.Contains("iToreASchluss") ? dtActionLogSpiel.Rows[0] : null;
				if (summary != null) { SetLive("ToreHeim = @ToreHeim, ToreGast = @ToreGast, Zuschauer = @Zuschauer", new { SpielId, ToreHeim = summary.V<int?>("iToreASchluss"), ToreGast = summary.V<int?>("iToreBSchluss"), Zuschauer = summary.V<int?>("iZuschauer") }); }
				// Fixing closes the game: the final and half-time scores go into the game row
				// (status 3 = played), which the next download hands out, and the ticker closes.
				SetLive("bFixed = 1, dtFixed = datetime('now', 'localtime')", new { SpielId });
				Db.Exec(@"UPDATE tblSpiel SET sSpielstatusId = 3, sToreASchluss = (SELECT ToreHeim FROM srvSpielLive WHERE DORLERIXSpielId = @SpielId), sToreBSchluss = (SELECT ToreGast FROM srvSpielLive WHERE DORLERIXSpielId = @SpielId),
					sToreAHZ = (SELECT HZHeim FROM srvSpielLive WHERE DORLERIXSpielId = @SpielId), sToreBHZ = (SELECT HZGast FROM srvSpielLive WHERE DORLERIXSpielId = @SpielId), __sysChangeTxBsn = COALESCE(__sysChangeTxBsn, 0) + 1
					WHERE DORLERIXSpielId = @SpielId", new { SpielId });
			}
			return true;
		}

		#endregion

		#region cache download (the sync framework's GetServerInfo, GetSchema, GetChanges)

		const string SetGames = "(SELECT DORLERIXSpielId FROM srvSyncSet WHERE SyncSetId = @set)";
		const string SetTeams = "(SELECT lTeamA FROM tblSpiel WHERE DORLERIXSpielId IN " + SetGames + " UNION SELECT lTeamB FROM tblSpiel WHERE DORLERIXSpielId IN " + SetGames + ")";

		/// <summary>The rows of a table that the sync set's client holds: the set's games with their
		/// teams, core squads and players entered by hand, guests too (the rest of a roster is found through GetKaderlisteSpieler), players, line-ups, officials and livestream rows; the other tables whole.</summary>
		static readonly Dictionary<string, string> SetFilters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "tblSpiel", "DORLERIXSpielId IN " + SetGames },
			{ "tblTeamSpielerEinsatz", "DORLERIXSpielId IN " + SetGames },
			{ "tblTeamStaffEinsatz", "DORLERIXSpielId IN " + SetGames },
			{ "tblEinsatzFunktionaer", "DORLERIXSpielId IN " + SetGames },
			{ "tblSpielLivestreamInterface", "DORLERIXSpielId IN " + SetGames },
			{ "tblTeam", "DORLERIXTeamId IN " + SetTeams },
			{ "tblTeamSpieler", "DORLERIXTeamId IN " + SetTeams + " AND (bStammKader = 1 OR DORLERIXSpielerId IN (SELECT ManuellSpielerId FROM tblSpielerManuell))" },
			{ "tblSpieler", "DORLERIXSpielerId IN (SELECT DORLERIXSpielerId FROM tblTeamSpieler WHERE DORLERIXTeamId IN " + SetTeams + ")" },
			{ "tblFunktionaer", "DORLERIXFunktionaerId IN (SELECT v FROM (" + string.Join(" UNION ", new[] { "SR1Id", "SR2Id", "Insp1Id", "Insp2Id", "Del1Id", "Del2Id", "ZN1Id", "ZN2Id" }
				.Select(c => "SELECT " + c + " AS v FROM tblEinsatzFunktionaer WHERE DORLERIXSpielId IN " + SetGames)) + "))" },
		};

		/// <summary>The cache tables the service offers: its own tables except the srv* ones.</summary>
		static string[] CacheTables()
		{
			return Db.Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name LIKE 'tbl%' ORDER BY name").Rows.Cast<DataRow>().Select(r => r.V<string>("name")).ToArray();
		}

		static Guid SyncSetId(Microsoft.Synchronization.Data.SyncSession session)
		{
			var p = session?.SyncParameters != null && session.SyncParameters.Contains("@SyncSetId") ? session.SyncParameters["@SyncSetId"].Value : null;
			Guid id;
			return p is Guid g ? g : (p != null && Guid.TryParse(p.ToString(), out id) ? id : Guid.Empty);
		}

		public Microsoft.Synchronization.Data.SyncServerInfo GetServerInfo(Microsoft.Synchronization.Data.SyncSession syncSession)
		{
			Log("GetServerInfo", SyncSetId(syncSession));
			return new Microsoft.Synchronization.Data.SyncServerInfo { TableNames = CacheTables() };
		}

		public Microsoft.Synchronization.Data.SyncSchema GetSchema(string[] tableNames, Microsoft.Synchronization.Data.SyncSession syncSession)
		{
			Log("GetSchema", tableNames, SyncSetId(syncSession));
			string[] offered = CacheTables();
			return new Microsoft.Synchronization.Data.SyncSchema
			{
				Tables = (tableNames ?? offered).Select(n => offered.FirstOrDefault(o => o.Equals(n, StringComparison.OrdinalIgnoreCase)) ?? throw new FaultException("Unknown table " + n))
					.Select(n => new Microsoft.Synchronization.Data.SyncSchemaTable
					{
						TableName = n,
						// PRAGMA takes no parameters; the name is one of the offered tables.
						Columns = Db.Query("PRAGMA table_info([" + n + "])").Rows.Cast<DataRow>().Select(c => new Microsoft.Synchronization.Data.SyncSchemaColumn
						{
							ColumnName = c.V<string>("name"),
							DataType = c.V<string>("type"),
							AllowNull = c.V<long>("notnull") == 0 && c.V<long>("pk") == 0,
							IsPrimaryKey = c.V<long>("pk") > 0
						}).ToArray()
					}).ToArray()
			};
		}

		/// <summary>
		/// The anchors in groupMetadata are never read, so every call returns each requested table
		/// whole, cut only by the sync set's filter. Sync Services instead hand out only the
		/// changes made since the client's last anchor.
		/// </summary>
		public Microsoft.Synchronization.Data.SyncContext GetChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, Microsoft.Synchronization.Data.SyncSession syncSession)
		{
			Guid set = SyncSetId(syncSession);
			string[] offered = CacheTables();
			var ds = new DataSet("SyncChanges");
			foreach (var t in groupMetadata?.TablesMetadata ?? new Microsoft.Synchronization.Data.SyncTableMetadata[0])
			{
				string n = offered.FirstOrDefault(o => o.Equals(t.TableName, StringComparison.OrdinalIgnoreCase)) ?? throw new FaultException("Unknown table " + t.TableName);
				string filter;
				DataTable dt = Db.Query("SELECT * FROM [" + n + "]" + (SetFilters.TryGetValue(n, out filter) ? " WHERE " + filter : ""), new { set });
				dt.TableName = n;
				ds.Tables.Add(dt);
			}
			Log("GetChanges", groupMetadata?.GroupName, set, string.Join(" ", ds.Tables.Cast<DataTable>().Select(x => x.TableName + ":" + x.Rows.Count)));
			return new Microsoft.Synchronization.Data.SyncContext { DataSet = ds };
		}

		#endregion

		#region operations the client does not call

		public bool UploadSpielerTWStatistik(Guid SyncClientId, Guid LoginGuid, int SpielId, string SessionKey, DataTable dtActionLogSpieler, DataTable dtActionLogTorwart, DataTable dtActionLogSpiel) { throw NotCalled(); }
		/// <summary>
		/// Upload through the sync framework is not offered here. Sync Services apply the uploaded
		/// DataSet to the server tables, but this stub throws, so the client gets a fault with the
		/// exception's details.
		/// </summary>
		public Microsoft.Synchronization.Data.SyncContext ApplyChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, DataSet dataSet, Microsoft.Synchronization.Data.SyncSession syncSession) { throw NotCalled(); }

		static NotSupportedException NotCalled() { return new NotSupportedException("The sync service stand-in does not offer this operation."); }

		#endregion
	}
}
