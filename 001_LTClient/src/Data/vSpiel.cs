using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlServerCe;
using System.Linq;
using LT.Client.SyncClient;
using LT.Library;

namespace LT.Client.Data
{
    /// <summary>
    /// One game of the cache: the synced tblSpiel row with its teams, league, group and venue, and
    /// the local lc_ rows that the ticker writes (lc_CurrentSpiel, its phases, line-ups, officials,
    /// livestream settings). The constructor reads only what a game list shows; LoadSpielDetails
    /// creates the lc_ rows of a game selected for the first time and loads the rest.
    /// </summary>
    public class vSpiel
    {
        private readonly object _lockObject = new object();

        /// <summary>
        /// Tracks Spiel, the phases and the team staff, so that a change to one of them is written
        /// by SaveLC with all other pending changes of the game.
        /// </summary>
        private LTClientContext m_Context;
        private tblSpiel m_tblSpiel;
        private tblLigaCup m_LigaCup;
        private tblGruppeRunde m_GruppeRunde;
        private tblHalle m_Halle;
        private List<lc_CurrentSpielPhasen> m_SpielPhasen = new List<lc_CurrentSpielPhasen>();
        private List<lc_CurrentSpielLivestreamSettings> m_LivestreamSettings = new List<lc_CurrentSpielLivestreamSettings>();

        internal vSpiel(tblSpiel Spiel, LTClientContext Context)
        {
            m_Context = Context;
            m_tblSpiel = Spiel;

            int heimId = TeamHeimId;
            int gastId = TeamGastId;
            this.Spiel = Objects.GetSavedSpiel(Spiel.DORLERIXSpielId, m_Context);
            TeamHeim = getTeam(heimId, this.Spiel?.TeamHeim);
            TeamGast = getTeam(gastId, this.Spiel?.TeamGast);
            m_LigaCup = m_Context.tblLigaCup.Where(x => x.sLigaCupId == Spiel.sLigaCupId).FirstOrDefault();
            m_GruppeRunde = m_Context.tblGruppeRunde.Where(x => x.sGruppeRundeId == Spiel.sGruppeRundeId).FirstOrDefault();
            m_Halle = m_Context.tblHalle.Where(x => x.DORLERIXHalleId == Spiel.lSportanlageId).FirstOrDefault();

            Spieler = new List<vSpieler>();
            LC_TeamStaff = new List<lc_CurrentSpielTeamStaff>();
            Funktionaere = new List<vFunktionaere>();
        }

        /// <summary>
        /// A team without a synced row keeps the name stored with the game, so that the screens
        /// still have a team to show.
        /// </summary>
        private vTeam getTeam(int TeamId, string StoredName)
        {
            tblTeam team = m_Context.tblTeam.Where(x => x.DORLERIXTeamId == TeamId).FirstOrDefault();
            return new vTeam(team ?? new tblTeam { DORLERIXTeamId = TeamId, strTeamName = StoredName, strTeamShortName = StoredName });
        }

        private static bool IsFrench
        {
            get { return ResManager.Instance.Language == Language.FR; }
        }

        #region Spiel

        internal int DORLERIXSpielId
        {
            get { return m_tblSpiel.DORLERIXSpielId; }
        }

        internal int SpielID
        {
            get { return m_tblSpiel.DORLERIXSpielId; }
        }

        /// <summary>
        /// The local row of the game; null until the game is selected for the first time.
        /// </summary>
        internal lc_CurrentSpiel Spiel { get; private set; }

        internal int? SpielNummer
        {
            get { return m_tblSpiel.Spielnummer ?? Spiel?.Spielnummer; }
        }

        internal DateTime DatumZeit
        {
            get { return m_tblSpiel.sdtSpieldatumzeit ?? Spiel?.sdtSpieldatumzeit ?? DateTime.MinValue; }
        }

        internal string Halle
        {
            get
            {
                if (!string.IsNullOrEmpty(Spiel?.Halle))
                    return Spiel.Halle;
                string halle = !string.IsNullOrEmpty(m_tblSpiel.strSportanlage) ? m_tblSpiel.strSportanlage : m_Halle?.strHalleName;
                return string.IsNullOrEmpty(m_tblSpiel.strSportanlageOrt) ? halle : halle + ", " + m_tblSpiel.strSportanlageOrt;
            }
        }

        internal int? HalleCapacity
        {
            get { return m_tblSpiel.lSportanlageMaxCap; }
        }

        internal string WettspielBehoerde
        {
            get { return IsFrench ? m_LigaCup?.strWBBezeichnung_fr : m_LigaCup?.strWBBezeichnung_de; }
        }

        internal string GruppeShort
        {
            get { return IsFrench ? m_GruppeRunde?.strGruppeKurz_fr : m_GruppeRunde?.strGruppeKurz_de; }
        }

        internal string LigaCupShort
        {
            get { return IsFrench ? m_LigaCup?.strLigaAbkuerzung_fr : m_LigaCup?.strLigaAbkuerzung_de; }
        }

        internal string LigaCupLong
        {
            get { return IsFrench ? m_LigaCup?.strLigabezeichnung_fr : m_LigaCup?.strLigabezeichnung_de; }
        }

        internal int? LigaCupId
        {
            get { return m_tblSpiel.sLigaCupId; }
        }

        #endregion

        #region Teams

        /// <summary>
        /// Team A of the synced game plays at home.
        /// </summary>
        internal int TeamHeimId
        {
            get { return m_tblSpiel.lTeamA ?? 0; }
        }

        internal int TeamGastId
        {
            get { return m_tblSpiel.lTeamB ?? 0; }
        }

        internal vTeam TeamHeim { get; private set; }

        internal vTeam TeamGast { get; private set; }

        internal string TeamHeimName
        {
            get { return TeamHeim.TeamName ?? Spiel?.TeamHeim; }
        }

        internal string TeamGastName
        {
            get { return TeamGast.TeamName ?? Spiel?.TeamGast; }
        }

        internal string TeamHeimNameShort
        {
            get { return TeamHeim.TeamShortName ?? TeamHeimName; }
        }

        internal string TeamGastNameShort
        {
            get { return TeamGast.TeamShortName ?? TeamGastName; }
        }

        internal byte[] TeamHeimImageBuffer
        {
            get { return TeamHeim.ImgTeamGross ?? TeamHeim.ImgTeamKlein; }
        }

        internal byte[] TeamGastImageBuffer
        {
            get { return TeamGast.ImgTeamGross ?? TeamGast.ImgTeamKlein; }
        }

        #endregion

        #region Spieltyp

        internal bool IsEmptyGoalAllowed
        {
            get { return m_tblSpiel.bAllowEmptyGoal ?? false; }
        }

        internal bool IsMTOEnabled
        {
            get { return m_tblSpiel.bAllowMTO ?? false; }
        }

        internal bool IsTopScorerAllowed
        {
            get { return m_tblSpiel.bAllowTopScorer ?? false; }
        }

        internal bool IsGuestPlayerAllowed
        {
            get { return m_tblSpiel.bAllowGastspieler ?? false; }
        }

        internal bool IsLSSpielTyp
        {
            get { return m_tblSpiel.sSpieltypId == (short)Helper.LTSpielTyp.DORLERIX_LS; }
        }

        internal bool IsManualSpielTyp
        {
            get { return m_tblSpiel.sSpieltypId == (short)Helper.LTSpielTyp.Manual; }
        }

        /// <summary>
        /// The line-ups have been saved once, so the ticker and the reports can work with them.
        /// </summary>
        internal bool IsInit
        {
            get { return Spiel != null && (Spiel.bMKInitDone ?? false); }
        }

        internal bool MKInitDone
        {
            get { return Spiel?.bMKInitDone ?? false; }
            set { Spiel.bMKInitDone = value; }
        }

        /// <summary>
        /// Set by the first click on the clock; stored at once.
        /// </summary>
        internal bool Started
        {
            get { return Spiel?.bStarted ?? false; }
            set
            {
                Spiel.bStarted = value;
                SaveLC(Spiel);
            }
        }

        #endregion

        #region Tore

        internal int ToreHeim
        {
            get { return Spiel?.ToreHeim ?? 0; }
            set { Spiel.ToreHeim = value; }
        }

        internal int ToreGast
        {
            get { return Spiel?.ToreGast ?? 0; }
            set { Spiel.ToreGast = value; }
        }

        /// <summary>
        /// The score at the end of the first segment of regular time; null until that segment is
        /// finished.
        /// </summary>
        internal int? ToreHeimHZ
        {
            get { return getHZTor(true); }
        }

        internal int? ToreGastHZ
        {
            get { return getHZTor(false); }
        }

        private int? getHZTor(bool Heim)
        {
            lc_CurrentSpielPhasen regular = m_SpielPhasen.Where(x => x.PhaseTypeId == (int)Helper.SpielPhase.Regulaere_Spielzeit).OrderBy(x => x.PhaseId).FirstOrDefault();
            if (regular == null)
                return null;
            string[] tore = (Heim ? regular.iToreHeim : regular.iToreGast).Split('|');
            int tor;
            return int.TryParse(tore[0], out tor) ? (int?)tor : null;
        }

        internal void getHZTore(out int Heim, out int Gast)
        {
            Heim = ToreHeimHZ ?? 0;
            Gast = ToreGastHZ ?? 0;
        }

        /// <summary>
        /// For example "28:27 (14:12)"; the half-time score is left out while it is unknown.
        /// </summary>
        internal string GetResultatString()
        {
            string resultat = ToreHeim.ToString() + ":" + ToreGast.ToString();
            if (ToreHeimHZ.HasValue && ToreGastHZ.HasValue)
                resultat += " (" + ToreHeimHZ.Value.ToString() + ":" + ToreGastHZ.Value.ToString() + ")";
            return resultat;
        }

        /// <summary>
        /// Goals of each phase, in phase order. GroupIndex counts the phases of the same type, so
        /// the second overtime has GroupIndex 1; each finished phase's final score is the start
        /// score of the next.
        /// </summary>
        internal List<vSpielphasenTore> GetSpielPhasenTore()
        {
            List<vSpielphasenTore> output = new List<vSpielphasenTore>();
            Dictionary<int, int> groupIndex = new Dictionary<int, int>();
            int startHeim = 0;
            int startGast = 0;
            int index = 0;
            foreach (lc_CurrentSpielPhasen phase in m_SpielPhasen.OrderBy(x => x.PhaseId))
            {
                int group;
                groupIndex.TryGetValue(phase.PhaseTypeId, out group);
                groupIndex[phase.PhaseTypeId] = group + 1;

                vSpielphasenTore tore = new vSpielphasenTore(phase, index++, group, startHeim, startGast);
                output.Add(tore);
                if (phase.bPhaseFinished)
                {
                    startHeim = tore.TotalToreHeim;
                    startGast = tore.TotalToreGast;
                }
            }
            return output;
        }

        internal void SyncTore(int Heim, int Gast)
        {
            if (Spiel == null)
                return;
            Spiel.ToreHeim = Heim;
            Spiel.ToreGast = Gast;
            SaveLC(Spiel);
        }

        internal void AddTorToTotal(int TeamId)
        {
            if (TeamId == TeamHeimId)
                Spiel.ToreHeim = ToreHeim + 1;
            else if (TeamId == TeamGastId)
                Spiel.ToreGast = ToreGast + 1;
            SaveLC(Spiel);
        }

        /// <summary>
        /// A score never goes below 0.
        /// </summary>
        internal void RemoveTorFromTotal(int TeamId)
        {
            if (TeamId == TeamHeimId)
                Spiel.ToreHeim = Math.Max(0, ToreHeim - 1);
            else if (TeamId == TeamGastId)
                Spiel.ToreGast = Math.Max(0, ToreGast - 1);
            SaveLC(Spiel);
        }

        #endregion

        #region Details

        /// <summary>
        /// Makes the game the selected one and loads everything the screens need. A game selected
        /// for the first time gets its lc_CurrentSpiel from the synced row, the regular time as
        /// its first phase, the line-ups from tblTeamSpielerEinsatz and the team officials from
        /// tblTeamStaffEinsatz.
        /// </summary>
        internal void LoadSpielDetails()
        {
            lock (_lockObject)
            {
                if (Spiel == null)
                {
                    Spiel = createLCSpiel();
                    m_Context.AddTolc_CurrentSpiel(Spiel);
                }
                Spiel.bSelected = true;
                Guid? loginId = Program.ObjectModel.LoggedInUser?.LoginId;
                if (loginId.HasValue && loginId.Value != Guid.Empty)
                    Spiel.LoginId = loginId;
                m_Context.SaveChanges();
                if (loginId.HasValue && loginId.Value != Guid.Empty)
                    Objects.UnSelectGames(DORLERIXSpielId);

                m_SpielPhasen = m_Context.lc_CurrentSpielPhasen.Where(x => x.DORLERIXSpielId == DORLERIXSpielId).OrderBy(x => x.PhaseId).ToList();
                if (m_SpielPhasen.Count == 0)
                {
                    lc_CurrentSpielPhasen regular = newPhase(1, Helper.SpielPhase.Regulaere_Spielzeit, Spiel.iAnzSegment ?? 2, Spiel.iAnzMinProSegment ?? 30);
                    m_Context.AddTolc_CurrentSpielPhasen(regular);
                    m_Context.SaveChanges();
                    m_SpielPhasen.Add(regular);
                }
                // The active phase is the first one not finished; in a finished game the last one.
                LC_ActiveSpielPhase = m_SpielPhasen.FirstOrDefault(x => !x.bPhaseFinished) ?? m_SpielPhasen.Last();

                // The game and team settings save through contexts of their own: what they saved is
                // read again from the cache, not taken from this context's earlier entities.
                LC_TeamStaff = Objects.GetOfficialsForSpiel(m_Context, DORLERIXSpielId);
                m_Context.Refresh(RefreshMode.StoreWins, LC_TeamStaff);
                if (LC_TeamStaff.Count == 0 && !MKInitDone)
                {
                    LC_TeamStaff = Objects.GetOfficialsFormSpielberichtSetup(m_Context, DORLERIXSpielId);
                    LC_TeamStaff.ForEach(x => m_Context.AddTolc_CurrentSpielTeamStaff(x));
                    m_Context.SaveChanges();
                }

                if (!MKInitDone && !m_Context.lc_CurrentSpielTeamSpieler.Any(x => x.DORLERIXSpielId == DORLERIXSpielId))
                    createLCSpielerFromEinsatz();
                ReloadSpieler();

                try
                {
                    List<lc_CurrentSpielFunktionaere> saved = m_Context.lc_CurrentSpielFunktionaere.Where(x => x.DORLERIXSpielId == DORLERIXSpielId).ToList();
                    m_Context.Refresh(RefreshMode.StoreWins, saved);
                    Funktionaere = Objects.GetFunktionaereForSpiel(DORLERIXSpielId, saved, IsLSSpielTyp, false);
                }
                catch (Exception ex)
                {
                    Funktionaere = new List<vFunktionaere>();
                    Program.TryLog("ERROR", "LoadSpielDetails: officials of game " + DORLERIXSpielId.ToString() + " - " + ex.Message);
                }

                m_LivestreamSettings = Objects.GetLivestreamSettingsForSpiel(m_Context, DORLERIXSpielId);
                LivestreamDefaultSetting = m_Context.tblSpielLivestreamInterface.Where(x => x.DORLERIXSpielId == DORLERIXSpielId).FirstOrDefault();

                ActionLogManager = new ActionLogManager(Program.ObjectModel.SyncClientId, this);
                LoadElapsedAndMaxSeconds();
            }
        }

        /// <summary>
        /// Regular time defaults to 2 x 30 minutes and extra time to 2 x 2 x 5 minutes. Cup games
        /// are played to a decision: overtime, then a 7m shoot-out.
        /// </summary>
        private lc_CurrentSpiel createLCSpiel()
        {
            lc_tblSysLogins login = Program.ObjectModel.LoggedInUser?.LCLogin;
            bool isCup = m_LigaCup?.bCup ?? false;
            return new lc_CurrentSpiel
            {
                DORLERIXSpielId = DORLERIXSpielId,
                Spielnummer = m_tblSpiel.Spielnummer,
                sSaisonId = m_tblSpiel.sSaisonId,
                sdtSpieldatumzeit = m_tblSpiel.sdtSpieldatumzeit,
                LigaCupId = m_tblSpiel.sLigaCupId,
                TeamHeim = TeamHeim.TeamName,
                TeamGast = TeamGast.TeamName,
                Halle = Halle,
                LoginId = login?.LoginId,
                bVerlaengerung = isCup,
                b7m = isCup,
                MatchUhrModus = login?.MatchUhrModus ?? (int)Helper.MatchUhrAnzeige.m_0_60,
                ToreHeim = 0,
                ToreGast = 0,
                iAnzVerlaengerung = 2,
                iAnzSegmentProVerlaengerung = 2,
                iAnzMinProSegmentProVerlaengerung = 5,
                bStarted = false,
                bFinished = false,
                bFixed = false,
                bTeamReverse = false,
                bSelected = true,
                iAnzSegment = 2,
                iAnzMinProSegment = 30,
                dtLastSync = DateTime.Now,
                bMKInitDone = false,
                // The light ticker needs the game's permission; otherwise the full ticker runs.
                iLiveTickerLightSetting = (m_tblSpiel.bAllowLivetickerLight ?? false) ? (login?.LiveTickerLightSetting ?? (int)Helper.LivetickerLightSetting.Vollversion) : (int)Helper.LivetickerLightSetting.Vollversion,
                bTeamHeimEG = false,
                bTeamGastEG = false
            };
        }

        /// <summary>
        /// The official line-up of the server becomes the first match roster of both teams.
        /// </summary>
        private void createLCSpielerFromEinsatz()
        {
            foreach (int teamId in new[] { TeamHeimId, TeamGastId })
            {
                foreach (vSpieler s in Objects.GetAllDefaultKaderlisteSpielerForSpiel(teamId, DORLERIXSpielId, false).Where(x => x.Einsatz))
                    m_Context.AddTolc_CurrentSpielTeamSpieler(newLCSpieler(s));
            }
            m_Context.SaveChanges();
        }

        private lc_CurrentSpielTeamSpieler newLCSpieler(vSpieler Spieler)
        {
            lc_CurrentSpielTeamSpieler row = new lc_CurrentSpielTeamSpieler
            {
                DORLERIXSpielId = DORLERIXSpielId,
                DORLERIXTeamId = Spieler.DORLERIXTeamId,
                DORLERIXSpielerId = Spieler.DORLERIXSpielerId,
                Anz2min = 0,
                Anz7mTore = 0,
                AnzFeldTore = 0,
                AnzTF = 0,
                bVerwarnung = false,
                bDisqualifikation = false,
                bIsTW = false,
                bIsTWDefault = false,
                bTopScorer = false
            };
            copyToLCSpieler(Spieler, row);
            return row;
        }

        private static void copyToLCSpieler(vSpieler Spieler, lc_CurrentSpielTeamSpieler Row)
        {
            Row.sDressNr = Spieler.DressNr;
            Row.strName = Spieler.Name;
            Row.strVorname = Spieler.Vorname;
            if (Spieler.PositionId > 0)
            {
                Row.PositionId = Spieler.PositionId;
                Row.sPositionid = Spieler.PositionId;
            }
            // The year 1900 stands for an unknown birth date in the player lists.
            Row.GeburtGruendung = Spieler.GeburtGruendung.Year > 1900 ? (DateTime?)Spieler.GeburtGruendung : null;
            Row.WurfHand = Spieler.WurfHand;
            Row.DORLERIXLizenzNr = Spieler.DORLERIXLizenzNr;
            Row.DORLERIXPersonId = Spieler.DORLERIXPersonId;
            Row.bGastSpieler = Spieler.IsGastSpieler;
        }

        internal List<vSpieler> Spieler { get; private set; }

        internal void ReloadSpieler()
        {
            Spieler = Objects.GetSpielerForSpiel(DORLERIXSpielId, TeamHeimId, TeamGastId).ToList();
        }

        /// <summary>
        /// Saves the match rosters of both teams: listed players are updated or added with their
        /// shirt numbers; players no longer listed leave the roster unless the action log names
        /// them. Their statistics stay untouched.
        /// </summary>
        internal void SaveLCSpieler(List<vSpieler> SpielerHeim, List<vSpieler> SpielerGast)
        {
            lock (_lockObject)
            {
                using (LTClientContext ctx = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
                {
                    foreach (var team in new[] { new { TeamId = TeamHeimId, Liste = SpielerHeim }, new { TeamId = TeamGastId, Liste = SpielerGast } })
                    {
                        List<lc_CurrentSpielTeamSpieler> existing = ctx.lc_CurrentSpielTeamSpieler.Where(x => x.DORLERIXSpielId == DORLERIXSpielId && x.DORLERIXTeamId == team.TeamId).ToList();
                        foreach (vSpieler s in team.Liste ?? new List<vSpieler>())
                        {
                            s.DORLERIXTeamId = team.TeamId;
                            lc_CurrentSpielTeamSpieler row = existing.FirstOrDefault(x => x.DORLERIXSpielerId == s.DORLERIXSpielerId);
                            if (row == null)
                                ctx.AddTolc_CurrentSpielTeamSpieler(newLCSpieler(s));
                            else
                                copyToLCSpieler(s, row);
                        }
                        foreach (lc_CurrentSpielTeamSpieler row in existing.Where(x => !(team.Liste ?? new List<vSpieler>()).Any(y => y.DORLERIXSpielerId == x.DORLERIXSpielerId)))
                        {
                            if (ActionLogManager == null || !ActionLogManager.ContainsPlayer(row.DORLERIXSpielerId))
                                ctx.DeleteObject(row);
                        }
                    }
                    ctx.SaveChanges();
                }
                ReloadSpieler();
            }
        }

        internal List<lc_CurrentSpielTeamStaff> LC_TeamStaff { get; private set; }

        internal List<lc_CurrentSpielTeamStaff> LC_StaffHeim
        {
            get { return LC_TeamStaff.Where(x => x.DORLERIXTeamId == TeamHeimId).OrderBy(x => x.iIndex).ToList(); }
        }

        internal List<lc_CurrentSpielTeamStaff> LC_StaffGast
        {
            get { return LC_TeamStaff.Where(x => x.DORLERIXTeamId == TeamGastId).OrderBy(x => x.iIndex).ToList(); }
        }

        internal List<vFunktionaere> Funktionaere { get; private set; }

        /// <summary>
        /// An unfilled role gives an empty official with id -1, so that a caller can always read
        /// its name.
        /// </summary>
        internal vFunktionaere GetFunktionaer(DORLERIXFunktion Funktion)
        {
            return Funktionaere.FirstOrDefault(x => x.Funktion == (int)Funktion)
                ?? new vFunktionaere { Funktion = (int)Funktion, DORLERIXFunktion = Objects.DORLERIXFunktionToString(Funktion), DORLERIXFunktionaerId = -1, Name = "", Vorname = "" };
        }

        /// <summary>
        /// Both roles of a group, for example SR1 and SR2 for "SR".
        /// </summary>
        internal IEnumerable<vFunktionaere> GetFunktionaer(string FunktionGroup)
        {
            return Enum.GetValues(typeof(DORLERIXFunktion)).Cast<DORLERIXFunktion>()
                .Where(x => Objects.DORLERIXFunktionToString(x) == FunktionGroup)
                .Select(x => GetFunktionaer(x)).ToList();
        }

        internal ActionLogManager ActionLogManager { get; private set; }

        #endregion

        #region Livestream

        /// <summary>
        /// The address of the own livestream service (tenant LT_DravavoApi) is the one last used, kept
        /// in the registry; the other tenants take theirs from the configuration.
        /// </summary>
        internal List<vLivestreamSetting> LivestreamSettings
        {
            get
            {
                string address = null;
                try
                {
                    address = RegistryHelper.GetAsObjectFromRegistry<LT.Client.Interface.DravavoApiServerAddressConfiguration>(Microsoft.Win32.Registry.CurrentUser, Program.RegKeyLiveStreamSetting)?.CurrentServerAddressPort;
                }
                catch { }
                return m_LivestreamSettings.Select(x => vLivestreamSetting.GetLivestreamSetting(x, x.InterfaceTenantId == (int)LT.Interface.LiveStream.InterfaceTenant.LT_DravavoApi ? address : null)).ToList();
            }
        }

        internal tblSpielLivestreamInterface LivestreamDefaultSetting { get; private set; }

        internal void SaveLivestreamSettings(List<vLivestreamSetting> Settings)
        {
            using (LTClientContext ctx = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                foreach (vLivestreamSetting setting in Settings)
                {
                    lc_CurrentSpielLivestreamSettings row = ctx.lc_CurrentSpielLivestreamSettings.Where(x => x.DORLERIXSpielId == DORLERIXSpielId && x.InterfaceTenantId == setting.InterfaceTenantId).FirstOrDefault();
                    if (row == null)
                    {
                        row = new lc_CurrentSpielLivestreamSettings { DORLERIXSpielId = DORLERIXSpielId, InterfaceTenantId = setting.InterfaceTenantId };
                        ctx.AddTolc_CurrentSpielLivestreamSettings(row);
                    }
                    row.Enabled = setting.Enabled;
                    row.LogAPIRequestAndResponse = setting.LogAPIRequestAndResponse;
                }
                ctx.SaveChanges();
            }
            m_LivestreamSettings = Objects.GetLivestreamSettingsForSpiel(m_Context, DORLERIXSpielId);
        }

        #endregion

        #region Spielphasen

        internal IEnumerable<lc_CurrentSpielPhasen> SpielPhasen
        {
            get { return m_SpielPhasen.OrderBy(x => x.PhaseId).ToList(); }
        }

        /// <summary>
        /// Changes only through SetActivePhase (or this setter), so that the phase just finished
        /// stays active until the caller moves on.
        /// </summary>
        internal lc_CurrentSpielPhasen LC_ActiveSpielPhase { get; set; }

        internal bool HasActivePhase
        {
            get { return LC_ActiveSpielPhase != null && !LC_ActiveSpielPhase.bPhaseFinished; }
        }

        private lc_CurrentSpielPhasen newPhase(int PhaseId, Helper.SpielPhase Type, int AnzSegmente, int MinProSegment)
        {
            return new lc_CurrentSpielPhasen
            {
                DORLERIXSpielId = DORLERIXSpielId,
                PhaseId = PhaseId,
                PhaseTypeId = (int)Type,
                iAnzSegmente = AnzSegmente,
                iMinProSegment = MinProSegment,
                iCurrentSegment = 1,
                lElapsedTicksInSegment = 0,
                lElapsedTicksInPhase = 0,
                iToreHeim = "",
                iToreGast = "",
                // A team has team time-outs in regular time only.
                iAnzTimeOutPerSegment = Type == Helper.SpielPhase.Regulaere_Spielzeit ? 2 : 0
            };
        }

        /// <summary>
        /// Adds the phases that follow the active one: Anzahl overtimes of AnzSegmente x
        /// MinProSegment minutes each, or one 7m shoot-out (one segment without playing time).
        /// Phases after the active one that were never played are replaced.
        /// </summary>
        internal void CreateNextPhasen(Helper.SpielPhase Phase, int Anzahl, int AnzSegmente, int MinProSegment)
        {
            lock (_lockObject)
            {
                foreach (lc_CurrentSpielPhasen unplayed in m_SpielPhasen.Where(x => x.PhaseId > LC_ActiveSpielPhase.PhaseId).ToList())
                {
                    m_Context.DeleteObject(unplayed);
                    m_SpielPhasen.Remove(unplayed);
                }

                int phaseId = LC_ActiveSpielPhase.PhaseId;
                if (Phase == Helper.SpielPhase.Penalty)
                {
                    Anzahl = 1;
                    AnzSegmente = 1;
                    MinProSegment = 0;
                    Spiel.b7m = true;
                }
                else if (Phase == Helper.SpielPhase.Verlaegerung)
                {
                    Spiel.bVerlaengerung = true;
                    Spiel.iAnzVerlaengerung = Anzahl;
                    Spiel.iAnzSegmentProVerlaengerung = AnzSegmente;
                    Spiel.iAnzMinProSegmentProVerlaengerung = MinProSegment;
                }
                for (int i = 0; i < Math.Max(1, Anzahl); i++)
                {
                    lc_CurrentSpielPhasen phase = newPhase(++phaseId, Phase, Math.Max(1, AnzSegmente), MinProSegment);
                    m_Context.AddTolc_CurrentSpielPhasen(phase);
                    m_SpielPhasen.Add(phase);
                }
                m_Context.SaveChanges();
            }
        }

        internal void SetActivePhase(int PhaseId)
        {
            lc_CurrentSpielPhasen phase = m_SpielPhasen.FirstOrDefault(x => x.PhaseId == PhaseId);
            if (phase == null)
                throw new ArgumentOutOfRangeException("PhaseId", PhaseId, "Game " + DORLERIXSpielId.ToString() + " has no phase " + PhaseId.ToString());
            LC_ActiveSpielPhase = phase;
            LoadElapsedAndMaxSeconds();
        }

        /// <summary>
        /// Whether the game goes on after the active phase: a following phase exists already
        /// (NextPhaseExists, the caller only switches to it), or the game plans one: overtime after
        /// regular time, the 7m shoot-out after overtime (the caller creates it).
        /// </summary>
        internal bool ActivePhaseHasSucceeder(out bool DoContinue, out bool NextPhaseExists)
        {
            NextPhaseExists = m_SpielPhasen.Any(x => x.PhaseId > LC_ActiveSpielPhase.PhaseId);
            bool planned = false;
            switch ((Helper.SpielPhase)LC_ActiveSpielPhase.PhaseTypeId)
            {
                case Helper.SpielPhase.Regulaere_Spielzeit:
                    planned = Spiel.bVerlaengerung ?? false;
                    break;
                case Helper.SpielPhase.Verlaegerung:
                    planned = Spiel.b7m ?? false;
                    break;
            }
            DoContinue = NextPhaseExists || planned;
            return DoContinue;
        }

        /// <summary>
        /// Closes the running segment with the score at its end. The next segment of the phase
        /// starts at 0; after the last segment the phase is finished and stays active until
        /// SetActivePhase.
        /// </summary>
        internal void FinishActiveSegment(int ToreHeim, int ToreGast)
        {
            lock (_lockObject)
            {
                lc_CurrentSpielPhasen phase = LC_ActiveSpielPhase;
                if (phase == null || phase.bPhaseFinished)
                    throw new InvalidOperationException("Game " + DORLERIXSpielId.ToString() + " has no running phase");

                phase.iToreHeim = appendTor(phase.iToreHeim, ToreHeim);
                phase.iToreGast = appendTor(phase.iToreGast, ToreGast);
                Spiel.ToreHeim = ToreHeim;
                Spiel.ToreGast = ToreGast;
                if (phase.iCurrentSegment < phase.iAnzSegmente)
                {
                    phase.iCurrentSegment++;
                    phase.lElapsedTicksInSegment = 0;
                    phase.lElapsedTicksInPhase = (phase.iCurrentSegment - 1) * phase.iMinProSegment * 60 * TimeSpan.TicksPerSecond;
                    phase.bSegmentStarted = false;
                    phase.bSegmentFinished = false;
                }
                else
                {
                    phase.bSegmentFinished = true;
                    phase.bPhaseFinished = true;
                }
                m_Context.SaveChanges();
                LoadElapsedAndMaxSeconds();
            }
        }

        /// <summary>
        /// Ends the game with its final score; phases planned after the active one were never
        /// played and are removed.
        /// </summary>
        internal void FinishActiveSpiel(int ToreHeim, int ToreGast)
        {
            lock (_lockObject)
            {
                lc_CurrentSpielPhasen phase = LC_ActiveSpielPhase;
                if (phase != null)
                {
                    if (!phase.bPhaseFinished)
                    {
                        phase.iToreHeim = appendTor(phase.iToreHeim, ToreHeim);
                        phase.iToreGast = appendTor(phase.iToreGast, ToreGast);
                        phase.bSegmentFinished = true;
                        phase.bPhaseFinished = true;
                    }
                    foreach (lc_CurrentSpielPhasen unplayed in m_SpielPhasen.Where(x => x.PhaseId > phase.PhaseId).ToList())
                    {
                        m_Context.DeleteObject(unplayed);
                        m_SpielPhasen.Remove(unplayed);
                    }
                }
                Spiel.ToreHeim = ToreHeim;
                Spiel.ToreGast = ToreGast;
                Spiel.bFinished = true;
                m_Context.SaveChanges();
                LoadElapsedAndMaxSeconds();
            }
        }

        /// <summary>
        /// Called once the final upload has succeeded: the game, its phases and its action log
        /// are closed for changes.
        /// </summary>
        internal void FixGame()
        {
            lock (_lockObject)
            {
                Spiel.bFixed = true;
                foreach (lc_CurrentSpielPhasen phase in m_SpielPhasen)
                {
                    phase.bSegmentConfirmed = true;
                    phase.bPhaseConfirmed = true;
                }
                m_Context.SaveChanges();

                using (SqlCeConnection cn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
                {
                    using (SqlCeCommand cm = new SqlCeCommand("Update lc_CurrentActionLog set bFixed = 1 where DORLERIXSpielId = @DORLERIXSpielId", cn))
                    {
                        cm.Parameters.AddWithValue("@DORLERIXSpielId", DORLERIXSpielId);
                        cn.Open();
                        cm.ExecuteNonQuery();
                    }
                }
                if (ActionLogManager != null)
                    ActionLogManager.ReloadLog = true;
            }
        }

        /// <summary>
        /// Score strings hold the running score at the end of each segment, for example "14|28".
        /// </summary>
        private static string appendTor(string Tore, int Tor)
        {
            return string.IsNullOrEmpty(Tore) ? Tor.ToString() : Tore + "|" + Tor.ToString();
        }

        #endregion

        #region Zeit

        /// <summary>
        /// Saves the clock of the running segment, so that the ticker resumes there after a
        /// restart.
        /// </summary>
        internal void OnClockManipulation(bool ClockStarted, long ElapsedTicks)
        {
            lock (_lockObject)
            {
                lc_CurrentSpielPhasen phase = LC_ActiveSpielPhase;
                if (phase == null || phase.bPhaseFinished)
                    return;
                phase.lElapsedTicksInSegment = ElapsedTicks;
                phase.lElapsedTicksInPhase = (phase.iCurrentSegment - 1) * phase.iMinProSegment * 60 * TimeSpan.TicksPerSecond + ElapsedTicks;
                if (ClockStarted)
                {
                    phase.bSegmentStarted = true;
                    phase.bPhaseStarted = true;
                }
                m_Context.SaveChanges();
                LoadElapsedAndMaxSeconds();
            }
        }

        /// <summary>
        /// Game seconds of the phases before the active one (all of them once the active one is
        /// finished).
        /// </summary>
        internal int TotalElapsedSecondsOfFinishedSpielphasen { get; private set; }

        /// <summary>
        /// The game second at which the running segment started.
        /// </summary>
        internal int TotalElapsedSecondsOfFinishedSpielphasenAndSegment { get; private set; }

        /// <summary>
        /// The game second at which the active phase ends.
        /// </summary>
        internal int TotalMaxElapsedSecondsToActiveSpielphasen { get; private set; }

        /// <summary>
        /// The game second at which the running segment ends; after the game its total length.
        /// </summary>
        internal int TotalMaxElapsedSeconds { get; private set; }

        /// <summary>
        /// The game second the saved clock shows.
        /// </summary>
        internal int TotalElapsedSeconds { get; private set; }

        internal void LoadElapsedAndMaxSeconds()
        {
            lc_CurrentSpielPhasen active = LC_ActiveSpielPhase;
            if (active == null)
            {
                TotalElapsedSecondsOfFinishedSpielphasen = 0;
                TotalElapsedSecondsOfFinishedSpielphasenAndSegment = 0;
                TotalMaxElapsedSecondsToActiveSpielphasen = 0;
                TotalMaxElapsedSeconds = 0;
                TotalElapsedSeconds = 0;
                return;
            }
            int segmentSeconds = active.iMinProSegment * 60;
            int before = m_SpielPhasen.Where(x => x.PhaseId < active.PhaseId).Sum(x => x.iAnzSegmente * x.iMinProSegment * 60);
            int toActiveEnd = before + active.iAnzSegmente * segmentSeconds;
            if (active.bPhaseFinished)
            {
                TotalElapsedSecondsOfFinishedSpielphasen = toActiveEnd;
                TotalElapsedSecondsOfFinishedSpielphasenAndSegment = toActiveEnd;
                TotalMaxElapsedSecondsToActiveSpielphasen = toActiveEnd;
                TotalMaxElapsedSeconds = toActiveEnd;
                TotalElapsedSeconds = toActiveEnd;
            }
            else
            {
                TotalElapsedSecondsOfFinishedSpielphasen = before;
                TotalElapsedSecondsOfFinishedSpielphasenAndSegment = before + (active.iCurrentSegment - 1) * segmentSeconds;
                TotalMaxElapsedSecondsToActiveSpielphasen = toActiveEnd;
                TotalMaxElapsedSeconds = TotalElapsedSecondsOfFinishedSpielphasenAndSegment + segmentSeconds;
                TotalElapsedSeconds = Math.Min(TotalMaxElapsedSeconds, TotalElapsedSecondsOfFinishedSpielphasenAndSegment + (int)(active.lElapsedTicksInSegment / TimeSpan.TicksPerSecond));
            }
        }

        #endregion

        #region Speichern

        /// <summary>
        /// Writes a changed cache row. Rows of this game (Spiel, phases, staff) are saved with all
        /// pending changes of the game; a row of another context is merged into Context, or into a
        /// new one, and saved there. Without a row the game's pending changes are saved.
        /// </summary>
        internal void SaveLC(EntityObject Entity = null, LTClientContext Context = null)
        {
            lock (_lockObject)
            {
                ObjectStateEntry entry;
                if (Entity == null || (Context == null && m_Context.ObjectStateManager.TryGetObjectStateEntry(Entity, out entry)))
                {
                    m_Context.SaveChanges();
                    return;
                }

                LTClientContext ctx = Context ?? new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString);
                try
                {
                    if (Entity.EntityKey == null)
                        ctx.AddObject(Entity.GetType().Name, Entity);
                    else
                        ctx.SyncChanges(Entity);
                    ctx.SaveChanges();
                }
                finally
                {
                    if (Context == null)
                        ctx.Dispose();
                }
            }
        }

        #endregion
    }
}
