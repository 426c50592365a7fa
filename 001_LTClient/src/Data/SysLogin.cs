/*
 * Wraps a cached login row and exposes its names, permissions, licenses, favourite venues, profile
 * picture and keyboard shortcuts. The permission and license lists and the picture are computed on
 * first read and kept. SaveLoggedInUser writes the row back and clears both lists, so the next
 * read recomputes them. SaveActionKeyMapping makes the stored shortcuts of this login match a
 * given list, pairing rows by KeyDataId. Each data method opens its own context.
 */
using LT.Library;
using LT.Client.Properties;
using System.Linq;
using System.Collections.Generic;

namespace LT.Client.Data
{
    internal class SysLogin
    {
        #region Fields

        private List<SyncServer.SysLoginEntity.LeaguePermissionObject> _PermissionObject;
        private List<SyncServer.SysLoginEntity.LicenseData> _LicenseData;
        private System.Drawing.Bitmap _ProfilePicture;

        #endregion Fields

        #region Properties

        public SyncClient.lc_tblSysLogins LCLogin { get; private set; }
        public List<SyncClient.lc_tblSysLoginsActionKeyboardMapping> GetLCLoginActionKeyboardMappings()
        {
            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                // ToList materialises the rows before the context is disposed at the end of the
                // using block.
                return ctx.lc_tblSysLoginsActionKeyboardMapping.Where(y => y.LoginId == LCLogin.LoginId).ToList();
            }
        }

        public List<SyncServer.SysLoginEntity.LeaguePermissionObject> PermissionObject
        {
            get
            {
                if (_PermissionObject == null)
                    _PermissionObject = LTExtensions.GetLeaguePermissionObjects(this);

                return _PermissionObject;
            }
        }

        public List<SyncServer.SysLoginEntity.LicenseData> LicenseData
        {
            get
            {
                if (_LicenseData == null)
                    _LicenseData = LTExtensions.GetLicenseData(this);

                return _LicenseData;
            }
        }

        /// <summary>
        /// Unlike the lists above, this is not cached: each read calls the helper again.
        /// </summary>
        public List<int> FavoriteVenueIdList { get { return LTExtensions.GetFavoriteVenueIdList(this); } }

        public System.Drawing.Bitmap ProfilePicture
        {
            get
            {
                // Only a non-null picture is kept, so after a failed load (null) the next read
                // tries again.
                if (_ProfilePicture == null)
                    _ProfilePicture = getProfilePicture();

                return _ProfilePicture;
            }
        }

        /// <summary>
        /// Without a login row this yields Guid.Empty, and the name properties below yield null.
        /// </summary>
        public System.Guid LoginId { get { return LCLogin?.LoginId ?? System.Guid.Empty; } }
        /// <summary>
        /// Null parts concatenate as empty strings, so a missing login row yields " []".
        /// </summary>
        public string NameWithLoginName { get { return LCLogin?.strVorname + " " + LCLogin?.strName + " [" + LCLogin?.LoginName + "]"; } }

        public string GivenName { get { return LCLogin?.strVorname; } }
        public string Name { get { return LCLogin?.strName; } }
        public string LoginName { get { return LCLogin?.LoginName; } }

        #endregion Properties

        public SysLogin(SyncClient.lc_tblSysLogins DataEntity)
        {
            LCLogin = DataEntity;
        }

        /// <summary>
        /// Method to save LC logged in user Data to the client cache.
        /// </summary>
        public void SaveLoggedInUser()
        {
            using (LTClientContext ctx = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                ctx.SyncChanges(LCLogin);
                ctx.SaveChanges();

                // Cleared after saving so that PermissionObject and LicenseData reload from the
                // updated data on their next read.
                _PermissionObject = null;
                _LicenseData = null;
            }
        }
        public void SaveActionKeyMapping(List<SyncClient.lc_tblSysLoginsActionKeyboardMapping> NewActionKeyMappings, bool SyncToServer = true)
        {
            using (LTClientContext ctx = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                List<SyncClient.lc_tblSysLoginsActionKeyboardMapping> existingMappings = ctx.lc_tblSysLoginsActionKeyboardMapping.Where(y => y.LoginId == LCLogin.LoginId).ToList();
                // Rows to delete are chosen before the loop, from the stored rows whose KeyDataId
                // is absent from the new list, so rows added in the loop are never deleted.
                List<SyncClient.lc_tblSysLoginsActionKeyboardMapping> removeMappings = existingMappings.Where(y => !NewActionKeyMappings.Select(x => x.KeyDataId).Contains(y.KeyDataId)).ToList();
                // One timestamp is shared by every row touched in this save.
                System.DateTime dateDef = System.DateTime.Now;
                NewActionKeyMappings.ForEach(mapping =>
                {
                    // A stored row matched by KeyDataId keeps its Control, Shift and KeyValue.
                    // Only its sync time, action id and action LCID are refreshed below, while new
                    // rows get all key fields.
                    SyncClient.lc_tblSysLoginsActionKeyboardMapping existing = existingMappings.FirstOrDefault(y => mapping.KeyDataId == y.KeyDataId);
                    if (existing == null)
                    {
                        existing = new SyncClient.lc_tblSysLoginsActionKeyboardMapping()
                        {
                            LoginId = LoginId,
                            KeyDataId = mapping.KeyDataId,
                            Control = mapping.Control,
                            Shift = mapping.Shift,
                            KeyValue = mapping.KeyValue
                        };
                        ctx.lc_tblSysLoginsActionKeyboardMapping.AddObject(existing);
                    }
                    existing.LastSyncDateTime = dateDef;
                    existing.ActionId = mapping.ActionId;
                    existing.ActionLCID = mapping.ActionLCID;
                });
                removeMappings.ForEach(m =>
                {
                    ctx.lc_tblSysLoginsActionKeyboardMapping.DeleteObject(m);
                });
                // Inserts, updates and deletes are committed together in one SaveChanges call.
                ctx.SaveChanges();
            }
        }

        private System.Drawing.Bitmap getProfilePicture()
        {
            try
            {
                // A Sex of "m", in any case, picks the male placeholder, and any other value picks
                // the female one.
                System.Drawing.Bitmap image = LCLogin.Sex.Equals("m", System.StringComparison.InvariantCultureIgnoreCase) ? Resources.placeholder_m : Resources.placeholder_f;
                // Stored image bytes are used only when present and with a positive width;
                // otherwise the placeholder stays.
                if (LCLogin.ImageData != null && LCLogin.ImageWidth > 0)
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(LCLogin.ImageData))
                    {
                        // FromStream is called inside the using block and the result is copied into
                        // a new bitmap, so the image no longer needs the stream once it is disposed.
                        using (System.Drawing.Image loaded = System.Drawing.Image.FromStream(ms))
                            image = new System.Drawing.Bitmap(loaded);
                    }
                }
                // Any exception while choosing, decoding or clipping the image makes the method
                // return null.
                return Helper.ClipToCircle(image);
            } catch
            {

            }
            return null;
        }
    }
}
