/*
 * Extension methods that turn the settings strings stored on a SysLogin's LCLogin into the objects
 * the sync layer uses, and compare the local settings with the server's copy. League permissions
 * and license entries come from records separated by '|' whose fields are separated by ':'.
 * Favorite venues come from a comma-separated list. GetAsLoginEntityForSync and
 * UpdateSettingsNeeded cover the same six fields, so an entity built by the first compares equal
 * on all of them in the second.
 */
using System;
using System.Linq;
using System.Drawing;
using LT.Client.Data;
using System.Collections.Generic;


namespace LT.Client
{
    internal static class LTExtensions
    {
        /// <summary>
        /// Parses LeagueIdsJoinedString. For example, "n:1|l:*|l:2,3,9" gives one entry with IsNati
        /// true and LeagueId -1, then one entry per distinct league id in tblLigaCup, then entries
        /// 2, 3 and 9. A record without exactly one ':' is skipped, and a null string yields an
        /// empty list. Ids that appear in more than one record are not merged, so the result can
        /// hold duplicates.
        /// </summary>
        internal static List<SyncServer.SysLoginEntity.LeaguePermissionObject> GetLeaguePermissionObjects(this LT.Client.Data.SysLogin login)
        {
            List<SyncServer.SysLoginEntity.LeaguePermissionObject> lretr = new List<SyncServer.SysLoginEntity.LeaguePermissionObject>();
            //"n:1|l:*|l:2,3,9"
            (login.LCLogin.LeagueIdsJoinedString ?? "").Split('|').ForEach(y =>
            {
                string[] bits = y.Split(':');
                if (bits.Length == 2)
                {
                    if (bits[0].Equals("n", StringComparison.InvariantCultureIgnoreCase) && bits[1] == "1")
                    {
                        lretr.Add(new SyncServer.SysLoginEntity.LeaguePermissionObject() { IsNati = true, LeagueId = -1 });
                    }
                    else if (bits[0].Equals("l", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (bits[1] == "*") // all accessible Leagues
                        {
                            using (Data.LTClientContext Ctx = Data.Objects.GetNewDataContext())
                            {
                                // Distinct runs inside the database query, so each non-null league
                                // id comes back once. The cast to short happens in memory after
                                // ToList.
                                var lResult = (from l in Ctx.tblLigaCup
                                               where l.DORLERIXLigaId.HasValue
                                               select l.DORLERIXLigaId).Distinct().ToList().Select(x => new SyncServer.SysLoginEntity.LeaguePermissionObject() { IsNati = false, LeagueId = (short)x.Value }).ToList();

                                lretr.AddRange(lResult);
                            }
                        }
                        else //single Ids
                        {
                            // short.Parse throws on an empty or non-numeric item, as in "l:2,,3"
                            // or "l:". The exception leaves the whole method, and no partial list
                            // is returned.
                            var lResult = bits[1].Split(',').Select(x =>
                            {
                                return short.Parse(x);
                            }).Select(x => new SyncServer.SysLoginEntity.LeaguePermissionObject() { IsNati = false, LeagueId = x }).ToList();
                            lretr.AddRange(lResult);
                        }
                    }
                }
            });

            return lretr;
        }

        /// <summary>
        /// Parses LicenseTextAndValidity records shaped FunctionId:Text_DE:Text_FR:From:To. A
        /// record with fewer than five fields is skipped, and fields past the fifth are ignored, so
        /// a ':' inside a text shifts every later field. An empty fifth field gives an open-ended
        /// To of null. DateTime.Parse reads the current thread culture, which ResManager sets.
        /// </summary>
        internal static List<SyncServer.SysLoginEntity.LicenseData> GetLicenseData(this LT.Client.Data.SysLogin login)
        {
            List<SyncServer.SysLoginEntity.LicenseData> lretr = new List<SyncServer.SysLoginEntity.LicenseData>();
            //1: Text_de : fr : 01.01.2014 : 10.10.2014
            (login.LCLogin.LicenseTextAndValidity ?? "").Split('|').ForEach(y =>
            {
                string[] bits = y.Split(':');
                if (bits.Length < 5)
                {
                    return;
                }
                lretr.Add(new SyncServer.SysLoginEntity.LicenseData()
                {
                    FunctionId = short.Parse(bits[0]),
                    Text_DE = bits[1],
                    Text_FR = bits[2],
                    From = DateTime.Parse(bits[3]),
                    To = (string.IsNullOrEmpty(bits[4]) ? null : (DateTime?)DateTime.Parse(bits[4]))
                });
            });
            return lretr;
        }

        internal static SyncServer.SysLoginEntity GetAsLoginEntityForSync(this LT.Client.Data.SysLogin login)
        {


            // LTSettingsExists is left at its default here. UpdateSettingsNeeded reads that flag
            // only from the server's entity.
            return new SyncServer.SysLoginEntity()
            {
                DisplayGoalKeeperInOwnSection = login.LCLogin.DisplayGoalKeeperInOwnSection,
                LivetickerLightSetting = login.LCLogin.LiveTickerLightSetting,
                LoginGuid = login.LoginId,
                Log_Livestream = login.LCLogin.LogLivestream,
                MatchuhrModus = login.LCLogin.MatchUhrModus,
                VenueIdFilterJoinedString = login.LCLogin.VenueIdFilterJoinedString
            };
        }

        internal static bool UpdateSettingsNeeded(this LT.Client.Data.SysLogin login, SyncServer.SysLoginEntity serverUser)
        {
            // True when any of the six synced fields differs, or when the server reports no stored
            // settings. For example, all fields equal but LTSettingsExists false still returns
            // true.
            return (login.LCLogin.DisplayGoalKeeperInOwnSection != serverUser.DisplayGoalKeeperInOwnSection ||
                    serverUser.LivetickerLightSetting != login.LCLogin.LiveTickerLightSetting ||
                    serverUser.LoginGuid != login.LoginId ||
                    serverUser.Log_Livestream != login.LCLogin.LogLivestream ||
                    serverUser.MatchuhrModus != login.LCLogin.MatchUhrModus ||
                    serverUser.VenueIdFilterJoinedString != login.LCLogin.VenueIdFilterJoinedString ||
                    !serverUser.LTSettingsExists);
        }

        internal static List<int> GetFavoriteVenueIdList(this LT.Client.Data.SysLogin login)
        {
            // "3,,7" yields [3, 7] because empty items are dropped first. A non-numeric item makes
            // int.Parse throw.
            return (login.LCLogin.VenueIdFilterJoinedString ?? "").Split(',').Where(y => !string.IsNullOrEmpty(y)).Select(y => int.Parse(y)).ToList();
        }

        internal static System.Drawing.Bitmap GetImage(this SyncClient.lc_tblSysLogins login)
        {
            return null;
        }
    }
}
