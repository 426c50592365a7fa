// Stand-in for the live-ticker sync web service (SyncService.svc): the asynchronous halves of the
// client's contract. The contract declares every operation twice (synchronous and Begin/End); the
// host dispatches each call to the synchronous method in SyncService.cs, so these are never used.
using System;
using LT.Client.SyncServer;

namespace SyncServer
{
	public partial class SyncService
	{
		/// <summary>
		/// Every Begin/End pair below throws NotSupportedException. In the asynchronous pattern the
		/// contract declares, Begin starts the call and returns an IAsyncResult, and End later
		/// gives that call's result.
		/// </summary>
		static NotSupportedException AsyncNotUsed() { return new NotSupportedException("The stand-in answers through the synchronous operations."); }

		System.IAsyncResult ISyncService.BeginLogin(string UserName, string PasswordSessionEncrypted, string Sessionkey, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		System.Guid ISyncService.EndLogin(out bool DESConfirmed, System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginIsAlive(System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndIsAlive(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetConnetionCheckWaitInterval(System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		int ISyncService.EndGetConnetionCheckWaitInterval(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetLoginEntity(System.Guid LoginId, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		SysLoginEntity ISyncService.EndGetLoginEntity(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetLTConfiguration(System.Guid ClientId, string CallerProgramVersion, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		LTConfigInfo ISyncService.EndGetLTConfiguration(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetLTConfigurationForUser(System.Guid LoginId, string CallerProgramVersion, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		LTConfigInfo ISyncService.EndGetLTConfigurationForUser(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSetPassword(System.Guid LoginId, string PasswordHashed, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		System.Nullable<bool> ISyncService.EndSetPassword(out string Message, System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSetVenueIdFilter(System.Guid LoginId, int[] VenueIdFilterList, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		System.Nullable<bool> ISyncService.EndSetVenueIdFilter(out string Message, System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSetLTLoginSettings(SysLoginEntity LoginEntity, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndSetLTLoginSettings(out string Message, System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSetActionToKeyboardSettings(System.Guid LoginId, SysLoginEntity.ActionToKeyboardMapping[] ActionToKeyboardMappings, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndSetActionToKeyboardSettings(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetKaderlisteSpieler(int TeamId, short LanguageId, bool SearchAllCH, string SearchString, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		spLT_GetKaderlisteSpielerResult[] ISyncService.EndGetKaderlisteSpieler(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetSpielFunktionaere(string DORLERIXFunktion, short LanguageId, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		spLT_GetSpielFunktionaereResult[] ISyncService.EndGetSpielFunktionaere(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginIsActionLogQualitySuficient(int SpielId, int ToreTotal, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndIsActionLogQualitySuficient(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginUploadSyncStatistics(System.Guid SyncClientId, System.Guid LoginGuid, int DownloadedChangesApplied, string ProgramVersion, string InternalHostName, string InternalIPAddress, string OSCaption, string OSVersion, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndUploadSyncStatistics(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendInitialTeamSpieler(string SessionKey, int SpielId, System.Data.DataTable dtActionLogSpieler, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndSendInitialTeamSpieler(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendInitialTeamStaff(string SessionKey, int SpielId, System.Data.DataTable dtStaff, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndSendInitialTeamStaff(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendInitialFunktionaere(string SessionKey, int SpielId, System.Data.DataTable dtActionLogFunktionaere, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndSendInitialFunktionaere(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendSpielInfos(string SessionKey, int SpielId, int Zuschauer, string LivestreamLink, string SpielInfoWeb, string AnlassLong, string AnlassShort, bool LivetickerLightUsed, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndSendSpielInfos(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginUploadSummaryTables(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndUploadSummaryTables(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginUploadSpielerTWStatistik(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndUploadSpielerTWStatistik(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSyncGame(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int ManagedTeamIdHeim, int ManagedTeamIdGast, int CurrentPhaseTypeId, int CurrentSegmentId, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, bool CloseAndFix, string SessionKey, int TotalElapsedSeconds, System.Nullable<bool> SRConfirmed, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndSyncGame(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginUpdateActionTickResult(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, System.Data.DataTable dtActionTickResult, string SessionKey, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndUpdateActionTickResult(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendSpielStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int CurrentSpielStatus, int CurrentPhaseTypeId, int CurrentSegmentId, string SessionKey, int TotalElapsedSeconds, System.Nullable<int> HZHeim, System.Nullable<int> HZGast, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		void ISyncService.EndSendSpielStatus(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendSpielHeaderInfo(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, int ToreHeim, int ToreGast, System.Nullable<int> HZHeim, System.Nullable<int> HZGast, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		void ISyncService.EndSendSpielHeaderInfo(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendLiveTickerStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, bool LiveTickerEnabled, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		void ISyncService.EndSendLiveTickerStatus(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginLoadLiveTickerController(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, bool LTEnabled, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		LiveTickerControllerCheck ISyncService.EndLoadLiveTickerController(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long EntryId, int ToreTotalHeim, int ToreTotalGast, int TotalToreHeim, int TotalToreGast, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		long ISyncService.EndSendTick(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginRemoveTick(int SpielId, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		long ISyncService.EndRemoveTick(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginUpdateTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, bool bRemove, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		long ISyncService.EndUpdateTick(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendManuellSpieler(System.Data.DataTable Spieler, int TeamId, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		void ISyncService.EndSendManuellSpieler(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginRemoveManuellSpieler(int SpielerId, int TeamId, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		void ISyncService.EndRemoveManuellSpieler(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetActiveGamesForLocalSync(System.Guid LoginId, int VenueId, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		sp_LT_GetOpenGamesByVenueForLocalCacheResult[] ISyncService.EndGetActiveGamesForLocalSync(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginSendSyncSet(System.Guid SyncSetId, int[] DORLERIXSpielIds, System.Guid LoginId, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndSendSyncSet(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginRemoveSyncSet(System.Guid SyncSetId, System.Guid LoginId, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		bool ISyncService.EndRemoveSyncSet(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginApplyChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, System.Data.DataSet dataSet, Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		Microsoft.Synchronization.Data.SyncContext ISyncService.EndApplyChanges(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		Microsoft.Synchronization.Data.SyncContext ISyncService.EndGetChanges(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetSchema(string[] tableNames, Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		Microsoft.Synchronization.Data.SyncSchema ISyncService.EndGetSchema(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetServerInfo(Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		Microsoft.Synchronization.Data.SyncServerInfo ISyncService.EndGetServerInfo(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginGetCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		LTCommand ISyncService.EndGetCommandForClientAndGame(System.IAsyncResult result) { throw AsyncNotUsed(); }
		System.IAsyncResult ISyncService.BeginConfirmCompletedCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId, System.Guid ActionId, System.AsyncCallback callback, object asyncState) { throw AsyncNotUsed(); }
		void ISyncService.EndConfirmCompletedCommandForClientAndGame(System.IAsyncResult result) { throw AsyncNotUsed(); }
	}
}
