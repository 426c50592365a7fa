namespace LT.Client.SyncServer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SyncServer.ISyncService")]
    public interface ISyncService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/Login", ReplyAction="http://tempuri.org/ISyncService/LoginResponse")]
        System.Guid Login(out bool DESConfirmed, string UserName, string PasswordSessionEncrypted, string Sessionkey);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/Login", ReplyAction="http://tempuri.org/ISyncService/LoginResponse")]
        System.IAsyncResult BeginLogin(string UserName, string PasswordSessionEncrypted, string Sessionkey, System.AsyncCallback callback, object asyncState);
        
        System.Guid EndLogin(out bool DESConfirmed, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/IsAlive", ReplyAction="http://tempuri.org/ISyncService/IsAliveResponse")]
        bool IsAlive();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/IsAlive", ReplyAction="http://tempuri.org/ISyncService/IsAliveResponse")]
        System.IAsyncResult BeginIsAlive(System.AsyncCallback callback, object asyncState);
        
        bool EndIsAlive(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetConnetionCheckWaitInterval", ReplyAction="http://tempuri.org/ISyncService/GetConnetionCheckWaitIntervalResponse")]
        int GetConnetionCheckWaitInterval();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetConnetionCheckWaitInterval", ReplyAction="http://tempuri.org/ISyncService/GetConnetionCheckWaitIntervalResponse")]
        System.IAsyncResult BeginGetConnetionCheckWaitInterval(System.AsyncCallback callback, object asyncState);
        
        int EndGetConnetionCheckWaitInterval(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetLoginEntity", ReplyAction="http://tempuri.org/ISyncService/GetLoginEntityResponse")]
        SysLoginEntity GetLoginEntity(System.Guid LoginId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetLoginEntity", ReplyAction="http://tempuri.org/ISyncService/GetLoginEntityResponse")]
        System.IAsyncResult BeginGetLoginEntity(System.Guid LoginId, System.AsyncCallback callback, object asyncState);
        
        SysLoginEntity EndGetLoginEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetLTConfiguration", ReplyAction="http://tempuri.org/ISyncService/GetLTConfigurationResponse")]
        LTConfigInfo GetLTConfiguration(System.Guid ClientId, string CallerProgramVersion);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetLTConfiguration", ReplyAction="http://tempuri.org/ISyncService/GetLTConfigurationResponse")]
        System.IAsyncResult BeginGetLTConfiguration(System.Guid ClientId, string CallerProgramVersion, System.AsyncCallback callback, object asyncState);
        
        LTConfigInfo EndGetLTConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetLTConfigurationForUser", ReplyAction="http://tempuri.org/ISyncService/GetLTConfigurationForUserResponse")]
        LTConfigInfo GetLTConfigurationForUser(System.Guid LoginId, string CallerProgramVersion);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetLTConfigurationForUser", ReplyAction="http://tempuri.org/ISyncService/GetLTConfigurationForUserResponse")]
        System.IAsyncResult BeginGetLTConfigurationForUser(System.Guid LoginId, string CallerProgramVersion, System.AsyncCallback callback, object asyncState);
        
        LTConfigInfo EndGetLTConfigurationForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SetPassword", ReplyAction="http://tempuri.org/ISyncService/SetPasswordResponse")]
        System.Nullable<bool> SetPassword(out string Message, System.Guid LoginId, string PasswordHashed);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SetPassword", ReplyAction="http://tempuri.org/ISyncService/SetPasswordResponse")]
        System.IAsyncResult BeginSetPassword(System.Guid LoginId, string PasswordHashed, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<bool> EndSetPassword(out string Message, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SetVenueIdFilter", ReplyAction="http://tempuri.org/ISyncService/SetVenueIdFilterResponse")]
        System.Nullable<bool> SetVenueIdFilter(out string Message, System.Guid LoginId, int[] VenueIdFilterList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SetVenueIdFilter", ReplyAction="http://tempuri.org/ISyncService/SetVenueIdFilterResponse")]
        System.IAsyncResult BeginSetVenueIdFilter(System.Guid LoginId, int[] VenueIdFilterList, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<bool> EndSetVenueIdFilter(out string Message, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SetLTLoginSettings", ReplyAction="http://tempuri.org/ISyncService/SetLTLoginSettingsResponse")]
        bool SetLTLoginSettings(out string Message, SysLoginEntity LoginEntity);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SetLTLoginSettings", ReplyAction="http://tempuri.org/ISyncService/SetLTLoginSettingsResponse")]
        System.IAsyncResult BeginSetLTLoginSettings(SysLoginEntity LoginEntity, System.AsyncCallback callback, object asyncState);
        
        bool EndSetLTLoginSettings(out string Message, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SetActionToKeyboardSettings", ReplyAction="http://tempuri.org/ISyncService/SetActionToKeyboardSettingsResponse")]
        bool SetActionToKeyboardSettings(System.Guid LoginId, SysLoginEntity.ActionToKeyboardMapping[] ActionToKeyboardMappings);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SetActionToKeyboardSettings", ReplyAction="http://tempuri.org/ISyncService/SetActionToKeyboardSettingsResponse")]
        System.IAsyncResult BeginSetActionToKeyboardSettings(System.Guid LoginId, SysLoginEntity.ActionToKeyboardMapping[] ActionToKeyboardMappings, System.AsyncCallback callback, object asyncState);
        
        bool EndSetActionToKeyboardSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetKaderlisteSpieler", ReplyAction="http://tempuri.org/ISyncService/GetKaderlisteSpielerResponse")]
        spLT_GetKaderlisteSpielerResult[] GetKaderlisteSpieler(int TeamId, short LanguageId, bool SearchAllCH, string SearchString);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetKaderlisteSpieler", ReplyAction="http://tempuri.org/ISyncService/GetKaderlisteSpielerResponse")]
        System.IAsyncResult BeginGetKaderlisteSpieler(int TeamId, short LanguageId, bool SearchAllCH, string SearchString, System.AsyncCallback callback, object asyncState);
        
        spLT_GetKaderlisteSpielerResult[] EndGetKaderlisteSpieler(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetSpielFunktionaere", ReplyAction="http://tempuri.org/ISyncService/GetSpielFunktionaereResponse")]
        spLT_GetSpielFunktionaereResult[] GetSpielFunktionaere(string DORLERIXFunktion, short LanguageId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetSpielFunktionaere", ReplyAction="http://tempuri.org/ISyncService/GetSpielFunktionaereResponse")]
        System.IAsyncResult BeginGetSpielFunktionaere(string DORLERIXFunktion, short LanguageId, System.AsyncCallback callback, object asyncState);
        
        spLT_GetSpielFunktionaereResult[] EndGetSpielFunktionaere(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/IsActionLogQualitySuficient", ReplyAction="http://tempuri.org/ISyncService/IsActionLogQualitySuficientResponse")]
        bool IsActionLogQualitySuficient(int SpielId, int ToreTotal);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/IsActionLogQualitySuficient", ReplyAction="http://tempuri.org/ISyncService/IsActionLogQualitySuficientResponse")]
        System.IAsyncResult BeginIsActionLogQualitySuficient(int SpielId, int ToreTotal, System.AsyncCallback callback, object asyncState);
        
        bool EndIsActionLogQualitySuficient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/UploadSyncStatistics", ReplyAction="http://tempuri.org/ISyncService/UploadSyncStatisticsResponse")]
        bool UploadSyncStatistics(System.Guid SyncClientId, System.Guid LoginGuid, int DownloadedChangesApplied, string ProgramVersion, string InternalHostName, string InternalIPAddress, string OSCaption, string OSVersion);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/UploadSyncStatistics", ReplyAction="http://tempuri.org/ISyncService/UploadSyncStatisticsResponse")]
        System.IAsyncResult BeginUploadSyncStatistics(System.Guid SyncClientId, System.Guid LoginGuid, int DownloadedChangesApplied, string ProgramVersion, string InternalHostName, string InternalIPAddress, string OSCaption, string OSVersion, System.AsyncCallback callback, object asyncState);
        
        bool EndUploadSyncStatistics(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendInitialTeamSpieler", ReplyAction="http://tempuri.org/ISyncService/SendInitialTeamSpielerResponse")]
        bool SendInitialTeamSpieler(string SessionKey, int SpielId, System.Data.DataTable dtActionLogSpieler);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendInitialTeamSpieler", ReplyAction="http://tempuri.org/ISyncService/SendInitialTeamSpielerResponse")]
        System.IAsyncResult BeginSendInitialTeamSpieler(string SessionKey, int SpielId, System.Data.DataTable dtActionLogSpieler, System.AsyncCallback callback, object asyncState);
        
        bool EndSendInitialTeamSpieler(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendInitialTeamStaff", ReplyAction="http://tempuri.org/ISyncService/SendInitialTeamStaffResponse")]
        bool SendInitialTeamStaff(string SessionKey, int SpielId, System.Data.DataTable dtStaff);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendInitialTeamStaff", ReplyAction="http://tempuri.org/ISyncService/SendInitialTeamStaffResponse")]
        System.IAsyncResult BeginSendInitialTeamStaff(string SessionKey, int SpielId, System.Data.DataTable dtStaff, System.AsyncCallback callback, object asyncState);
        
        bool EndSendInitialTeamStaff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendInitialFunktionaere", ReplyAction="http://tempuri.org/ISyncService/SendInitialFunktionaereResponse")]
        bool SendInitialFunktionaere(string SessionKey, int SpielId, System.Data.DataTable dtActionLogFunktionaere);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendInitialFunktionaere", ReplyAction="http://tempuri.org/ISyncService/SendInitialFunktionaereResponse")]
        System.IAsyncResult BeginSendInitialFunktionaere(string SessionKey, int SpielId, System.Data.DataTable dtActionLogFunktionaere, System.AsyncCallback callback, object asyncState);
        
        bool EndSendInitialFunktionaere(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendSpielInfos", ReplyAction="http://tempuri.org/ISyncService/SendSpielInfosResponse")]
        bool SendSpielInfos(string SessionKey, int SpielId, int Zuschauer, string LivestreamLink, string SpielInfoWeb, string AnlassLong, string AnlassShort, bool LivetickerLightUsed);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendSpielInfos", ReplyAction="http://tempuri.org/ISyncService/SendSpielInfosResponse")]
        System.IAsyncResult BeginSendSpielInfos(string SessionKey, int SpielId, int Zuschauer, string LivestreamLink, string SpielInfoWeb, string AnlassLong, string AnlassShort, bool LivetickerLightUsed, System.AsyncCallback callback, object asyncState);
        
        bool EndSendSpielInfos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/UploadSummaryTables", ReplyAction="http://tempuri.org/ISyncService/UploadSummaryTablesResponse")]
        bool UploadSummaryTables(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/UploadSummaryTables", ReplyAction="http://tempuri.org/ISyncService/UploadSummaryTablesResponse")]
        System.IAsyncResult BeginUploadSummaryTables(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, System.AsyncCallback callback, object asyncState);
        
        bool EndUploadSummaryTables(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/UploadSpielerTWStatistik", ReplyAction="http://tempuri.org/ISyncService/UploadSpielerTWStatistikResponse")]
        bool UploadSpielerTWStatistik(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/UploadSpielerTWStatistik", ReplyAction="http://tempuri.org/ISyncService/UploadSpielerTWStatistikResponse")]
        System.IAsyncResult BeginUploadSpielerTWStatistik(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.AsyncCallback callback, object asyncState);
        
        bool EndUploadSpielerTWStatistik(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SyncGame", ReplyAction="http://tempuri.org/ISyncService/SyncGameResponse")]
        bool SyncGame(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int ManagedTeamIdHeim, int ManagedTeamIdGast, int CurrentPhaseTypeId, int CurrentSegmentId, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, bool CloseAndFix, string SessionKey, int TotalElapsedSeconds, System.Nullable<bool> SRConfirmed);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SyncGame", ReplyAction="http://tempuri.org/ISyncService/SyncGameResponse")]
        System.IAsyncResult BeginSyncGame(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int ManagedTeamIdHeim, int ManagedTeamIdGast, int CurrentPhaseTypeId, int CurrentSegmentId, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, bool CloseAndFix, string SessionKey, int TotalElapsedSeconds, System.Nullable<bool> SRConfirmed, System.AsyncCallback callback, object asyncState);
        
        bool EndSyncGame(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/UpdateActionTickResult", ReplyAction="http://tempuri.org/ISyncService/UpdateActionTickResultResponse")]
        bool UpdateActionTickResult(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, System.Data.DataTable dtActionTickResult, string SessionKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/UpdateActionTickResult", ReplyAction="http://tempuri.org/ISyncService/UpdateActionTickResultResponse")]
        System.IAsyncResult BeginUpdateActionTickResult(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, System.Data.DataTable dtActionTickResult, string SessionKey, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateActionTickResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendSpielStatus", ReplyAction="http://tempuri.org/ISyncService/SendSpielStatusResponse")]
        void SendSpielStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int CurrentSpielStatus, int CurrentPhaseTypeId, int CurrentSegmentId, string SessionKey, int TotalElapsedSeconds, System.Nullable<int> HZHeim, System.Nullable<int> HZGast);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendSpielStatus", ReplyAction="http://tempuri.org/ISyncService/SendSpielStatusResponse")]
        System.IAsyncResult BeginSendSpielStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int CurrentSpielStatus, int CurrentPhaseTypeId, int CurrentSegmentId, string SessionKey, int TotalElapsedSeconds, System.Nullable<int> HZHeim, System.Nullable<int> HZGast, System.AsyncCallback callback, object asyncState);
        
        void EndSendSpielStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendSpielHeaderInfo", ReplyAction="http://tempuri.org/ISyncService/SendSpielHeaderInfoResponse")]
        void SendSpielHeaderInfo(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, int ToreHeim, int ToreGast, System.Nullable<int> HZHeim, System.Nullable<int> HZGast);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendSpielHeaderInfo", ReplyAction="http://tempuri.org/ISyncService/SendSpielHeaderInfoResponse")]
        System.IAsyncResult BeginSendSpielHeaderInfo(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, int ToreHeim, int ToreGast, System.Nullable<int> HZHeim, System.Nullable<int> HZGast, System.AsyncCallback callback, object asyncState);
        
        void EndSendSpielHeaderInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendLiveTickerStatus", ReplyAction="http://tempuri.org/ISyncService/SendLiveTickerStatusResponse")]
        void SendLiveTickerStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, bool LiveTickerEnabled);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendLiveTickerStatus", ReplyAction="http://tempuri.org/ISyncService/SendLiveTickerStatusResponse")]
        System.IAsyncResult BeginSendLiveTickerStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, bool LiveTickerEnabled, System.AsyncCallback callback, object asyncState);
        
        void EndSendLiveTickerStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/LoadLiveTickerController", ReplyAction="http://tempuri.org/ISyncService/LoadLiveTickerControllerResponse")]
        LiveTickerControllerCheck LoadLiveTickerController(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, bool LTEnabled);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/LoadLiveTickerController", ReplyAction="http://tempuri.org/ISyncService/LoadLiveTickerControllerResponse")]
        System.IAsyncResult BeginLoadLiveTickerController(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, bool LTEnabled, System.AsyncCallback callback, object asyncState);
        
        LiveTickerControllerCheck EndLoadLiveTickerController(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendTick", ReplyAction="http://tempuri.org/ISyncService/SendTickResponse")]
        long SendTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long EntryId, int ToreTotalHeim, int ToreTotalGast, int TotalToreHeim, int TotalToreGast);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendTick", ReplyAction="http://tempuri.org/ISyncService/SendTickResponse")]
        System.IAsyncResult BeginSendTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long EntryId, int ToreTotalHeim, int ToreTotalGast, int TotalToreHeim, int TotalToreGast, System.AsyncCallback callback, object asyncState);
        
        long EndSendTick(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/RemoveTick", ReplyAction="http://tempuri.org/ISyncService/RemoveTickResponse")]
        long RemoveTick(int SpielId, long LCEntryId, int ToreTotalHeim, int ToreTotalGast);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/RemoveTick", ReplyAction="http://tempuri.org/ISyncService/RemoveTickResponse")]
        System.IAsyncResult BeginRemoveTick(int SpielId, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, System.AsyncCallback callback, object asyncState);
        
        long EndRemoveTick(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/UpdateTick", ReplyAction="http://tempuri.org/ISyncService/UpdateTickResponse")]
        long UpdateTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, bool bRemove);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/UpdateTick", ReplyAction="http://tempuri.org/ISyncService/UpdateTickResponse")]
        System.IAsyncResult BeginUpdateTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, bool bRemove, System.AsyncCallback callback, object asyncState);
        
        long EndUpdateTick(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendManuellSpieler", ReplyAction="http://tempuri.org/ISyncService/SendManuellSpielerResponse")]
        void SendManuellSpieler(System.Data.DataTable Spieler, int TeamId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendManuellSpieler", ReplyAction="http://tempuri.org/ISyncService/SendManuellSpielerResponse")]
        System.IAsyncResult BeginSendManuellSpieler(System.Data.DataTable Spieler, int TeamId, System.AsyncCallback callback, object asyncState);
        
        void EndSendManuellSpieler(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/RemoveManuellSpieler", ReplyAction="http://tempuri.org/ISyncService/RemoveManuellSpielerResponse")]
        void RemoveManuellSpieler(int SpielerId, int TeamId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/RemoveManuellSpieler", ReplyAction="http://tempuri.org/ISyncService/RemoveManuellSpielerResponse")]
        System.IAsyncResult BeginRemoveManuellSpieler(int SpielerId, int TeamId, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveManuellSpieler(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetActiveGamesForLocalSync", ReplyAction="http://tempuri.org/ISyncService/GetActiveGamesForLocalSyncResponse")]
        sp_LT_GetOpenGamesByVenueForLocalCacheResult[] GetActiveGamesForLocalSync(System.Guid LoginId, int VenueId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetActiveGamesForLocalSync", ReplyAction="http://tempuri.org/ISyncService/GetActiveGamesForLocalSyncResponse")]
        System.IAsyncResult BeginGetActiveGamesForLocalSync(System.Guid LoginId, int VenueId, System.AsyncCallback callback, object asyncState);
        
        sp_LT_GetOpenGamesByVenueForLocalCacheResult[] EndGetActiveGamesForLocalSync(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SendSyncSet", ReplyAction="http://tempuri.org/ISyncService/SendSyncSetResponse")]
        bool SendSyncSet(System.Guid SyncSetId, int[] DORLERIXSpielIds, System.Guid LoginId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/SendSyncSet", ReplyAction="http://tempuri.org/ISyncService/SendSyncSetResponse")]
        System.IAsyncResult BeginSendSyncSet(System.Guid SyncSetId, int[] DORLERIXSpielIds, System.Guid LoginId, System.AsyncCallback callback, object asyncState);
        
        bool EndSendSyncSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/RemoveSyncSet", ReplyAction="http://tempuri.org/ISyncService/RemoveSyncSetResponse")]
        bool RemoveSyncSet(System.Guid SyncSetId, System.Guid LoginId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/RemoveSyncSet", ReplyAction="http://tempuri.org/ISyncService/RemoveSyncSetResponse")]
        System.IAsyncResult BeginRemoveSyncSet(System.Guid SyncSetId, System.Guid LoginId, System.AsyncCallback callback, object asyncState);
        
        bool EndRemoveSyncSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/ApplyChanges", ReplyAction="http://tempuri.org/ISyncService/ApplyChangesResponse")]
        Microsoft.Synchronization.Data.SyncContext ApplyChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, System.Data.DataSet dataSet, Microsoft.Synchronization.Data.SyncSession syncSession);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/ApplyChanges", ReplyAction="http://tempuri.org/ISyncService/ApplyChangesResponse")]
        System.IAsyncResult BeginApplyChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, System.Data.DataSet dataSet, Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState);
        
        Microsoft.Synchronization.Data.SyncContext EndApplyChanges(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetChanges", ReplyAction="http://tempuri.org/ISyncService/GetChangesResponse")]
        Microsoft.Synchronization.Data.SyncContext GetChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, Microsoft.Synchronization.Data.SyncSession syncSession);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetChanges", ReplyAction="http://tempuri.org/ISyncService/GetChangesResponse")]
        System.IAsyncResult BeginGetChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState);
        
        Microsoft.Synchronization.Data.SyncContext EndGetChanges(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetSchema", ReplyAction="http://tempuri.org/ISyncService/GetSchemaResponse")]
        Microsoft.Synchronization.Data.SyncSchema GetSchema(string[] tableNames, Microsoft.Synchronization.Data.SyncSession syncSession);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetSchema", ReplyAction="http://tempuri.org/ISyncService/GetSchemaResponse")]
        System.IAsyncResult BeginGetSchema(string[] tableNames, Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState);
        
        Microsoft.Synchronization.Data.SyncSchema EndGetSchema(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetServerInfo", ReplyAction="http://tempuri.org/ISyncService/GetServerInfoResponse")]
        Microsoft.Synchronization.Data.SyncServerInfo GetServerInfo(Microsoft.Synchronization.Data.SyncSession syncSession);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetServerInfo", ReplyAction="http://tempuri.org/ISyncService/GetServerInfoResponse")]
        System.IAsyncResult BeginGetServerInfo(Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState);
        
        Microsoft.Synchronization.Data.SyncServerInfo EndGetServerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetCommandForClientAndGame", ReplyAction="http://tempuri.org/ISyncService/GetCommandForClientAndGameResponse")]
        LTCommand GetCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/GetCommandForClientAndGame", ReplyAction="http://tempuri.org/ISyncService/GetCommandForClientAndGameResponse")]
        System.IAsyncResult BeginGetCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId, System.AsyncCallback callback, object asyncState);
        
        LTCommand EndGetCommandForClientAndGame(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/ConfirmCompletedCommandForClientAndGame", ReplyAction="http://tempuri.org/ISyncService/ConfirmCompletedCommandForClientAndGameResponse")]
        void ConfirmCompletedCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId, System.Guid ActionId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISyncService/ConfirmCompletedCommandForClientAndGame", ReplyAction="http://tempuri.org/ISyncService/ConfirmCompletedCommandForClientAndGameResponse")]
        System.IAsyncResult BeginConfirmCompletedCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId, System.Guid ActionId, System.AsyncCallback callback, object asyncState);
        
        void EndConfirmCompletedCommandForClientAndGame(System.IAsyncResult result);
    }
}
