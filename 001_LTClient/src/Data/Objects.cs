/*
 * Static data-access helpers for the client's local SQL Server Compact cache. They read games,
 * players, staff, officials, livestream settings, positions, action texts and dropdown sources
 * through entity contexts, and they delete or reset local lc_ rows through direct SqlCe commands.
 * Reads open a fresh context on the cache connection string unless a caller passes one in. Player
 * lists are built by loading squad, line-up and roster rows into memory and merging them per
 * player id, and officials are merged slot by slot between synchronized and locally saved rows.
 * The per-user and old-game cleanups walk _localTableNames backwards inside one transaction each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using LT.Client.SyncClient;
using Net = System.Net;

namespace LT.Client.Data
{
    /// <summary>
    /// The only state shared between methods is _localTableNames. Connection strings come from
    /// _LTObjectModel, and the logged-in user for the per-user deletes and controller filters comes
    /// from Program.ObjectModel.
    /// </summary>
    internal static class Objects
    {
        #region Netzwerk

        #region Spieleinstellungen

        /// <summary>
        /// Builds a deferred query over the game's match roster covering both the home and the
        /// guest team; it runs only when the caller enumerates it, on a fresh entities context.
        /// Null columns get defaults: shirt number, position, licence and person id become 0, a
        /// missing birth date becomes 1 Jan 1900 01:01:01, and the guest flag becomes false. Every
        /// row comes back with Einsatz set, and the roster entity itself is kept in LC_TeamSpieler.
        /// </summary>
        internal static IQueryable<vSpieler> GetSpielerForSpiel(int DORLERIXSpielId, int TeamHeimId, int TeamGastId)
        {
            return GetNewDataEntities().lc_CurrentSpielTeamSpieler.Where(lcTeamSpieler => (lcTeamSpieler.DORLERIXTeamId == TeamGastId || lcTeamSpieler.DORLERIXTeamId == TeamHeimId) && lcTeamSpieler.DORLERIXSpielId == DORLERIXSpielId).Select(
                lcTeamSpieler => new vSpieler
                {
                    DORLERIXSpielerId = lcTeamSpieler.DORLERIXSpielerId,
                    DORLERIXTeamId = lcTeamSpieler.DORLERIXTeamId,
                    DressNr = lcTeamSpieler.sDressNr ?? 0,
                    PositionId = lcTeamSpieler.PositionId ?? 0,
                    Name = lcTeamSpieler.strName,
                    Vorname = lcTeamSpieler.strVorname,
                    GeburtGruendung = (lcTeamSpieler.GeburtGruendung.HasValue ? lcTeamSpieler.GeburtGruendung.Value : new DateTime(1900, 1, 1, 1, 1, 1)),
                    WurfHand = lcTeamSpieler.WurfHand,
                    DORLERIXLizenzNr = lcTeamSpieler.DORLERIXLizenzNr ?? (int)0,
                    DORLERIXPersonId = lcTeamSpieler.DORLERIXPersonId ?? (int)0,
                    Einsatz = true,
                    IsGastSpieler = (lcTeamSpieler.bGastSpieler ?? false),
                    LC_TeamSpieler = lcTeamSpieler
                });
        }

        /// <summary>
        /// Returns the staff rows of the game's match roster for every team, filtered by game id
        /// only. When context is null, a new one is created, so the returned entities stay attached
        /// to whichever context was used.
        /// </summary>
        internal static System.Collections.Generic.List<lc_CurrentSpielTeamStaff> GetOfficialsForSpiel(SyncClient.LTClientEntities context, int DORLERIXSpielId)
        {
            context = context ?? GetNewDataContext();

            return context.lc_CurrentSpielTeamStaff.Where(lcTeamStaff => lcTeamStaff.DORLERIXSpielId == DORLERIXSpielId).ToList();
        }

        /// <summary>
        /// Builds staff entries from the game's tblTeamStaffEinsatz rows, with iIndex taken from
        /// iOfficialRank. The rows are loaded with ToList before the projection because StaffId
        /// comes from CounterFabric, an in-memory call the query provider cannot run in the
        /// database. The counter key joins "off", the game id and the team id, so game 123 and team
        /// 45 draw from "off_123_45" in the staff group, giving each team of a game its own
        /// sequence.
        /// </summary>
        internal static System.Collections.Generic.List<lc_CurrentSpielTeamStaff> GetOfficialsFormSpielberichtSetup(SyncClient.LTClientEntities context, int DORLERIXSpielId)
        {
            context = context ?? GetNewDataContext();

            var output = context.tblTeamStaffEinsatz.Where(x => x.DORLERIXSpielId == DORLERIXSpielId).ToList().Select(x => new lc_CurrentSpielTeamStaff
            {
                iIndex = x.iOfficialRank,
                Name = x.strName,
                DORLERIXTeamId = x.DORLERIXTeamId,
                DORLERIXSpielId = x.DORLERIXSpielId,
                StaffId = CounterFabric.Instance.GetNext(string.Format("{0}_{1}_{2}", "off", DORLERIXSpielId, x.DORLERIXTeamId), CounterGroup.staff)
            }).ToList();

            return output != null ? output : new List<lc_CurrentSpielTeamStaff>();
        }

        /// <summary>
        /// Returns the game's saved livestream settings. When none of them is for interface tenant
        /// 99 and the game's bSHVLSDefaultChecked is true, it appends an enabled tenant-99 entry
        /// with request logging off. That extra entry is only added to the returned list, not to
        /// the context, so this method saves nothing about it.
        /// </summary>
        internal static System.Collections.Generic.List<lc_CurrentSpielLivestreamSettings> GetLivestreamSettingsForSpiel(SyncClient.LTClientEntities context, int DORLERIXSpielId)
        {
            context = context ?? GetNewDataEntities();
            var output = context.lc_CurrentSpielLivestreamSettings.Where(lc => lc.DORLERIXSpielId == DORLERIXSpielId).ToList();

            // This branch is reached only when no tenant-99 row exists. First then needs a
            // tblSpiel row for the game and throws when the game is not in the cache.
            if (!context.lc_CurrentSpielLivestreamSettings.Any(y => y.DORLERIXSpielId == DORLERIXSpielId && y.InterfaceTenantId == (int?)99))
                if (context.tblSpiel.First(y => y.DORLERIXSpielId == DORLERIXSpielId).bSHVLSDefaultChecked == (bool?)true)
                    output.Add(new lc_CurrentSpielLivestreamSettings { Enabled = true, InterfaceTenantId = 99, DORLERIXSpielId = DORLERIXSpielId, LogAPIRequestAndResponse = false });

            return output;
        }


        internal static List<vSpieler> GetAllManuelleSpielerForTeam(int TeamId, int DORLERIXSpielid, bool IsGastSpieler)
        {
            // Default players come first. Guest players are appended only when no player with the
            // same DORLERIXSpielerId is already in the list, so the default entry wins on duplicates.
            List<vSpieler> output = GetAllDefaultSpielerForManuellTeam(TeamId, DORLERIXSpielid, IsGastSpieler).ToList();

            // The guest query is materialized before the loop so the per-item Any runs against the
            // in-memory list. Because the list grows as guests are added, two guest rows with the
            // same id also yield a single entry.
            foreach (vSpieler spl in GetAllValidGastSpielerForTeam(TeamId, DORLERIXSpielid).ToList())
            {
                if (!output.Any(x => x.DORLERIXSpielerId == spl.DORLERIXSpielerId))
                    output.Add(spl);
            }

            return output.ToList();
        }

        /// <summary>
        /// Finds guest players of the team in this game by joining manual players
        /// (tblSpielerManuell) to match-roster rows flagged bGastSpieler. The join is inner, so
        /// only manual players that already have such a roster row appear. Each one gets the
        /// roster's shirt number, position 0, no licence or person id, and the throwing-hand text
        /// in French or German by the current language. The query is deferred, and the context it
        /// is built on is not disposed here, so it stays usable while the caller enumerates it.
        /// </summary>
        internal static IQueryable<vSpieler> GetAllValidGastSpielerForTeam(int TeamId, int DORLERIXSpielId)
        {
            LTClientContext context = GetNewDataContext();
            return context.tblSpielerManuell
                .Join(context.lc_CurrentSpielTeamSpieler, iManuellSpieler => iManuellSpieler.ManuellSpielerId, lcTeamSpieler => lcTeamSpieler.DORLERIXSpielerId, (iManuellSpieler, lcTeamSpieler) => new { iManuellSpieler, lcTeamSpieler })
                .Where(x => (x.lcTeamSpieler.bGastSpieler ?? false) == true && x.lcTeamSpieler.DORLERIXSpielId == DORLERIXSpielId && x.lcTeamSpieler.DORLERIXTeamId == TeamId)

                .Select(
                    iManuellSpieler => new vSpieler
                    {
                        DORLERIXSpielerId = iManuellSpieler.iManuellSpieler.ManuellSpielerId,
                        DORLERIXTeamId = TeamId,
                        DressNr = (iManuellSpieler.lcTeamSpieler != null) ? (iManuellSpieler.lcTeamSpieler.sDressNr ?? 0) : 0,
                        PositionId = 0,
                        Name = iManuellSpieler.iManuellSpieler.strName,
                        Vorname = iManuellSpieler.iManuellSpieler.strVorname,
                        GeburtGruendung = (iManuellSpieler.iManuellSpieler.sdtGeburtGruendung.HasValue ? iManuellSpieler.iManuellSpieler.sdtGeburtGruendung.Value : new DateTime(1900, 1, 1, 1, 1, 1)),
                        WurfHand = (ResManager.Instance.Language == Language.FR ? iManuellSpieler.iManuellSpieler.strWurfhand_fr : iManuellSpieler.iManuellSpieler.strWurfhand_de),
                        DORLERIXLizenzNr = 0,
                        DORLERIXPersonId = 0,
                        Einsatz = (iManuellSpieler.lcTeamSpieler != null) ? true : false,
                        IsGastSpieler = true,
                        LC_TeamSpieler = iManuellSpieler.lcTeamSpieler
                    });
        }

        /// <summary>
        /// The team's squad list (tblTeamSpieler with tblSpieler) plus the players of the server's
        /// line-up for the game (tblTeamSpielerEinsatz). Until the match roster has been saved once
        /// (MKInitDone), the line-up players come selected, with their line-up shirt numbers.
        /// </summary>
        internal static List<vSpieler> GetAllDefaultKaderlisteSpielerForSpiel(int TeamId, int DORLERIXSpielId, bool MKInitDone)
        {
            using (LTClientContext context = GetNewDataContext())
            {
                // Everything is loaded into memory first so the projection below can use
                // null-conditional lookups, which expression-tree queries cannot contain.
                var einsatz = context.tblTeamSpielerEinsatz.Where(x => x.DORLERIXSpielId == DORLERIXSpielId && x.DORLERIXTeamId == TeamId).ToList();
                var kader = context.tblTeamSpieler.Where(x => x.DORLERIXTeamId == TeamId).ToList();
                // Union yields distinct ids, so a player in both the squad and the line-up is
                // fetched once. Contains becomes a set filter in the query.
                var spielerIds = kader.Select(x => x.DORLERIXSpielerId).Union(einsatz.Select(x => x.DORLERIXSpielerId)).ToList();
                var spieler = context.tblSpieler.Where(x => spielerIds.Contains(x.DORLERIXSpielerId)).ToList();

                // Grouping by id keeps one tblSpieler row per player should the table hold
                // duplicates. The shirt number prefers the line-up, then the squad, then 0:
                // line-up 7 with squad 12 gives 7, and squad 12 alone gives 12. Position comes
                // from the squad only, so a line-up-only player gets 0. With MKInitDone true,
                // every player comes back unselected.
                return spieler.GroupBy(x => x.DORLERIXSpielerId).Select(x => x.First()).Select(s =>
                {
                    var k = kader.FirstOrDefault(x => x.DORLERIXSpielerId == s.DORLERIXSpielerId);
                    var e = einsatz.FirstOrDefault(x => x.DORLERIXSpielerId == s.DORLERIXSpielerId);
                    return new vSpieler
                    {
                        DORLERIXSpielerId = s.DORLERIXSpielerId,
                        DORLERIXTeamId = TeamId,
                        DressNr = e?.sDressNr ?? k?.sDressNr ?? 0,
                        PositionId = k?.sPositionId ?? 0,
                        Name = s.strName,
                        Vorname = s.strVorname,
                        GeburtGruendung = s.sdtGeburtGruendung ?? new DateTime(1900, 1, 1, 1, 1, 1),
                        WurfHand = (ResManager.Instance.Language == Language.FR ? s.strWurfhand_fr : s.strWurfhand_de),
                        DORLERIXLizenzNr = s.DORLERIXLizenzNr ?? 0,
                        DORLERIXPersonId = s.DORLERIXPersonId,
                        Einsatz = !MKInitDone && e != null,
                        IsGastSpieler = false
                    };
                }).ToList();
            }
        }

        /// <summary>
        /// The manually kept players of a team (tblTeamSpieler with tblSpielerManuell). Players
        /// already in the game's match roster come selected, with its shirt number.
        /// </summary>
        internal static List<vSpieler> GetAllDefaultSpielerForManuellTeam(int TeamId, int DORLERIXSpielId, bool IsGastSpieler)
        {
            using (LTClientContext context = GetNewDataContext())
            {
                // Loads the game's roster rows for the team, then the team's squad entries joined
                // to tblSpielerManuell. That join is inner, so squad entries without a manual
                // player row are left out.
                var roster = context.lc_CurrentSpielTeamSpieler.Where(x => x.DORLERIXSpielId == DORLERIXSpielId && x.DORLERIXTeamId == TeamId).ToList();
                var kader = context.tblTeamSpieler.Where(x => x.DORLERIXTeamId == TeamId)
                    .Join(context.tblSpielerManuell, k => k.DORLERIXSpielerId, m => m.ManuellSpielerId, (k, m) => new { k, m }).ToList();

                // A roster row found by player id decides Einsatz and supplies the shirt number
                // ahead of the squad's: no roster row with squad 9 gives 9, and roster 4 gives 4.
                // LC_TeamSpieler holds that row or null, and IsGastSpieler is copied from the
                // argument to every player.
                return kader.Select(x =>
                {
                    var lc = roster.FirstOrDefault(y => y.DORLERIXSpielerId == x.m.ManuellSpielerId);
                    return new vSpieler
                    {
                        DORLERIXSpielerId = x.m.ManuellSpielerId,
                        DORLERIXTeamId = TeamId,
                        DressNr = lc?.sDressNr ?? x.k.sDressNr ?? 0,
                        PositionId = x.k.sPositionId ?? 0,
                        Name = x.m.strName,
                        Vorname = x.m.strVorname,
                        GeburtGruendung = x.m.sdtGeburtGruendung ?? new DateTime(1900, 1, 1, 1, 1, 1),
                        WurfHand = (ResManager.Instance.Language == Language.FR ? x.m.strWurfhand_fr : x.m.strWurfhand_de),
                        DORLERIXLizenzNr = 0,
                        DORLERIXPersonId = 0,
                        Einsatz = lc != null,
                        IsGastSpieler = IsGastSpieler,
                        LC_TeamSpieler = lc
                    };
                }).ToList();
            }
        }

        #endregion

        #region Funktionaere

        /// <summary>
        /// Gets the Spiel Funktionaere from the synchronized data and merges them with the locally saved Funktionaere. On ReSync the locally saved Funktionaere of the Spiel are deleted.
        /// </summary>
        internal static List<vFunktionaere> GetFunktionaereForSpiel(int DORLERIXSpielId, List<lc_CurrentSpielFunktionaere> LCContext, bool IsLSModus, bool ReSync)
        {
            // The local rows are filtered by DORLERIXSpielId here, so the caller may pass rows from
            // several games. DORLERIXFunktion is rebuilt from the numeric slot via DORLERIXFunktionToString.
            List<vFunktionaere> output = LCContext.Where(lc => lc.DORLERIXSpielId == DORLERIXSpielId).Select(lc => new vFunktionaere
            {
                Funktion = lc.DORLERIXFunktionId,
                DORLERIXFunktion = DORLERIXFunktionToString((DORLERIXFunktion)lc.DORLERIXFunktionId),
                Name = lc.strName,
                Vorname = lc.strVorname,
                DORLERIXFunktionaerId = lc.DORLERIXFunktionaerId,
                ManualSet = (lc.bManuell ?? false)
            }).ToList();

            // The synchronized officials are the base of the result in both modes. The local rows
            // only adjust or extend them when ReSync is false.
            List<vFunktionaere> newFunktionaere = new List<vFunktionaere>();

            #region Offizielle Spieledaten
            newFunktionaere = GetSyncFunktionaereForSpiel(DORLERIXSpielId);

            if (!ReSync)
            {
                foreach (var NewOff in newFunktionaere)
                {
                    // When several local rows share a slot, the first one is used.
                    var ExistingFunk = output.Where(x => x.Funktion == NewOff.Funktion).FirstOrDefault();
                    if (ExistingFunk != null)
                    {
                        // The synchronized entry keeps its Funktion and its DORLERIXFunktion text. Only
                        // the identity, the names and ManualSet come from the local entry.
                        // GeburtGruendung and DORLERIXPersonId keep their synchronized values.
                        NewOff.DORLERIXFunktionaerId = ExistingFunk.DORLERIXFunktionaerId;
                        NewOff.Name = ExistingFunk.Name;
                        NewOff.Vorname = ExistingFunk.Vorname;
                        NewOff.ManualSet = ExistingFunk.ManualSet;
                    }
                }



                // Local slots with no synchronized counterpart are appended. Each added entry
                // joins newFunktionaere, so a second local row for the same slot finds it and is
                // skipped. Example: local SR1 and LT1 against synchronized SR1 and SR2 give SR1
                // with the local names, SR2 as synchronized, then LT1.
                foreach (var ManFunk in output)
                {
                    if (newFunktionaere.Where(x => x.Funktion == ManFunk.Funktion).FirstOrDefault() == null)
                    {
                        newFunktionaere.Add(ManFunk);
                    }

                }


            }
            #endregion

            else
            {
                // On ReSync the game's local rows are deleted with a direct SqlCe command on the
                // cache, outside any entity context. The list passed in is not changed, and the
                // result holds the synchronized officials only. An exception while opening or
                // deleting is caught here, so the result is returned either way.
                using (SqlCeConnection cn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
                {
                    using (SqlCeCommand cm = new SqlCeCommand("Delete from lc_CurrentSpielFunktionaere where DORLERIXSpielId = @DORLERIXSpielId", cn))
                    {
                        cm.Parameters.AddWithValue("@DORLERIXSpielId", DORLERIXSpielId);
                        try
                        {
                            cm.Connection.Open();
                            cm.ExecuteNonQuery();
                        }
                        catch { }
                    }
                }
            }

            return newFunktionaere.ToList();
        }

        /// <summary>
        /// Reads the officials assigned to the game from tblEinsatzFunktionaer, one join per slot
        /// against tblFunktionaer, on a context disposed before returning. Every entry is marked
        /// ManualSet and carries its slot number as Funktion. SR1 keeps every matching row, while
        /// each later slot adds at most its first match. With one assignment row per game the list
        /// therefore holds at most one entry per slot, in order SR1 to ZN2. Slots LT1, LT2, LTO1
        /// and LTO2 are not read here.
        /// </summary>
        internal static List<vFunktionaere> GetSyncFunktionaereForSpiel(int DORLERIXSpielId)
        {
            using (SyncClient.LTClientEntities context = new SyncClient.LTClientEntities(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                // Each slot joins tblEinsatzFunktionaer on its own id column and also requires a
                // matching DORLERIXFunktion code. The slots are SR1→1, SR2→2, Insp1→3, Insp2→4, Del1→5,
                // Del2→6, ZN1→7 and ZN2→8.
                List<vFunktionaere> funks = context.tblEinsatzFunktionaer.Join(context.tblFunktionaer, iEinsatzFunk => iEinsatzFunk.SR1Id, iPerson => iPerson.DORLERIXFunktionaerId, (iEinsatzFunk, iPerson) => new { iEinsatzFunk, iPerson }).Where(joined => (joined.iEinsatzFunk.DORLERIXSpielId == DORLERIXSpielId && joined.iPerson.DORLERIXFunktion == "SR")).Select(
                        iPerson => new vFunktionaere
                        {
                            Funktion = (int)DORLERIXFunktion.SR1,
                            DORLERIXFunktion = iPerson.iPerson.DORLERIXFunktion,
                            GeburtGruendung = (DateTime)iPerson.iPerson.sdtGeburtGruendung,
                            Name = iPerson.iPerson.strName,
                            Vorname = iPerson.iPerson.strVorname,
                            DORLERIXFunktionaerId = (int)iPerson.iEinsatzFunk.SR1Id,
                            DORLERIXPersonId = iPerson.iPerson.DORLERIXPersonId,
                            ManualSet = true
                        }).ToList();

                List<vFunktionaere> found = context.tblEinsatzFunktionaer.Join(context.tblFunktionaer, iEinsatzFunk => iEinsatzFunk.SR2Id, iPerson => iPerson.DORLERIXFunktionaerId, (iEinsatzFunk, iPerson) => new { iEinsatzFunk, iPerson }).Where(joined => (joined.iEinsatzFunk.DORLERIXSpielId == DORLERIXSpielId && joined.iPerson.DORLERIXFunktion == "SR")).Select(
                    iPerson => new vFunktionaere
                    {
                        Funktion = (int)DORLERIXFunktion.SR2,
                        DORLERIXFunktion = iPerson.iPerson.DORLERIXFunktion,
                        GeburtGruendung = (DateTime)iPerson.iPerson.sdtGeburtGruendung,
                        Name = iPerson.iPerson.strName,
                        Vorname = iPerson.iPerson.strVorname,
                        DORLERIXFunktionaerId = (iPerson.iEinsatzFunk.SR2Id ?? 0),
                        DORLERIXPersonId = iPerson.iPerson.DORLERIXPersonId,
                        ManualSet = true
                    }).ToList();
                if (found.Count > 0)
                    funks.Add(found.First());

                found = context.tblEinsatzFunktionaer.Join(context.tblFunktionaer, iEinsatzFunk => iEinsatzFunk.Insp1Id, iPerson => iPerson.DORLERIXFunktionaerId, (iEinsatzFunk, iPerson) => new { iEinsatzFunk, iPerson }).Where(joined => (joined.iEinsatzFunk.DORLERIXSpielId == DORLERIXSpielId && joined.iPerson.DORLERIXFunktion == "Insp")).Select(
                    iPerson => new vFunktionaere
                    {
                        Funktion = (int)DORLERIXFunktion.Insp1,
                        DORLERIXFunktion = iPerson.iPerson.DORLERIXFunktion,
                        GeburtGruendung = (DateTime)iPerson.iPerson.sdtGeburtGruendung,
                        Name = iPerson.iPerson.strName,
                        Vorname = iPerson.iPerson.strVorname,
                        DORLERIXFunktionaerId = (iPerson.iEinsatzFunk.Insp1Id ?? 0),
                        DORLERIXPersonId = iPerson.iPerson.DORLERIXPersonId,
                        ManualSet = true
                    }).ToList();
                if (found.Count > 0)
                    funks.Add(found.First());

                found = context.tblEinsatzFunktionaer.Join(context.tblFunktionaer, iEinsatzFunk => iEinsatzFunk.Insp2Id, iPerson => iPerson.DORLERIXFunktionaerId, (iEinsatzFunk, iPerson) => new { iEinsatzFunk, iPerson }).Where(joined => (joined.iEinsatzFunk.DORLERIXSpielId == DORLERIXSpielId && joined.iPerson.DORLERIXFunktion == "Insp")).Select(
                    iPerson => new vFunktionaere
                    {
                        Funktion = (int)DORLERIXFunktion.Insp2,
                        DORLERIXFunktion = iPerson.iPerson.DORLERIXFunktion,
                        GeburtGruendung = (DateTime)iPerson.iPerson.sdtGeburtGruendung,
                        Name = iPerson.iPerson.strName,
                        Vorname = iPerson.iPerson.strVorname,
                        DORLERIXFunktionaerId = (iPerson.iEinsatzFunk.Insp2Id ?? 0),
                        DORLERIXPersonId = iPerson.iPerson.DORLERIXPersonId,
                        ManualSet = true
                    }).ToList();
                if (found.Count > 0)
                    funks.Add(found.First());

                found = context.tblEinsatzFunktionaer.Join(context.tblFunktionaer, iEinsatzFunk => iEinsatzFunk.Del1Id, iPerson => iPerson.DORLERIXFunktionaerId, (iEinsatzFunk, iPerson) => new { iEinsatzFunk, iPerson }).Where(joined => (joined.iEinsatzFunk.DORLERIXSpielId == DORLERIXSpielId && joined.iPerson.DORLERIXFunktion == "Del")).Select(
                    iPerson => new vFunktionaere
                    {
                        Funktion = (int)DORLERIXFunktion.Del1,
                        DORLERIXFunktion = iPerson.iPerson.DORLERIXFunktion,
                        GeburtGruendung = (DateTime)iPerson.iPerson.sdtGeburtGruendung,
                        Name = iPerson.iPerson.strName,
                        Vorname = iPerson.iPerson.strVorname,
                        DORLERIXFunktionaerId = (iPerson.iEinsatzFunk.Del1Id ?? 0),
                        DORLERIXPersonId = iPerson.iPerson.DORLERIXPersonId,
                        ManualSet = true
                    }).ToList();
                if (found.Count > 0)
                    funks.Add(found.First());

                found = context.tblEinsatzFunktionaer.Join(context.tblFunktionaer, iEinsatzFunk => iEinsatzFunk.Del2Id, iPerson => iPerson.DORLERIXFunktionaerId, (iEinsatzFunk, iPerson) => new { iEinsatzFunk, iPerson }).Where(joined => (joined.iEinsatzFunk.DORLERIXSpielId == DORLERIXSpielId && joined.iPerson.DORLERIXFunktion == "Del")).Select(
                    iPerson => new vFunktionaere
                    {
                        Funktion = (int)DORLERIXFunktion.Del2,
                        DORLERIXFunktion = iPerson.iPerson.DORLERIXFunktion,
                        GeburtGruendung = (DateTime)iPerson.iPerson.sdtGeburtGruendung,
                        Name = iPerson.iPerson.strName,
                        Vorname = iPerson.iPerson.strVorname,
                        DORLERIXFunktionaerId = (iPerson.iEinsatzFunk.Del2Id ?? 0),
                        DORLERIXPersonId = iPerson.iPerson.DORLERIXPersonId,
                        ManualSet = true
                    }).ToList();
                if (found.Count > 0)
                    funks.Add(found.First());

                found = context.tblEinsatzFunktionaer.Join(context.tblFunktionaer, iEinsatzFunk => iEinsatzFunk.ZN1Id, iPerson => iPerson.DORLERIXFunktionaerId, (iEinsatzFunk, iPerson) => new { iEinsatzFunk, iPerson }).Where(joined => (joined.iEinsatzFunk.DORLERIXSpielId == DORLERIXSpielId && joined.iPerson.DORLERIXFunktion == "ZN")).Select(
                    iPerson => new vFunktionaere
                    {
                        Funktion = (int)DORLERIXFunktion.ZN1,
                        DORLERIXFunktion = iPerson.iPerson.DORLERIXFunktion,
                        GeburtGruendung = (DateTime)iPerson.iPerson.sdtGeburtGruendung,
                        Name = iPerson.iPerson.strName,
                        Vorname = iPerson.iPerson.strVorname,
                        DORLERIXFunktionaerId = (iPerson.iEinsatzFunk.ZN1Id ?? 0),
                        DORLERIXPersonId = iPerson.iPerson.DORLERIXPersonId,
                        ManualSet = true
                    }).ToList();
                if (found.Count > 0)
                    funks.Add(found.First());

                found = context.tblEinsatzFunktionaer.Join(context.tblFunktionaer, iEinsatzFunk => iEinsatzFunk.ZN2Id, iPerson => iPerson.DORLERIXFunktionaerId, (iEinsatzFunk, iPerson) => new { iEinsatzFunk, iPerson }).Where(joined => (joined.iEinsatzFunk.DORLERIXSpielId == DORLERIXSpielId && joined.iPerson.DORLERIXFunktion == "ZN")).Select(
                    iPerson => new vFunktionaere
                    {
                        Funktion = (int)DORLERIXFunktion.ZN2,
                        DORLERIXFunktion = iPerson.iPerson.DORLERIXFunktion,
                        GeburtGruendung = (DateTime)iPerson.iPerson.sdtGeburtGruendung,
                        Name = iPerson.iPerson.strName,
                        Vorname = iPerson.iPerson.strVorname,
                        DORLERIXFunktionaerId = (iPerson.iEinsatzFunk.ZN2Id ?? 0),
                        DORLERIXPersonId = iPerson.iPerson.DORLERIXPersonId,
                        ManualSet = true
                    }).ToList();
                if (found.Count > 0)
                    funks.Add(found.First());

                return funks;
            }
        }

        /// <summary>
        /// Maps a slot to its function code, pairing slots 1 and 2 of each role, so Insp2 gives
        /// "Insp". For SR, Insp, Del and ZN these are the codes GetSyncFunktionaereForSpiel filters
        /// on. A value outside the listed cases, such as an integer cast from an unknown local
        /// DORLERIXFunktionId, gives an empty string.
        /// </summary>
        internal static string DORLERIXFunktionToString(DORLERIXFunktion Funktion)
        {
            string strFunktion = "";

            switch (Funktion)
            {
                case DORLERIXFunktion.Del1:
                case DORLERIXFunktion.Del2:
                    strFunktion = "Del";
                    break;
                case DORLERIXFunktion.Insp1:
                case DORLERIXFunktion.Insp2:
                    strFunktion = "Insp";
                    break;
                case DORLERIXFunktion.SR1:
                case DORLERIXFunktion.SR2:
                    strFunktion = "SR";
                    break;
                case DORLERIXFunktion.ZN1:
                case DORLERIXFunktion.ZN2:
                    strFunktion = "ZN";
                    break;
                case DORLERIXFunktion.LT1:
                case DORLERIXFunktion.LT2:
                    strFunktion = "LT";
                    break;
                case DORLERIXFunktion.LTO1:
                case DORLERIXFunktion.LTO2:
                    strFunktion = "LTO";
                    break;
            }
            return (strFunktion);
        }

        #endregion

        #region Spielanmeldung

        /// <summary>
        /// Returns the game's saved lc_CurrentSpiel row, or null when there is none. Without
        /// entities a new context is opened, and the row stays attached to whichever context was
        /// used, so changes to it are saved through that context.
        /// </summary>
        internal static lc_CurrentSpiel GetSavedSpiel(int DORLERIXSpielId, SyncClient.LTClientEntities entities = null)
        {
            return (entities ?? GetNewDataEntities()).lc_CurrentSpiel.Where(x => x.DORLERIXSpielId == DORLERIXSpielId).FirstOrDefault();
        }

        /// <summary>
        /// Returns null for a game that is not synced. The game keeps its own context for the
        /// rows it changes later.
        /// </summary>
        internal static vSpiel GetGame(int DORLERIXSpielId)
        {
            LTClientContext context = GetNewDataContext();
            tblSpiel spiel = context.tblSpiel.Where(x => x.DORLERIXSpielId == DORLERIXSpielId).FirstOrDefault();
            return spiel != null ? new vSpiel(spiel, context) : null;
        }

        #endregion

        #region Mannschafts und Spielerlisten

        /// <summary>
        /// Returns position names by id in the current language, French or German, read in name
        /// order. ToDictionary needs each PositionId to be unique and throws on a duplicate.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<int, string> GetSpielPositions()
        {
            SyncClient.LTClientEntities spp = new SyncClient.LTClientEntities(_LTObjectModel.ClientCacheDataModelConnectionString);

            if (ResManager.Instance.Language == Language.FR)
            {
                return spp.tblPosition.OrderBy(pos => pos.Position_fr).ToDictionary(x => x.PositionId, x => x.Position_fr);
            }
            else
            {
                return spp.tblPosition.OrderBy(pos => pos.Position_de).ToDictionary(x => x.PositionId, x => x.Position_de);
            }
        }

        #endregion

        #region TeamErfassung

        /// <summary>
        /// Pairs each action text in the given language with the image of the same lcActionId. The
        /// join is inner, so actions lacking an image or a text in that language are left out, and
        /// an action with several images yields one entry per image. The list is built before the
        /// context is disposed.
        /// </summary>
        internal static System.Collections.Generic.List<vActionTextImageEntry> GetActionLogTextImageEntries(int LanguageId)
        {
            using (SyncClient.LTClientEntities context = new SyncClient.LTClientEntities(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                return context.tblActionLogText
                    .Join(context.tblActionLogImage, xText => xText.lcActionId, xBild => xBild.lcActionId, (xText, xBild) => new { xText, xBild })
                    .Where(joined => joined.xText.LanId == LanguageId)
                        .Select(
                            xBild => new vActionTextImageEntry
                            {
                                ActionLCID = xBild.xText.lcActionId,
                                TextKurz = xBild.xText.TextKurz,
                                TextLang = xBild.xText.TextLang,
                                Image = xBild.xBild.Bild
                            }).ToList();
            }
        }

        #endregion

        #region CloseGame Upload

        /// <summary>
        /// Clears bSelected on the logged-in user's lc_CurrentSpiel rows. When an id is passed,
        /// that game is left as it was: 42 keeps game 42 selected. LoginId is matched against the
        /// Guid's string form. Exceptions while opening or executing are caught here, so the caller
        /// sees none.
        /// </summary>
        internal static void UnSelectGames(int? ExceptDORLERIXSpielId)
        {
            using (SqlCeConnection cn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (var cm = new SqlCeCommand())
                {
                    if (ExceptDORLERIXSpielId.HasValue)
                    {
                        cm.CommandText = "Update lc_CurrentSpiel set bSelected = 0 where LoginId = @LoginId And DORLERIXSpielId <> @ExceptDORLERIXSpielId";
                        cm.Parameters.AddWithValue("@ExceptDORLERIXSpielId", ExceptDORLERIXSpielId.Value);
                    }
                    else
                        cm.CommandText = "Update lc_CurrentSpiel set bSelected = 0 where LoginId = @LoginId";

                    cm.Parameters.AddWithValue("@LoginId", Program.ObjectModel.LoggedInUser.LoginId.ToString());
                    cm.Connection = cn;

                    try
                    {
                        cm.Connection.Open();
                        cm.ExecuteNonQuery();
                    }
                    catch { }
                }
            }
        }

        #endregion

        /// <summary>
        /// Clears all data in lc_ tables
        /// </summary>
        /// <param name="PerUser">true = only clear the data of the user, false= clear all tables without any restriction</param>
        internal static void ClearALLSqlCeLCTables(bool PerUser)
        {
            // The per-user path empties the lc_ tables for the games the logged-in user holds in
            // lc_CurrentSpiel, all inside one transaction. Any failed delete rolls back every
            // earlier one, so either all tables are cleared or none are.
            if (PerUser)
            {
                using (SqlCeConnection cn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
                {
                    using (SqlCeCommand cm = new SqlCeCommand())
                    {
                        cm.Connection = cn;
                        cm.Connection.Open();
                        cm.Transaction = cn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                        try
                        {
                            for (int counter = (_localTableNames.Length - 1); counter >= 0; counter--)
                            {
                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@LoginId", Program.ObjectModel.LoggedInUser.LoginId.ToString());
                                cm.CommandText = "delete from " + _localTableNames[counter] + " where DORLERIXSpielId IN (Select DORLERIXSpielId From lc_CurrentSpiel where LoginId = @LoginId)";
                                // lc_LTController rows are further limited to the user's own
                                // LoginID, so controller rows of other logins in the same games
                                // stay.
                                if (_localTableNames[counter].ToString() == "lc_LTController")
                                {
                                    cm.CommandText += " AND LoginID = @ControllerLoginId";
                                    cm.Parameters.AddWithValue("@ControllerLoginId", Program.ObjectModel.LoggedInUser.LoginId.ToString());
                                }

                                cm.ExecuteNonQuery();
                            }
                            cm.Transaction.Commit();
                        }
                        catch
                        {
                            cm.Transaction.Rollback();
                        }
                    }
                }
            }
            else
            {
                // Without PerUser, each table is emptied fully through ClearSqlCeTable, each in
                // its own transaction, so a failure on one table does not undo the others.
                foreach (string TableName in _localTableNames)
                    ClearSqlCeTable(TableName, null);
            }
        }

        /// <summary>
        /// Deletes every row of the table, or only the rows matching Condition when it is
        /// non-empty. Condition is placed as SQL text after WHERE, for example "DORLERIXSpielId =
        /// 5". A failed delete is rolled back and not reported to the caller.
        /// </summary>
        internal static void ClearSqlCeTable(string TableName, string Condition)
        {
            using (SqlCeConnection cn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                SqlCeCommand cm = new SqlCeCommand("Delete from " + TableName + (Condition != null && Condition.Length > 0 ? " WHERE " + Condition : ""), cn);

                cm.Connection.Open();
                cm.Transaction = cn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                try
                {
                    cm.ExecuteNonQuery();
                    cm.Transaction.Commit();
                }
                catch
                {
                    cm.Transaction.Rollback();
                }
            }
        }

        /// <summary>
        /// Removes games older than twenty days, since getdate()-20 subtracts twenty days from now.
        /// Run at noon, it deletes a game at 11:00 twenty days earlier and keeps one at 13:00.
        /// tblSpiel goes first, then the lc_ tables for old games in lc_CurrentSpiel, walking
        /// backwards. Everything runs in one transaction that any failure rolls back.
        /// </summary>
        internal static void RemoveOldGames()
        {
            using (SqlCeConnection cn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (var cm = new SqlCeCommand())
                {
                    cm.Connection = cn;
                    cm.CommandText = "delete from tblSpiel where sdtSpieldatumzeit < getdate()-20";
                    cm.Connection.Open();
                    cm.Transaction = cn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                    try
                    {
                        cm.ExecuteNonQuery();

                        for (int counter = (_localTableNames.Length - 1); counter >= 0; counter--)
                        {
                            // The same command is reused for every statement, so the parameter
                            // added on the lc_LTController pass is cleared before the next one.
                            // That pass keeps controller rows of other logins.
                            cm.Parameters.Clear();
                            cm.CommandText = "delete from " + _localTableNames[counter] + " where DORLERIXSpielId IN (Select DORLERIXSpielId From lc_CurrentSpiel where sdtSpieldatumzeit < getdate()-20)";
                            if (_localTableNames[counter].ToString() == "lc_LTController")
                            {
                                cm.CommandText += " AND LoginID = @LoginId";
                                cm.Parameters.AddWithValue("@LoginId", Program.ObjectModel.LoggedInUser.LoginId.ToString());
                            }
                            cm.ExecuteNonQuery();
                        }

                        cm.Transaction.Commit();
                    }
                    catch
                    {
                        cm.Transaction.Rollback();
                    }
                }
            }
        }

        #region DropDown

        /// <summary>
        /// Builds Id and Text rows for the game-info dropdown in the current language. Rows without
        /// a SortIndex sort as 99, so they come after any row indexed below 99. An empty table
        /// skips the query and returns only the columns.
        /// </summary>
        internal static DataTable GetSpielInfoDrp()
        {
            using (LTClientContext ctx = GetNewDataContext())
            {
                DataTable dtReturn = new DataTable();
                dtReturn.Columns.Add("Id", typeof(int));
                dtReturn.Columns.Add("Text", typeof(string));

                if (ctx.tblSpielInfoText.Count() > 0)
                    ctx.tblSpielInfoText.OrderBy(x => x.SortIndex ?? 99).ForEach(x => dtReturn.Rows.Add(x.InfoId, ResManager.Instance.Language == Language.FR ? x.strInfo_fr : x.strInfo_de));

                return dtReturn;
            }
        }

        /// <summary>
        /// Lists active venues of category 1, optionally only the user's favorites, ordered by
        /// name.
        /// </summary>
        internal static DataTable GetVenueDrp(bool AddAllOption = false, bool GetOnlyUsersFavoriteVenues = false)
        {
            using (LTClientContext ctx = GetNewDataContext())
            {
                DataTable dtReturn = new DataTable();
                dtReturn.Columns.Add("Id", typeof(int));
                dtReturn.Columns.Add("Text", typeof(string));

                if (ctx.tblHalle.Count() > 0)
                {
                    var venues = ctx.tblHalle.Where(y => y.bAktiv == true && y.sHalleKategorieId == (int?)1).AsQueryable();

                    if (GetOnlyUsersFavoriteVenues)
                    {
                        var favVenuesList = Program.ObjectModel.LoggedInUser.FavoriteVenueIdList;

                        venues = venues.Where(y => favVenuesList.Contains(y.DORLERIXHalleId));
                    }

                    // ToList runs the filtered query before rows are added. A venue named "Hall A"
                    // with category number 3 shows as "Hall A [3]".
                    venues.OrderBy(x => x.strHalleName).ToList().ForEach(x => dtReturn.Rows.Add(x.DORLERIXHalleId, string.Format("{0} [{1}]", x.strHalleName, x.lKategorieNr)));

                    // The Id 0 entry with the localized txt0432 text is inserted at the top only
                    // when AddAllOption is set and more than one venue was listed. Two venues give
                    // three rows, while one venue gives one row and no such entry.
                    if (dtReturn.Rows.Count > 1 & AddAllOption == true)
                    {
                        DataRow oDataRow = dtReturn.NewRow();
                        oDataRow[0] = 0;
                        oDataRow[1] = ResManager.Instance.GetText("txt0432");
                        dtReturn.Rows.InsertAt(oDataRow, 0);
                    }
                }
                return dtReturn;
            }
        }

        /// <summary>
        /// Returns Id and Text rows for the given venue ids, with names only and in the order the
        /// database returns them. Ids with no tblHalle row are skipped, and inactive venues are
        /// included.
        /// </summary>
        internal static DataTable GetVenuesDataTable(List<int> VenueIds)
        {
            using (LTClientContext ctx = GetNewDataContext())
            {
                DataTable dtReturn = GetDefaultTableForDropdown();

                ctx.tblHalle.Where(y => VenueIds.Contains(y.DORLERIXHalleId)).ForEach(y => dtReturn.Rows.Add(y.DORLERIXHalleId, y.strHalleName));

                return dtReturn;
            }
        }

        /// <summary>
        /// Gives the same Id and Text columns that the other dropdown builders add by hand.
        /// </summary>
        internal static DataTable GetDefaultTableForDropdown()
        {
            return new DataTable { Columns = { { "Id", typeof(int) }, { "Text", typeof(string) } } };
        }

        #endregion

        #region ActionKeyBoard

        /// <summary>
        /// Loads the user's action-to-keyboard mappings. ToList runs the query before the using
        /// block disposes the context, so the returned list already holds the loaded rows.
        /// </summary>
        internal static List<lc_tblSysLoginsActionKeyboardMapping> GetLoginActionToKeyboardMappings(Guid LoginId)
        {
            using (LTClientContext ctx = GetNewDataContext())
            {
                return ctx.lc_tblSysLoginsActionKeyboardMapping.Where(y => y.LoginId == LoginId).ToList();
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Each call returns a new, independent LTClientContext on the cache connection string. A
        /// context returned to a caller or captured by a deferred query stays open until its owner
        /// disposes it.
        /// </summary>
        internal static LTClientContext GetNewDataContext()
        {
            return new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString);
        }

        /// <summary>
        /// Uses the same connection string as GetNewDataContext but gives the LTClientEntities type
        /// that the roster, saved-game and livestream readers use.
        /// </summary>
        internal static LT.Client.SyncClient.LTClientEntities GetNewDataEntities()
        {
            return new LT.Client.SyncClient.LTClientEntities(_LTObjectModel.ClientCacheDataModelConnectionString);
        }

        /// <summary>
        /// The order matters to the per-user and old-game cleanups, which walk this array from the
        /// last entry to the first: lc_CurrentSpiel goes last, as the other deletes select through it.
        /// </summary>
        private static string[] _localTableNames = {"lc_CurrentSpiel",
                                                    "lc_CurrentActionLog",
                                                    "lc_CurrentSpielFunktionaere",
                                                    "lc_CurrentSpielLivestreamSettings",
                                                    "lc_CurrentSpielPhasen",
                                                    "lc_CurrentSpielTeamSpieler",
                                                    "lc_CurrentSpielTeamStaff",
                                                    "lc_LTController",
                                                    "lc_UpdateServerActionLog"};
    }
}
