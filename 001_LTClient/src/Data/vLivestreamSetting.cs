/*
 * Livestream settings for the current game, combining the synced per-game record with a server
 * address supplied separately.
 */
namespace LT.Client.Data
{
    internal class vLivestreamSetting
    {
        public int InterfaceTenantId { get; set; }

        public bool Enabled { get; set; }

        public string ServerAddress { get; set; }

        public bool LogAPIRequestAndResponse { get; set; }

        /// <summary>
        /// Copies the enabled flag, tenant id and logging flag from the sync record; the address
        /// comes from the caller, not from the record.
        /// </summary>
        public static vLivestreamSetting GetLivestreamSetting(SyncClient.lc_CurrentSpielLivestreamSettings setting, string ServerAddress) 
        {
            return new vLivestreamSetting()
            {
                Enabled = setting.Enabled,
                InterfaceTenantId = setting.InterfaceTenantId,
                ServerAddress = ServerAddress,
                LogAPIRequestAndResponse = setting.LogAPIRequestAndResponse
            };
        }
    }
}
