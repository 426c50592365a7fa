namespace LT.Client.SyncServer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SyncServiceClient : System.ServiceModel.ClientBase<ISyncService>, ISyncService {
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginLoginDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndLoginDelegate;
        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginIsAliveDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndIsAliveDelegate;
        private System.Threading.SendOrPostCallback onIsAliveCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetConnetionCheckWaitIntervalDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetConnetionCheckWaitIntervalDelegate;
        private System.Threading.SendOrPostCallback onGetConnetionCheckWaitIntervalCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetLoginEntityDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetLoginEntityDelegate;
        private System.Threading.SendOrPostCallback onGetLoginEntityCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetLTConfigurationDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetLTConfigurationDelegate;
        private System.Threading.SendOrPostCallback onGetLTConfigurationCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetLTConfigurationForUserDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetLTConfigurationForUserDelegate;
        private System.Threading.SendOrPostCallback onGetLTConfigurationForUserCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSetPasswordDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSetPasswordDelegate;
        private System.Threading.SendOrPostCallback onSetPasswordCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSetVenueIdFilterDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSetVenueIdFilterDelegate;
        private System.Threading.SendOrPostCallback onSetVenueIdFilterCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSetLTLoginSettingsDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSetLTLoginSettingsDelegate;
        private System.Threading.SendOrPostCallback onSetLTLoginSettingsCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSetActionToKeyboardSettingsDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSetActionToKeyboardSettingsDelegate;
        private System.Threading.SendOrPostCallback onSetActionToKeyboardSettingsCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetKaderlisteSpielerDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetKaderlisteSpielerDelegate;
        private System.Threading.SendOrPostCallback onGetKaderlisteSpielerCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetSpielFunktionaereDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetSpielFunktionaereDelegate;
        private System.Threading.SendOrPostCallback onGetSpielFunktionaereCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginIsActionLogQualitySuficientDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndIsActionLogQualitySuficientDelegate;
        private System.Threading.SendOrPostCallback onIsActionLogQualitySuficientCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginUploadSyncStatisticsDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndUploadSyncStatisticsDelegate;
        private System.Threading.SendOrPostCallback onUploadSyncStatisticsCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendInitialTeamSpielerDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendInitialTeamSpielerDelegate;
        private System.Threading.SendOrPostCallback onSendInitialTeamSpielerCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendInitialTeamStaffDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendInitialTeamStaffDelegate;
        private System.Threading.SendOrPostCallback onSendInitialTeamStaffCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendInitialFunktionaereDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendInitialFunktionaereDelegate;
        private System.Threading.SendOrPostCallback onSendInitialFunktionaereCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendSpielInfosDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendSpielInfosDelegate;
        private System.Threading.SendOrPostCallback onSendSpielInfosCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginUploadSummaryTablesDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndUploadSummaryTablesDelegate;
        private System.Threading.SendOrPostCallback onUploadSummaryTablesCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginUploadSpielerTWStatistikDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndUploadSpielerTWStatistikDelegate;
        private System.Threading.SendOrPostCallback onUploadSpielerTWStatistikCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSyncGameDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSyncGameDelegate;
        private System.Threading.SendOrPostCallback onSyncGameCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginUpdateActionTickResultDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndUpdateActionTickResultDelegate;
        private System.Threading.SendOrPostCallback onUpdateActionTickResultCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendSpielStatusDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendSpielStatusDelegate;
        private System.Threading.SendOrPostCallback onSendSpielStatusCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendSpielHeaderInfoDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendSpielHeaderInfoDelegate;
        private System.Threading.SendOrPostCallback onSendSpielHeaderInfoCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendLiveTickerStatusDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendLiveTickerStatusDelegate;
        private System.Threading.SendOrPostCallback onSendLiveTickerStatusCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginLoadLiveTickerControllerDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndLoadLiveTickerControllerDelegate;
        private System.Threading.SendOrPostCallback onLoadLiveTickerControllerCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendTickDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendTickDelegate;
        private System.Threading.SendOrPostCallback onSendTickCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginRemoveTickDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndRemoveTickDelegate;
        private System.Threading.SendOrPostCallback onRemoveTickCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginUpdateTickDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndUpdateTickDelegate;
        private System.Threading.SendOrPostCallback onUpdateTickCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendManuellSpielerDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendManuellSpielerDelegate;
        private System.Threading.SendOrPostCallback onSendManuellSpielerCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginRemoveManuellSpielerDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndRemoveManuellSpielerDelegate;
        private System.Threading.SendOrPostCallback onRemoveManuellSpielerCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetActiveGamesForLocalSyncDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetActiveGamesForLocalSyncDelegate;
        private System.Threading.SendOrPostCallback onGetActiveGamesForLocalSyncCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginSendSyncSetDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndSendSyncSetDelegate;
        private System.Threading.SendOrPostCallback onSendSyncSetCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginRemoveSyncSetDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndRemoveSyncSetDelegate;
        private System.Threading.SendOrPostCallback onRemoveSyncSetCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginApplyChangesDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndApplyChangesDelegate;
        private System.Threading.SendOrPostCallback onApplyChangesCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetChangesDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetChangesDelegate;
        private System.Threading.SendOrPostCallback onGetChangesCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetSchemaDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetSchemaDelegate;
        private System.Threading.SendOrPostCallback onGetSchemaCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetServerInfoDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetServerInfoDelegate;
        private System.Threading.SendOrPostCallback onGetServerInfoCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginGetCommandForClientAndGameDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndGetCommandForClientAndGameDelegate;
        private System.Threading.SendOrPostCallback onGetCommandForClientAndGameCompletedDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate onBeginConfirmCompletedCommandForClientAndGameDelegate;
        private System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate onEndConfirmCompletedCommandForClientAndGameDelegate;
        private System.Threading.SendOrPostCallback onConfirmCompletedCommandForClientAndGameCompletedDelegate;
        
        public SyncServiceClient() {
        }
        
        public SyncServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SyncServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SyncServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
        
        public event System.EventHandler<IsAliveCompletedEventArgs> IsAliveCompleted;
        
        public event System.EventHandler<GetConnetionCheckWaitIntervalCompletedEventArgs> GetConnetionCheckWaitIntervalCompleted;
        
        public event System.EventHandler<GetLoginEntityCompletedEventArgs> GetLoginEntityCompleted;
        
        public event System.EventHandler<GetLTConfigurationCompletedEventArgs> GetLTConfigurationCompleted;
        
        public event System.EventHandler<GetLTConfigurationForUserCompletedEventArgs> GetLTConfigurationForUserCompleted;
        
        public event System.EventHandler<SetPasswordCompletedEventArgs> SetPasswordCompleted;
        
        public event System.EventHandler<SetVenueIdFilterCompletedEventArgs> SetVenueIdFilterCompleted;
        
        public event System.EventHandler<SetLTLoginSettingsCompletedEventArgs> SetLTLoginSettingsCompleted;
        
        public event System.EventHandler<SetActionToKeyboardSettingsCompletedEventArgs> SetActionToKeyboardSettingsCompleted;
        
        public event System.EventHandler<GetKaderlisteSpielerCompletedEventArgs> GetKaderlisteSpielerCompleted;
        
        public event System.EventHandler<GetSpielFunktionaereCompletedEventArgs> GetSpielFunktionaereCompleted;
        
        public event System.EventHandler<IsActionLogQualitySuficientCompletedEventArgs> IsActionLogQualitySuficientCompleted;
        
        public event System.EventHandler<UploadSyncStatisticsCompletedEventArgs> UploadSyncStatisticsCompleted;
        
        public event System.EventHandler<SendInitialTeamSpielerCompletedEventArgs> SendInitialTeamSpielerCompleted;
        
        public event System.EventHandler<SendInitialTeamStaffCompletedEventArgs> SendInitialTeamStaffCompleted;
        
        public event System.EventHandler<SendInitialFunktionaereCompletedEventArgs> SendInitialFunktionaereCompleted;
        
        public event System.EventHandler<SendSpielInfosCompletedEventArgs> SendSpielInfosCompleted;
        
        public event System.EventHandler<UploadSummaryTablesCompletedEventArgs> UploadSummaryTablesCompleted;
        
        public event System.EventHandler<UploadSpielerTWStatistikCompletedEventArgs> UploadSpielerTWStatistikCompleted;
        
        public event System.EventHandler<SyncGameCompletedEventArgs> SyncGameCompleted;
        
        public event System.EventHandler<UpdateActionTickResultCompletedEventArgs> UpdateActionTickResultCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendSpielStatusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendSpielHeaderInfoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendLiveTickerStatusCompleted;
        
        public event System.EventHandler<LoadLiveTickerControllerCompletedEventArgs> LoadLiveTickerControllerCompleted;
        
        public event System.EventHandler<SendTickCompletedEventArgs> SendTickCompleted;
        
        public event System.EventHandler<RemoveTickCompletedEventArgs> RemoveTickCompleted;
        
        public event System.EventHandler<UpdateTickCompletedEventArgs> UpdateTickCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendManuellSpielerCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveManuellSpielerCompleted;
        
        public event System.EventHandler<GetActiveGamesForLocalSyncCompletedEventArgs> GetActiveGamesForLocalSyncCompleted;
        
        public event System.EventHandler<SendSyncSetCompletedEventArgs> SendSyncSetCompleted;
        
        public event System.EventHandler<RemoveSyncSetCompletedEventArgs> RemoveSyncSetCompleted;
        
        public event System.EventHandler<ApplyChangesCompletedEventArgs> ApplyChangesCompleted;
        
        public event System.EventHandler<GetChangesCompletedEventArgs> GetChangesCompleted;
        
        public event System.EventHandler<GetSchemaCompletedEventArgs> GetSchemaCompleted;
        
        public event System.EventHandler<GetServerInfoCompletedEventArgs> GetServerInfoCompleted;
        
        public event System.EventHandler<GetCommandForClientAndGameCompletedEventArgs> GetCommandForClientAndGameCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ConfirmCompletedCommandForClientAndGameCompleted;
        
        public System.Guid Login(out bool DESConfirmed, string UserName, string PasswordSessionEncrypted, string Sessionkey) {
            return base.Channel.Login(out DESConfirmed, UserName, PasswordSessionEncrypted, Sessionkey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogin(string UserName, string PasswordSessionEncrypted, string Sessionkey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(UserName, PasswordSessionEncrypted, Sessionkey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Guid EndLogin(out bool DESConfirmed, System.IAsyncResult result) {
            return base.Channel.EndLogin(out DESConfirmed, result);
        }
        
        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string UserName = ((string)(inValues[0]));
            string PasswordSessionEncrypted = ((string)(inValues[1]));
            string Sessionkey = ((string)(inValues[2]));
            return this.BeginLogin(UserName, PasswordSessionEncrypted, Sessionkey, callback, asyncState);
        }
        
        private object[] OnEndLogin(System.IAsyncResult result) {
            bool DESConfirmed;
            System.Guid retVal = this.EndLogin(out DESConfirmed, result);
            return new object[] {
                    DESConfirmed,
                    retVal};
        }
        
        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginAsync(string UserName, string PasswordSessionEncrypted, string Sessionkey) {
            this.LoginAsync(UserName, PasswordSessionEncrypted, Sessionkey, null);
        }
        
        public void LoginAsync(string UserName, string PasswordSessionEncrypted, string Sessionkey, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        UserName,
                        PasswordSessionEncrypted,
                        Sessionkey}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }
        
        public bool IsAlive() {
            return base.Channel.IsAlive();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsAlive(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsAlive(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsAlive(System.IAsyncResult result) {
            return base.Channel.EndIsAlive(result);
        }
        
        private System.IAsyncResult OnBeginIsAlive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIsAlive(callback, asyncState);
        }
        
        private object[] OnEndIsAlive(System.IAsyncResult result) {
            bool retVal = this.EndIsAlive(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsAliveCompleted(object state) {
            if ((this.IsAliveCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsAliveCompleted(this, new IsAliveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsAliveAsync() {
            this.IsAliveAsync(null);
        }
        
        public void IsAliveAsync(object userState) {
            if ((this.onBeginIsAliveDelegate == null)) {
                this.onBeginIsAliveDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginIsAlive);
            }
            if ((this.onEndIsAliveDelegate == null)) {
                this.onEndIsAliveDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndIsAlive);
            }
            if ((this.onIsAliveCompletedDelegate == null)) {
                this.onIsAliveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAliveCompleted);
            }
            base.InvokeAsync(this.onBeginIsAliveDelegate, null, this.onEndIsAliveDelegate, this.onIsAliveCompletedDelegate, userState);
        }
        
        public int GetConnetionCheckWaitInterval() {
            return base.Channel.GetConnetionCheckWaitInterval();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetConnetionCheckWaitInterval(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetConnetionCheckWaitInterval(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetConnetionCheckWaitInterval(System.IAsyncResult result) {
            return base.Channel.EndGetConnetionCheckWaitInterval(result);
        }
        
        private System.IAsyncResult OnBeginGetConnetionCheckWaitInterval(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetConnetionCheckWaitInterval(callback, asyncState);
        }
        
        private object[] OnEndGetConnetionCheckWaitInterval(System.IAsyncResult result) {
            int retVal = this.EndGetConnetionCheckWaitInterval(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetConnetionCheckWaitIntervalCompleted(object state) {
            if ((this.GetConnetionCheckWaitIntervalCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetConnetionCheckWaitIntervalCompleted(this, new GetConnetionCheckWaitIntervalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetConnetionCheckWaitIntervalAsync() {
            this.GetConnetionCheckWaitIntervalAsync(null);
        }
        
        public void GetConnetionCheckWaitIntervalAsync(object userState) {
            if ((this.onBeginGetConnetionCheckWaitIntervalDelegate == null)) {
                this.onBeginGetConnetionCheckWaitIntervalDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetConnetionCheckWaitInterval);
            }
            if ((this.onEndGetConnetionCheckWaitIntervalDelegate == null)) {
                this.onEndGetConnetionCheckWaitIntervalDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetConnetionCheckWaitInterval);
            }
            if ((this.onGetConnetionCheckWaitIntervalCompletedDelegate == null)) {
                this.onGetConnetionCheckWaitIntervalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConnetionCheckWaitIntervalCompleted);
            }
            base.InvokeAsync(this.onBeginGetConnetionCheckWaitIntervalDelegate, null, this.onEndGetConnetionCheckWaitIntervalDelegate, this.onGetConnetionCheckWaitIntervalCompletedDelegate, userState);
        }
        
        public LT.Client.SyncServer.SysLoginEntity GetLoginEntity(System.Guid LoginId) {
            return base.Channel.GetLoginEntity(LoginId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLoginEntity(System.Guid LoginId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLoginEntity(LoginId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LT.Client.SyncServer.SysLoginEntity EndGetLoginEntity(System.IAsyncResult result) {
            return base.Channel.EndGetLoginEntity(result);
        }
        
        private System.IAsyncResult OnBeginGetLoginEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid LoginId = ((System.Guid)(inValues[0]));
            return this.BeginGetLoginEntity(LoginId, callback, asyncState);
        }
        
        private object[] OnEndGetLoginEntity(System.IAsyncResult result) {
            LT.Client.SyncServer.SysLoginEntity retVal = this.EndGetLoginEntity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLoginEntityCompleted(object state) {
            if ((this.GetLoginEntityCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLoginEntityCompleted(this, new GetLoginEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLoginEntityAsync(System.Guid LoginId) {
            this.GetLoginEntityAsync(LoginId, null);
        }
        
        public void GetLoginEntityAsync(System.Guid LoginId, object userState) {
            if ((this.onBeginGetLoginEntityDelegate == null)) {
                this.onBeginGetLoginEntityDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetLoginEntity);
            }
            if ((this.onEndGetLoginEntityDelegate == null)) {
                this.onEndGetLoginEntityDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetLoginEntity);
            }
            if ((this.onGetLoginEntityCompletedDelegate == null)) {
                this.onGetLoginEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLoginEntityCompleted);
            }
            base.InvokeAsync(this.onBeginGetLoginEntityDelegate, new object[] {
                        LoginId}, this.onEndGetLoginEntityDelegate, this.onGetLoginEntityCompletedDelegate, userState);
        }
        
        public LT.Client.SyncServer.LTConfigInfo GetLTConfiguration(System.Guid ClientId, string CallerProgramVersion) {
            return base.Channel.GetLTConfiguration(ClientId, CallerProgramVersion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLTConfiguration(System.Guid ClientId, string CallerProgramVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLTConfiguration(ClientId, CallerProgramVersion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LT.Client.SyncServer.LTConfigInfo EndGetLTConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGetLTConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginGetLTConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid ClientId = ((System.Guid)(inValues[0]));
            string CallerProgramVersion = ((string)(inValues[1]));
            return this.BeginGetLTConfiguration(ClientId, CallerProgramVersion, callback, asyncState);
        }
        
        private object[] OnEndGetLTConfiguration(System.IAsyncResult result) {
            LT.Client.SyncServer.LTConfigInfo retVal = this.EndGetLTConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLTConfigurationCompleted(object state) {
            if ((this.GetLTConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLTConfigurationCompleted(this, new GetLTConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLTConfigurationAsync(System.Guid ClientId, string CallerProgramVersion) {
            this.GetLTConfigurationAsync(ClientId, CallerProgramVersion, null);
        }
        
        public void GetLTConfigurationAsync(System.Guid ClientId, string CallerProgramVersion, object userState) {
            if ((this.onBeginGetLTConfigurationDelegate == null)) {
                this.onBeginGetLTConfigurationDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetLTConfiguration);
            }
            if ((this.onEndGetLTConfigurationDelegate == null)) {
                this.onEndGetLTConfigurationDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetLTConfiguration);
            }
            if ((this.onGetLTConfigurationCompletedDelegate == null)) {
                this.onGetLTConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLTConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginGetLTConfigurationDelegate, new object[] {
                        ClientId,
                        CallerProgramVersion}, this.onEndGetLTConfigurationDelegate, this.onGetLTConfigurationCompletedDelegate, userState);
        }
        
        public LT.Client.SyncServer.LTConfigInfo GetLTConfigurationForUser(System.Guid LoginId, string CallerProgramVersion) {
            return base.Channel.GetLTConfigurationForUser(LoginId, CallerProgramVersion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLTConfigurationForUser(System.Guid LoginId, string CallerProgramVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLTConfigurationForUser(LoginId, CallerProgramVersion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LT.Client.SyncServer.LTConfigInfo EndGetLTConfigurationForUser(System.IAsyncResult result) {
            return base.Channel.EndGetLTConfigurationForUser(result);
        }
        
        private System.IAsyncResult OnBeginGetLTConfigurationForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid LoginId = ((System.Guid)(inValues[0]));
            string CallerProgramVersion = ((string)(inValues[1]));
            return this.BeginGetLTConfigurationForUser(LoginId, CallerProgramVersion, callback, asyncState);
        }
        
        private object[] OnEndGetLTConfigurationForUser(System.IAsyncResult result) {
            LT.Client.SyncServer.LTConfigInfo retVal = this.EndGetLTConfigurationForUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLTConfigurationForUserCompleted(object state) {
            if ((this.GetLTConfigurationForUserCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLTConfigurationForUserCompleted(this, new GetLTConfigurationForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLTConfigurationForUserAsync(System.Guid LoginId, string CallerProgramVersion) {
            this.GetLTConfigurationForUserAsync(LoginId, CallerProgramVersion, null);
        }
        
        public void GetLTConfigurationForUserAsync(System.Guid LoginId, string CallerProgramVersion, object userState) {
            if ((this.onBeginGetLTConfigurationForUserDelegate == null)) {
                this.onBeginGetLTConfigurationForUserDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetLTConfigurationForUser);
            }
            if ((this.onEndGetLTConfigurationForUserDelegate == null)) {
                this.onEndGetLTConfigurationForUserDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetLTConfigurationForUser);
            }
            if ((this.onGetLTConfigurationForUserCompletedDelegate == null)) {
                this.onGetLTConfigurationForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLTConfigurationForUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetLTConfigurationForUserDelegate, new object[] {
                        LoginId,
                        CallerProgramVersion}, this.onEndGetLTConfigurationForUserDelegate, this.onGetLTConfigurationForUserCompletedDelegate, userState);
        }
        
        public System.Nullable<bool> SetPassword(out string Message, System.Guid LoginId, string PasswordHashed) {
            return base.Channel.SetPassword(out Message, LoginId, PasswordHashed);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPassword(System.Guid LoginId, string PasswordHashed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPassword(LoginId, PasswordHashed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Nullable<bool> EndSetPassword(out string Message, System.IAsyncResult result) {
            return base.Channel.EndSetPassword(out Message, result);
        }
        
        private System.IAsyncResult OnBeginSetPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid LoginId = ((System.Guid)(inValues[0]));
            string PasswordHashed = ((string)(inValues[1]));
            return this.BeginSetPassword(LoginId, PasswordHashed, callback, asyncState);
        }
        
        private object[] OnEndSetPassword(System.IAsyncResult result) {
            string Message;
            System.Nullable<bool> retVal = this.EndSetPassword(out Message, result);
            return new object[] {
                    Message,
                    retVal};
        }
        
        private void OnSetPasswordCompleted(object state) {
            if ((this.SetPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPasswordCompleted(this, new SetPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPasswordAsync(System.Guid LoginId, string PasswordHashed) {
            this.SetPasswordAsync(LoginId, PasswordHashed, null);
        }
        
        public void SetPasswordAsync(System.Guid LoginId, string PasswordHashed, object userState) {
            if ((this.onBeginSetPasswordDelegate == null)) {
                this.onBeginSetPasswordDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSetPassword);
            }
            if ((this.onEndSetPasswordDelegate == null)) {
                this.onEndSetPasswordDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSetPassword);
            }
            if ((this.onSetPasswordCompletedDelegate == null)) {
                this.onSetPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginSetPasswordDelegate, new object[] {
                        LoginId,
                        PasswordHashed}, this.onEndSetPasswordDelegate, this.onSetPasswordCompletedDelegate, userState);
        }
        
        public System.Nullable<bool> SetVenueIdFilter(out string Message, System.Guid LoginId, int[] VenueIdFilterList) {
            return base.Channel.SetVenueIdFilter(out Message, LoginId, VenueIdFilterList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetVenueIdFilter(System.Guid LoginId, int[] VenueIdFilterList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetVenueIdFilter(LoginId, VenueIdFilterList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Nullable<bool> EndSetVenueIdFilter(out string Message, System.IAsyncResult result) {
            return base.Channel.EndSetVenueIdFilter(out Message, result);
        }
        
        private System.IAsyncResult OnBeginSetVenueIdFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid LoginId = ((System.Guid)(inValues[0]));
            int[] VenueIdFilterList = ((int[])(inValues[1]));
            return this.BeginSetVenueIdFilter(LoginId, VenueIdFilterList, callback, asyncState);
        }
        
        private object[] OnEndSetVenueIdFilter(System.IAsyncResult result) {
            string Message;
            System.Nullable<bool> retVal = this.EndSetVenueIdFilter(out Message, result);
            return new object[] {
                    Message,
                    retVal};
        }
        
        private void OnSetVenueIdFilterCompleted(object state) {
            if ((this.SetVenueIdFilterCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetVenueIdFilterCompleted(this, new SetVenueIdFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetVenueIdFilterAsync(System.Guid LoginId, int[] VenueIdFilterList) {
            this.SetVenueIdFilterAsync(LoginId, VenueIdFilterList, null);
        }
        
        public void SetVenueIdFilterAsync(System.Guid LoginId, int[] VenueIdFilterList, object userState) {
            if ((this.onBeginSetVenueIdFilterDelegate == null)) {
                this.onBeginSetVenueIdFilterDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSetVenueIdFilter);
            }
            if ((this.onEndSetVenueIdFilterDelegate == null)) {
                this.onEndSetVenueIdFilterDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSetVenueIdFilter);
            }
            if ((this.onSetVenueIdFilterCompletedDelegate == null)) {
                this.onSetVenueIdFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetVenueIdFilterCompleted);
            }
            base.InvokeAsync(this.onBeginSetVenueIdFilterDelegate, new object[] {
                        LoginId,
                        VenueIdFilterList}, this.onEndSetVenueIdFilterDelegate, this.onSetVenueIdFilterCompletedDelegate, userState);
        }
        
        public bool SetLTLoginSettings(out string Message, LT.Client.SyncServer.SysLoginEntity LoginEntity) {
            return base.Channel.SetLTLoginSettings(out Message, LoginEntity);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetLTLoginSettings(LT.Client.SyncServer.SysLoginEntity LoginEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLTLoginSettings(LoginEntity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSetLTLoginSettings(out string Message, System.IAsyncResult result) {
            return base.Channel.EndSetLTLoginSettings(out Message, result);
        }
        
        private System.IAsyncResult OnBeginSetLTLoginSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LT.Client.SyncServer.SysLoginEntity LoginEntity = ((LT.Client.SyncServer.SysLoginEntity)(inValues[0]));
            return this.BeginSetLTLoginSettings(LoginEntity, callback, asyncState);
        }
        
        private object[] OnEndSetLTLoginSettings(System.IAsyncResult result) {
            string Message;
            bool retVal = this.EndSetLTLoginSettings(out Message, result);
            return new object[] {
                    Message,
                    retVal};
        }
        
        private void OnSetLTLoginSettingsCompleted(object state) {
            if ((this.SetLTLoginSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLTLoginSettingsCompleted(this, new SetLTLoginSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetLTLoginSettingsAsync(LT.Client.SyncServer.SysLoginEntity LoginEntity) {
            this.SetLTLoginSettingsAsync(LoginEntity, null);
        }
        
        public void SetLTLoginSettingsAsync(LT.Client.SyncServer.SysLoginEntity LoginEntity, object userState) {
            if ((this.onBeginSetLTLoginSettingsDelegate == null)) {
                this.onBeginSetLTLoginSettingsDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSetLTLoginSettings);
            }
            if ((this.onEndSetLTLoginSettingsDelegate == null)) {
                this.onEndSetLTLoginSettingsDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSetLTLoginSettings);
            }
            if ((this.onSetLTLoginSettingsCompletedDelegate == null)) {
                this.onSetLTLoginSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLTLoginSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSetLTLoginSettingsDelegate, new object[] {
                        LoginEntity}, this.onEndSetLTLoginSettingsDelegate, this.onSetLTLoginSettingsCompletedDelegate, userState);
        }
        
        public bool SetActionToKeyboardSettings(System.Guid LoginId, LT.Client.SyncServer.SysLoginEntity.ActionToKeyboardMapping[] ActionToKeyboardMappings) {
            return base.Channel.SetActionToKeyboardSettings(LoginId, ActionToKeyboardMappings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetActionToKeyboardSettings(System.Guid LoginId, LT.Client.SyncServer.SysLoginEntity.ActionToKeyboardMapping[] ActionToKeyboardMappings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetActionToKeyboardSettings(LoginId, ActionToKeyboardMappings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSetActionToKeyboardSettings(System.IAsyncResult result) {
            return base.Channel.EndSetActionToKeyboardSettings(result);
        }
        
        private System.IAsyncResult OnBeginSetActionToKeyboardSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid LoginId = ((System.Guid)(inValues[0]));
            LT.Client.SyncServer.SysLoginEntity.ActionToKeyboardMapping[] ActionToKeyboardMappings = ((LT.Client.SyncServer.SysLoginEntity.ActionToKeyboardMapping[])(inValues[1]));
            return this.BeginSetActionToKeyboardSettings(LoginId, ActionToKeyboardMappings, callback, asyncState);
        }
        
        private object[] OnEndSetActionToKeyboardSettings(System.IAsyncResult result) {
            bool retVal = this.EndSetActionToKeyboardSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetActionToKeyboardSettingsCompleted(object state) {
            if ((this.SetActionToKeyboardSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetActionToKeyboardSettingsCompleted(this, new SetActionToKeyboardSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetActionToKeyboardSettingsAsync(System.Guid LoginId, LT.Client.SyncServer.SysLoginEntity.ActionToKeyboardMapping[] ActionToKeyboardMappings) {
            this.SetActionToKeyboardSettingsAsync(LoginId, ActionToKeyboardMappings, null);
        }
        
        public void SetActionToKeyboardSettingsAsync(System.Guid LoginId, LT.Client.SyncServer.SysLoginEntity.ActionToKeyboardMapping[] ActionToKeyboardMappings, object userState) {
            if ((this.onBeginSetActionToKeyboardSettingsDelegate == null)) {
                this.onBeginSetActionToKeyboardSettingsDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSetActionToKeyboardSettings);
            }
            if ((this.onEndSetActionToKeyboardSettingsDelegate == null)) {
                this.onEndSetActionToKeyboardSettingsDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSetActionToKeyboardSettings);
            }
            if ((this.onSetActionToKeyboardSettingsCompletedDelegate == null)) {
                this.onSetActionToKeyboardSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetActionToKeyboardSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSetActionToKeyboardSettingsDelegate, new object[] {
                        LoginId,
                        ActionToKeyboardMappings}, this.onEndSetActionToKeyboardSettingsDelegate, this.onSetActionToKeyboardSettingsCompletedDelegate, userState);
        }
        
        public LT.Client.SyncServer.spLT_GetKaderlisteSpielerResult[] GetKaderlisteSpieler(int TeamId, short LanguageId, bool SearchAllCH, string SearchString) {
            return base.Channel.GetKaderlisteSpieler(TeamId, LanguageId, SearchAllCH, SearchString);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetKaderlisteSpieler(int TeamId, short LanguageId, bool SearchAllCH, string SearchString, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKaderlisteSpieler(TeamId, LanguageId, SearchAllCH, SearchString, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LT.Client.SyncServer.spLT_GetKaderlisteSpielerResult[] EndGetKaderlisteSpieler(System.IAsyncResult result) {
            return base.Channel.EndGetKaderlisteSpieler(result);
        }
        
        private System.IAsyncResult OnBeginGetKaderlisteSpieler(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int TeamId = ((int)(inValues[0]));
            short LanguageId = ((short)(inValues[1]));
            bool SearchAllCH = ((bool)(inValues[2]));
            string SearchString = ((string)(inValues[3]));
            return this.BeginGetKaderlisteSpieler(TeamId, LanguageId, SearchAllCH, SearchString, callback, asyncState);
        }
        
        private object[] OnEndGetKaderlisteSpieler(System.IAsyncResult result) {
            LT.Client.SyncServer.spLT_GetKaderlisteSpielerResult[] retVal = this.EndGetKaderlisteSpieler(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetKaderlisteSpielerCompleted(object state) {
            if ((this.GetKaderlisteSpielerCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKaderlisteSpielerCompleted(this, new GetKaderlisteSpielerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetKaderlisteSpielerAsync(int TeamId, short LanguageId, bool SearchAllCH, string SearchString) {
            this.GetKaderlisteSpielerAsync(TeamId, LanguageId, SearchAllCH, SearchString, null);
        }
        
        public void GetKaderlisteSpielerAsync(int TeamId, short LanguageId, bool SearchAllCH, string SearchString, object userState) {
            if ((this.onBeginGetKaderlisteSpielerDelegate == null)) {
                this.onBeginGetKaderlisteSpielerDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetKaderlisteSpieler);
            }
            if ((this.onEndGetKaderlisteSpielerDelegate == null)) {
                this.onEndGetKaderlisteSpielerDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetKaderlisteSpieler);
            }
            if ((this.onGetKaderlisteSpielerCompletedDelegate == null)) {
                this.onGetKaderlisteSpielerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKaderlisteSpielerCompleted);
            }
            base.InvokeAsync(this.onBeginGetKaderlisteSpielerDelegate, new object[] {
                        TeamId,
                        LanguageId,
                        SearchAllCH,
                        SearchString}, this.onEndGetKaderlisteSpielerDelegate, this.onGetKaderlisteSpielerCompletedDelegate, userState);
        }
        
        public LT.Client.SyncServer.spLT_GetSpielFunktionaereResult[] GetSpielFunktionaere(string DORLERIXFunktion, short LanguageId) {
            return base.Channel.GetSpielFunktionaere(DORLERIXFunktion, LanguageId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSpielFunktionaere(string DORLERIXFunktion, short LanguageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSpielFunktionaere(DORLERIXFunktion, LanguageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LT.Client.SyncServer.spLT_GetSpielFunktionaereResult[] EndGetSpielFunktionaere(System.IAsyncResult result) {
            return base.Channel.EndGetSpielFunktionaere(result);
        }
        
        private System.IAsyncResult OnBeginGetSpielFunktionaere(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string DORLERIXFunktion = ((string)(inValues[0]));
            short LanguageId = ((short)(inValues[1]));
            return this.BeginGetSpielFunktionaere(DORLERIXFunktion, LanguageId, callback, asyncState);
        }
        
        private object[] OnEndGetSpielFunktionaere(System.IAsyncResult result) {
            LT.Client.SyncServer.spLT_GetSpielFunktionaereResult[] retVal = this.EndGetSpielFunktionaere(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSpielFunktionaereCompleted(object state) {
            if ((this.GetSpielFunktionaereCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpielFunktionaereCompleted(this, new GetSpielFunktionaereCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSpielFunktionaereAsync(string DORLERIXFunktion, short LanguageId) {
            this.GetSpielFunktionaereAsync(DORLERIXFunktion, LanguageId, null);
        }
        
        public void GetSpielFunktionaereAsync(string DORLERIXFunktion, short LanguageId, object userState) {
            if ((this.onBeginGetSpielFunktionaereDelegate == null)) {
                this.onBeginGetSpielFunktionaereDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetSpielFunktionaere);
            }
            if ((this.onEndGetSpielFunktionaereDelegate == null)) {
                this.onEndGetSpielFunktionaereDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetSpielFunktionaere);
            }
            if ((this.onGetSpielFunktionaereCompletedDelegate == null)) {
                this.onGetSpielFunktionaereCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpielFunktionaereCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpielFunktionaereDelegate, new object[] {
                        DORLERIXFunktion,
                        LanguageId}, this.onEndGetSpielFunktionaereDelegate, this.onGetSpielFunktionaereCompletedDelegate, userState);
        }
        
        public bool IsActionLogQualitySuficient(int SpielId, int ToreTotal) {
            return base.Channel.IsActionLogQualitySuficient(SpielId, ToreTotal);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsActionLogQualitySuficient(int SpielId, int ToreTotal, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsActionLogQualitySuficient(SpielId, ToreTotal, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsActionLogQualitySuficient(System.IAsyncResult result) {
            return base.Channel.EndIsActionLogQualitySuficient(result);
        }
        
        private System.IAsyncResult OnBeginIsActionLogQualitySuficient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int SpielId = ((int)(inValues[0]));
            int ToreTotal = ((int)(inValues[1]));
            return this.BeginIsActionLogQualitySuficient(SpielId, ToreTotal, callback, asyncState);
        }
        
        private object[] OnEndIsActionLogQualitySuficient(System.IAsyncResult result) {
            bool retVal = this.EndIsActionLogQualitySuficient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsActionLogQualitySuficientCompleted(object state) {
            if ((this.IsActionLogQualitySuficientCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsActionLogQualitySuficientCompleted(this, new IsActionLogQualitySuficientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsActionLogQualitySuficientAsync(int SpielId, int ToreTotal) {
            this.IsActionLogQualitySuficientAsync(SpielId, ToreTotal, null);
        }
        
        public void IsActionLogQualitySuficientAsync(int SpielId, int ToreTotal, object userState) {
            if ((this.onBeginIsActionLogQualitySuficientDelegate == null)) {
                this.onBeginIsActionLogQualitySuficientDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginIsActionLogQualitySuficient);
            }
            if ((this.onEndIsActionLogQualitySuficientDelegate == null)) {
                this.onEndIsActionLogQualitySuficientDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndIsActionLogQualitySuficient);
            }
            if ((this.onIsActionLogQualitySuficientCompletedDelegate == null)) {
                this.onIsActionLogQualitySuficientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsActionLogQualitySuficientCompleted);
            }
            base.InvokeAsync(this.onBeginIsActionLogQualitySuficientDelegate, new object[] {
                        SpielId,
                        ToreTotal}, this.onEndIsActionLogQualitySuficientDelegate, this.onIsActionLogQualitySuficientCompletedDelegate, userState);
        }

        public bool UploadSyncStatistics(System.Guid SyncClientId, System.Guid LoginGuid, int DownloadedChangesApplied, string ProgramVersion, string InternalHostName, string InternalIPAddress, string OSCaption, string OSVersion) {
            return base.Channel.UploadSyncStatistics(SyncClientId, LoginGuid, DownloadedChangesApplied, ProgramVersion, InternalHostName, InternalIPAddress, OSCaption, OSVersion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadSyncStatistics(System.Guid SyncClientId, System.Guid LoginGuid, int DownloadedChangesApplied, string ProgramVersion, string InternalHostName, string InternalIPAddress, string OSCaption, string OSVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadSyncStatistics(SyncClientId, LoginGuid, DownloadedChangesApplied, ProgramVersion, InternalHostName, InternalIPAddress, OSCaption, OSVersion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUploadSyncStatistics(System.IAsyncResult result) {
            return base.Channel.EndUploadSyncStatistics(result);
        }
        
        private System.IAsyncResult OnBeginUploadSyncStatistics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncClientId = ((System.Guid)(inValues[0]));
            System.Guid LoginGuid = ((System.Guid)(inValues[1]));
            int DownloadedChangesApplied = ((int)(inValues[2]));
            string ProgramVersion = ((string)(inValues[3]));
            string InternalHostName = ((string)(inValues[4]));
            string InternalIPAddress = ((string)(inValues[5]));
            string OSCaption = ((string)(inValues[6]));
            string OSVersion = ((string)(inValues[7]));
            return this.BeginUploadSyncStatistics(SyncClientId, LoginGuid, DownloadedChangesApplied, ProgramVersion, InternalHostName, InternalIPAddress, OSCaption, OSVersion, callback, asyncState);
        }
        
        private object[] OnEndUploadSyncStatistics(System.IAsyncResult result) {
            bool retVal = this.EndUploadSyncStatistics(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadSyncStatisticsCompleted(object state) {
            if ((this.UploadSyncStatisticsCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadSyncStatisticsCompleted(this, new UploadSyncStatisticsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadSyncStatisticsAsync(System.Guid SyncClientId, System.Guid LoginGuid, int DownloadedChangesApplied, string ProgramVersion, string InternalHostName, string InternalIPAddress, string OSCaption, string OSVersion) {
            this.UploadSyncStatisticsAsync(SyncClientId, LoginGuid, DownloadedChangesApplied, ProgramVersion, InternalHostName, InternalIPAddress, OSCaption, OSVersion, null);
        }
        
        public void UploadSyncStatisticsAsync(System.Guid SyncClientId, System.Guid LoginGuid, int DownloadedChangesApplied, string ProgramVersion, string InternalHostName, string InternalIPAddress, string OSCaption, string OSVersion, object userState) {
            if ((this.onBeginUploadSyncStatisticsDelegate == null)) {
                this.onBeginUploadSyncStatisticsDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginUploadSyncStatistics);
            }
            if ((this.onEndUploadSyncStatisticsDelegate == null)) {
                this.onEndUploadSyncStatisticsDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndUploadSyncStatistics);
            }
            if ((this.onUploadSyncStatisticsCompletedDelegate == null)) {
                this.onUploadSyncStatisticsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadSyncStatisticsCompleted);
            }
            base.InvokeAsync(this.onBeginUploadSyncStatisticsDelegate, new object[] {
                        SyncClientId,
                        LoginGuid,
                        DownloadedChangesApplied,
                        ProgramVersion,
                        InternalHostName,
                        InternalIPAddress,
                        OSCaption,
                        OSVersion}, this.onEndUploadSyncStatisticsDelegate, this.onUploadSyncStatisticsCompletedDelegate, userState);
        }
        
        public bool SendInitialTeamSpieler(string SessionKey, int SpielId, System.Data.DataTable dtActionLogSpieler) {
            return base.Channel.SendInitialTeamSpieler(SessionKey, SpielId, dtActionLogSpieler);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendInitialTeamSpieler(string SessionKey, int SpielId, System.Data.DataTable dtActionLogSpieler, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendInitialTeamSpieler(SessionKey, SpielId, dtActionLogSpieler, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSendInitialTeamSpieler(System.IAsyncResult result) {
            return base.Channel.EndSendInitialTeamSpieler(result);
        }
        
        private System.IAsyncResult OnBeginSendInitialTeamSpieler(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionKey = ((string)(inValues[0]));
            int SpielId = ((int)(inValues[1]));
            System.Data.DataTable dtActionLogSpieler = ((System.Data.DataTable)(inValues[2]));
            return this.BeginSendInitialTeamSpieler(SessionKey, SpielId, dtActionLogSpieler, callback, asyncState);
        }
        
        private object[] OnEndSendInitialTeamSpieler(System.IAsyncResult result) {
            bool retVal = this.EndSendInitialTeamSpieler(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendInitialTeamSpielerCompleted(object state) {
            if ((this.SendInitialTeamSpielerCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendInitialTeamSpielerCompleted(this, new SendInitialTeamSpielerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendInitialTeamSpielerAsync(string SessionKey, int SpielId, System.Data.DataTable dtActionLogSpieler) {
            this.SendInitialTeamSpielerAsync(SessionKey, SpielId, dtActionLogSpieler, null);
        }
        
        public void SendInitialTeamSpielerAsync(string SessionKey, int SpielId, System.Data.DataTable dtActionLogSpieler, object userState) {
            if ((this.onBeginSendInitialTeamSpielerDelegate == null)) {
                this.onBeginSendInitialTeamSpielerDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendInitialTeamSpieler);
            }
            if ((this.onEndSendInitialTeamSpielerDelegate == null)) {
                this.onEndSendInitialTeamSpielerDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendInitialTeamSpieler);
            }
            if ((this.onSendInitialTeamSpielerCompletedDelegate == null)) {
                this.onSendInitialTeamSpielerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendInitialTeamSpielerCompleted);
            }
            base.InvokeAsync(this.onBeginSendInitialTeamSpielerDelegate, new object[] {
                        SessionKey,
                        SpielId,
                        dtActionLogSpieler}, this.onEndSendInitialTeamSpielerDelegate, this.onSendInitialTeamSpielerCompletedDelegate, userState);
        }
        
        public bool SendInitialTeamStaff(string SessionKey, int SpielId, System.Data.DataTable dtStaff) {
            return base.Channel.SendInitialTeamStaff(SessionKey, SpielId, dtStaff);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendInitialTeamStaff(string SessionKey, int SpielId, System.Data.DataTable dtStaff, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendInitialTeamStaff(SessionKey, SpielId, dtStaff, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSendInitialTeamStaff(System.IAsyncResult result) {
            return base.Channel.EndSendInitialTeamStaff(result);
        }
        
        private System.IAsyncResult OnBeginSendInitialTeamStaff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionKey = ((string)(inValues[0]));
            int SpielId = ((int)(inValues[1]));
            System.Data.DataTable dtStaff = ((System.Data.DataTable)(inValues[2]));
            return this.BeginSendInitialTeamStaff(SessionKey, SpielId, dtStaff, callback, asyncState);
        }
        
        private object[] OnEndSendInitialTeamStaff(System.IAsyncResult result) {
            bool retVal = this.EndSendInitialTeamStaff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendInitialTeamStaffCompleted(object state) {
            if ((this.SendInitialTeamStaffCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendInitialTeamStaffCompleted(this, new SendInitialTeamStaffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendInitialTeamStaffAsync(string SessionKey, int SpielId, System.Data.DataTable dtStaff) {
            this.SendInitialTeamStaffAsync(SessionKey, SpielId, dtStaff, null);
        }
        
        public void SendInitialTeamStaffAsync(string SessionKey, int SpielId, System.Data.DataTable dtStaff, object userState) {
            if ((this.onBeginSendInitialTeamStaffDelegate == null)) {
                this.onBeginSendInitialTeamStaffDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendInitialTeamStaff);
            }
            if ((this.onEndSendInitialTeamStaffDelegate == null)) {
                this.onEndSendInitialTeamStaffDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendInitialTeamStaff);
            }
            if ((this.onSendInitialTeamStaffCompletedDelegate == null)) {
                this.onSendInitialTeamStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendInitialTeamStaffCompleted);
            }
            base.InvokeAsync(this.onBeginSendInitialTeamStaffDelegate, new object[] {
                        SessionKey,
                        SpielId,
                        dtStaff}, this.onEndSendInitialTeamStaffDelegate, this.onSendInitialTeamStaffCompletedDelegate, userState);
        }
        
        public bool SendInitialFunktionaere(string SessionKey, int SpielId, System.Data.DataTable dtActionLogFunktionaere) {
            return base.Channel.SendInitialFunktionaere(SessionKey, SpielId, dtActionLogFunktionaere);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendInitialFunktionaere(string SessionKey, int SpielId, System.Data.DataTable dtActionLogFunktionaere, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendInitialFunktionaere(SessionKey, SpielId, dtActionLogFunktionaere, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSendInitialFunktionaere(System.IAsyncResult result) {
            return base.Channel.EndSendInitialFunktionaere(result);
        }
        
        private System.IAsyncResult OnBeginSendInitialFunktionaere(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionKey = ((string)(inValues[0]));
            int SpielId = ((int)(inValues[1]));
            System.Data.DataTable dtActionLogFunktionaere = ((System.Data.DataTable)(inValues[2]));
            return this.BeginSendInitialFunktionaere(SessionKey, SpielId, dtActionLogFunktionaere, callback, asyncState);
        }
        
        private object[] OnEndSendInitialFunktionaere(System.IAsyncResult result) {
            bool retVal = this.EndSendInitialFunktionaere(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendInitialFunktionaereCompleted(object state) {
            if ((this.SendInitialFunktionaereCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendInitialFunktionaereCompleted(this, new SendInitialFunktionaereCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendInitialFunktionaereAsync(string SessionKey, int SpielId, System.Data.DataTable dtActionLogFunktionaere) {
            this.SendInitialFunktionaereAsync(SessionKey, SpielId, dtActionLogFunktionaere, null);
        }
        
        public void SendInitialFunktionaereAsync(string SessionKey, int SpielId, System.Data.DataTable dtActionLogFunktionaere, object userState) {
            if ((this.onBeginSendInitialFunktionaereDelegate == null)) {
                this.onBeginSendInitialFunktionaereDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendInitialFunktionaere);
            }
            if ((this.onEndSendInitialFunktionaereDelegate == null)) {
                this.onEndSendInitialFunktionaereDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendInitialFunktionaere);
            }
            if ((this.onSendInitialFunktionaereCompletedDelegate == null)) {
                this.onSendInitialFunktionaereCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendInitialFunktionaereCompleted);
            }
            base.InvokeAsync(this.onBeginSendInitialFunktionaereDelegate, new object[] {
                        SessionKey,
                        SpielId,
                        dtActionLogFunktionaere}, this.onEndSendInitialFunktionaereDelegate, this.onSendInitialFunktionaereCompletedDelegate, userState);
        }
        
        public bool SendSpielInfos(string SessionKey, int SpielId, int Zuschauer, string LivestreamLink, string SpielInfoWeb, string AnlassLong, string AnlassShort, bool LivetickerLightUsed) {
            return base.Channel.SendSpielInfos(SessionKey, SpielId, Zuschauer, LivestreamLink, SpielInfoWeb, AnlassLong, AnlassShort, LivetickerLightUsed);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendSpielInfos(string SessionKey, int SpielId, int Zuschauer, string LivestreamLink, string SpielInfoWeb, string AnlassLong, string AnlassShort, bool LivetickerLightUsed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendSpielInfos(SessionKey, SpielId, Zuschauer, LivestreamLink, SpielInfoWeb, AnlassLong, AnlassShort, LivetickerLightUsed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSendSpielInfos(System.IAsyncResult result) {
            return base.Channel.EndSendSpielInfos(result);
        }
        
        private System.IAsyncResult OnBeginSendSpielInfos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionKey = ((string)(inValues[0]));
            int SpielId = ((int)(inValues[1]));
            int Zuschauer = ((int)(inValues[2]));
            string LivestreamLink = ((string)(inValues[3]));
            string SpielInfoWeb = ((string)(inValues[4]));
            string AnlassLong = ((string)(inValues[5]));
            string AnlassShort = ((string)(inValues[6]));
            bool LivetickerLightUsed = ((bool)(inValues[7]));
            return this.BeginSendSpielInfos(SessionKey, SpielId, Zuschauer, LivestreamLink, SpielInfoWeb, AnlassLong, AnlassShort, LivetickerLightUsed, callback, asyncState);
        }
        
        private object[] OnEndSendSpielInfos(System.IAsyncResult result) {
            bool retVal = this.EndSendSpielInfos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendSpielInfosCompleted(object state) {
            if ((this.SendSpielInfosCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendSpielInfosCompleted(this, new SendSpielInfosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendSpielInfosAsync(string SessionKey, int SpielId, int Zuschauer, string LivestreamLink, string SpielInfoWeb, string AnlassLong, string AnlassShort, bool LivetickerLightUsed) {
            this.SendSpielInfosAsync(SessionKey, SpielId, Zuschauer, LivestreamLink, SpielInfoWeb, AnlassLong, AnlassShort, LivetickerLightUsed, null);
        }
        
        public void SendSpielInfosAsync(string SessionKey, int SpielId, int Zuschauer, string LivestreamLink, string SpielInfoWeb, string AnlassLong, string AnlassShort, bool LivetickerLightUsed, object userState) {
            if ((this.onBeginSendSpielInfosDelegate == null)) {
                this.onBeginSendSpielInfosDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendSpielInfos);
            }
            if ((this.onEndSendSpielInfosDelegate == null)) {
                this.onEndSendSpielInfosDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendSpielInfos);
            }
            if ((this.onSendSpielInfosCompletedDelegate == null)) {
                this.onSendSpielInfosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendSpielInfosCompleted);
            }
            base.InvokeAsync(this.onBeginSendSpielInfosDelegate, new object[] {
                        SessionKey,
                        SpielId,
                        Zuschauer,
                        LivestreamLink,
                        SpielInfoWeb,
                        AnlassLong,
                        AnlassShort,
                        LivetickerLightUsed}, this.onEndSendSpielInfosDelegate, this.onSendSpielInfosCompletedDelegate, userState);
        }

        public bool UploadSummaryTables(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer) {
            return base.Channel.UploadSummaryTables(SyncClientId, LoginGuid, SpielId, SessionKey, dtActionLogSpieler, dtActionLogTorwart, dtActionLogStaff, dtActionLogFunktionaer);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadSummaryTables(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadSummaryTables(SyncClientId, LoginGuid, SpielId, SessionKey, dtActionLogSpieler, dtActionLogTorwart, dtActionLogStaff, dtActionLogFunktionaer, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUploadSummaryTables(System.IAsyncResult result) {
            return base.Channel.EndUploadSummaryTables(result);
        }
        
        private System.IAsyncResult OnBeginUploadSummaryTables(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncClientId = ((System.Guid)(inValues[0]));
            System.Guid LoginGuid = ((System.Guid)(inValues[1]));
            int SpielId = ((int)(inValues[2]));
            string SessionKey = ((string)(inValues[3]));
            System.Data.DataTable dtActionLogSpieler = ((System.Data.DataTable)(inValues[4]));
            System.Data.DataTable dtActionLogTorwart = ((System.Data.DataTable)(inValues[5]));
            System.Data.DataTable dtActionLogStaff = ((System.Data.DataTable)(inValues[6]));
            System.Data.DataTable dtActionLogFunktionaer = ((System.Data.DataTable)(inValues[7]));
            return this.BeginUploadSummaryTables(SyncClientId, LoginGuid, SpielId, SessionKey, dtActionLogSpieler, dtActionLogTorwart, dtActionLogStaff, dtActionLogFunktionaer, callback, asyncState);
        }
        
        private object[] OnEndUploadSummaryTables(System.IAsyncResult result) {
            bool retVal = this.EndUploadSummaryTables(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadSummaryTablesCompleted(object state) {
            if ((this.UploadSummaryTablesCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadSummaryTablesCompleted(this, new UploadSummaryTablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadSummaryTablesAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer) {
            this.UploadSummaryTablesAsync(SyncClientId, LoginGuid, SpielId, SessionKey, dtActionLogSpieler, dtActionLogTorwart, dtActionLogStaff, dtActionLogFunktionaer, null);
        }
        
        public void UploadSummaryTablesAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, object userState) {
            if ((this.onBeginUploadSummaryTablesDelegate == null)) {
                this.onBeginUploadSummaryTablesDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginUploadSummaryTables);
            }
            if ((this.onEndUploadSummaryTablesDelegate == null)) {
                this.onEndUploadSummaryTablesDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndUploadSummaryTables);
            }
            if ((this.onUploadSummaryTablesCompletedDelegate == null)) {
                this.onUploadSummaryTablesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadSummaryTablesCompleted);
            }
            base.InvokeAsync(this.onBeginUploadSummaryTablesDelegate, new object[] {
                        SyncClientId,
                        LoginGuid,
                        SpielId,
                        SessionKey,
                        dtActionLogSpieler,
                        dtActionLogTorwart,
                        dtActionLogStaff,
                        dtActionLogFunktionaer}, this.onEndUploadSummaryTablesDelegate, this.onUploadSummaryTablesCompletedDelegate, userState);
        }
        
        public bool UploadSpielerTWStatistik(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel) {
            return base.Channel.UploadSpielerTWStatistik(SyncClientId, LoginGuid, SpielId, SessionKey, dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadSpielerTWStatistik(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadSpielerTWStatistik(SyncClientId, LoginGuid, SpielId, SessionKey, dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUploadSpielerTWStatistik(System.IAsyncResult result) {
            return base.Channel.EndUploadSpielerTWStatistik(result);
        }
        
        private System.IAsyncResult OnBeginUploadSpielerTWStatistik(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncClientId = ((System.Guid)(inValues[0]));
            System.Guid LoginGuid = ((System.Guid)(inValues[1]));
            int SpielId = ((int)(inValues[2]));
            string SessionKey = ((string)(inValues[3]));
            System.Data.DataTable dtActionLogSpieler = ((System.Data.DataTable)(inValues[4]));
            System.Data.DataTable dtActionLogTorwart = ((System.Data.DataTable)(inValues[5]));
            System.Data.DataTable dtActionLogSpiel = ((System.Data.DataTable)(inValues[6]));
            return this.BeginUploadSpielerTWStatistik(SyncClientId, LoginGuid, SpielId, SessionKey, dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel, callback, asyncState);
        }
        
        private object[] OnEndUploadSpielerTWStatistik(System.IAsyncResult result) {
            bool retVal = this.EndUploadSpielerTWStatistik(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadSpielerTWStatistikCompleted(object state) {
            if ((this.UploadSpielerTWStatistikCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadSpielerTWStatistikCompleted(this, new UploadSpielerTWStatistikCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadSpielerTWStatistikAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel) {
            this.UploadSpielerTWStatistikAsync(SyncClientId, LoginGuid, SpielId, SessionKey, dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel, null);
        }
        
        public void UploadSpielerTWStatistikAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, object userState) {
            if ((this.onBeginUploadSpielerTWStatistikDelegate == null)) {
                this.onBeginUploadSpielerTWStatistikDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginUploadSpielerTWStatistik);
            }
            if ((this.onEndUploadSpielerTWStatistikDelegate == null)) {
                this.onEndUploadSpielerTWStatistikDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndUploadSpielerTWStatistik);
            }
            if ((this.onUploadSpielerTWStatistikCompletedDelegate == null)) {
                this.onUploadSpielerTWStatistikCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadSpielerTWStatistikCompleted);
            }
            base.InvokeAsync(this.onBeginUploadSpielerTWStatistikDelegate, new object[] {
                        SyncClientId,
                        LoginGuid,
                        SpielId,
                        SessionKey,
                        dtActionLogSpieler,
                        dtActionLogTorwart,
                        dtActionLogSpiel}, this.onEndUploadSpielerTWStatistikDelegate, this.onUploadSpielerTWStatistikCompletedDelegate, userState);
        }
        
        public bool SyncGame(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int ManagedTeamIdHeim, int ManagedTeamIdGast, int CurrentPhaseTypeId, int CurrentSegmentId, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, bool CloseAndFix, string SessionKey, int TotalElapsedSeconds, System.Nullable<bool> SRConfirmed) {
            return base.Channel.SyncGame(SyncClientId, LoginGuid, SpielId, ManagedTeamIdHeim, ManagedTeamIdGast, CurrentPhaseTypeId, CurrentSegmentId, dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel, dtActionLogStaff, dtActionLogFunktionaer, CloseAndFix, SessionKey, TotalElapsedSeconds, SRConfirmed);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSyncGame(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int ManagedTeamIdHeim, int ManagedTeamIdGast, int CurrentPhaseTypeId, int CurrentSegmentId, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, bool CloseAndFix, string SessionKey, int TotalElapsedSeconds, System.Nullable<bool> SRConfirmed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncGame(SyncClientId, LoginGuid, SpielId, ManagedTeamIdHeim, ManagedTeamIdGast, CurrentPhaseTypeId, CurrentSegmentId, dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel, dtActionLogStaff, dtActionLogFunktionaer, CloseAndFix, SessionKey, TotalElapsedSeconds, SRConfirmed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSyncGame(System.IAsyncResult result) {
            return base.Channel.EndSyncGame(result);
        }
        
        private System.IAsyncResult OnBeginSyncGame(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncClientId = ((System.Guid)(inValues[0]));
            System.Guid LoginGuid = ((System.Guid)(inValues[1]));
            int SpielId = ((int)(inValues[2]));
            int ManagedTeamIdHeim = ((int)(inValues[3]));
            int ManagedTeamIdGast = ((int)(inValues[4]));
            int CurrentPhaseTypeId = ((int)(inValues[5]));
            int CurrentSegmentId = ((int)(inValues[6]));
            System.Data.DataTable dtActionLogSpieler = ((System.Data.DataTable)(inValues[7]));
            System.Data.DataTable dtActionLogTorwart = ((System.Data.DataTable)(inValues[8]));
            System.Data.DataTable dtActionLogSpiel = ((System.Data.DataTable)(inValues[9]));
            System.Data.DataTable dtActionLogStaff = ((System.Data.DataTable)(inValues[10]));
            System.Data.DataTable dtActionLogFunktionaer = ((System.Data.DataTable)(inValues[11]));
            bool CloseAndFix = ((bool)(inValues[12]));
            string SessionKey = ((string)(inValues[13]));
            int TotalElapsedSeconds = ((int)(inValues[14]));
            System.Nullable<bool> SRConfirmed = ((System.Nullable<bool>)(inValues[15]));
            return this.BeginSyncGame(SyncClientId, LoginGuid, SpielId, ManagedTeamIdHeim, ManagedTeamIdGast, CurrentPhaseTypeId, CurrentSegmentId, dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel, dtActionLogStaff, dtActionLogFunktionaer, CloseAndFix, SessionKey, TotalElapsedSeconds, SRConfirmed, callback, asyncState);
        }
        
        private object[] OnEndSyncGame(System.IAsyncResult result) {
            bool retVal = this.EndSyncGame(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSyncGameCompleted(object state) {
            if ((this.SyncGameCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncGameCompleted(this, new SyncGameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncGameAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int ManagedTeamIdHeim, int ManagedTeamIdGast, int CurrentPhaseTypeId, int CurrentSegmentId, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, bool CloseAndFix, string SessionKey, int TotalElapsedSeconds, System.Nullable<bool> SRConfirmed) {
            this.SyncGameAsync(SyncClientId, LoginGuid, SpielId, ManagedTeamIdHeim, ManagedTeamIdGast, CurrentPhaseTypeId, CurrentSegmentId, dtActionLogSpieler, dtActionLogTorwart, dtActionLogSpiel, dtActionLogStaff, dtActionLogFunktionaer, CloseAndFix, SessionKey, TotalElapsedSeconds, SRConfirmed, null);
        }
        
        public void SyncGameAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int ManagedTeamIdHeim, int ManagedTeamIdGast, int CurrentPhaseTypeId, int CurrentSegmentId, System.Data.DataTable dtActionLogSpieler, System.Data.DataTable dtActionLogTorwart, System.Data.DataTable dtActionLogSpiel, System.Data.DataTable dtActionLogStaff, System.Data.DataTable dtActionLogFunktionaer, bool CloseAndFix, string SessionKey, int TotalElapsedSeconds, System.Nullable<bool> SRConfirmed, object userState) {
            if ((this.onBeginSyncGameDelegate == null)) {
                this.onBeginSyncGameDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSyncGame);
            }
            if ((this.onEndSyncGameDelegate == null)) {
                this.onEndSyncGameDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSyncGame);
            }
            if ((this.onSyncGameCompletedDelegate == null)) {
                this.onSyncGameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncGameCompleted);
            }
            base.InvokeAsync(this.onBeginSyncGameDelegate, new object[] {
                        SyncClientId,
                        LoginGuid,
                        SpielId,
                        ManagedTeamIdHeim,
                        ManagedTeamIdGast,
                        CurrentPhaseTypeId,
                        CurrentSegmentId,
                        dtActionLogSpieler,
                        dtActionLogTorwart,
                        dtActionLogSpiel,
                        dtActionLogStaff,
                        dtActionLogFunktionaer,
                        CloseAndFix,
                        SessionKey,
                        TotalElapsedSeconds,
                        SRConfirmed}, this.onEndSyncGameDelegate, this.onSyncGameCompletedDelegate, userState);
        }
        
        public bool UpdateActionTickResult(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, System.Data.DataTable dtActionTickResult, string SessionKey) {
            return base.Channel.UpdateActionTickResult(SyncClientId, LoginGuid, SpielId, dtActionTickResult, SessionKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateActionTickResult(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, System.Data.DataTable dtActionTickResult, string SessionKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateActionTickResult(SyncClientId, LoginGuid, SpielId, dtActionTickResult, SessionKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateActionTickResult(System.IAsyncResult result) {
            return base.Channel.EndUpdateActionTickResult(result);
        }
        
        private System.IAsyncResult OnBeginUpdateActionTickResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncClientId = ((System.Guid)(inValues[0]));
            System.Guid LoginGuid = ((System.Guid)(inValues[1]));
            int SpielId = ((int)(inValues[2]));
            System.Data.DataTable dtActionTickResult = ((System.Data.DataTable)(inValues[3]));
            string SessionKey = ((string)(inValues[4]));
            return this.BeginUpdateActionTickResult(SyncClientId, LoginGuid, SpielId, dtActionTickResult, SessionKey, callback, asyncState);
        }
        
        private object[] OnEndUpdateActionTickResult(System.IAsyncResult result) {
            bool retVal = this.EndUpdateActionTickResult(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateActionTickResultCompleted(object state) {
            if ((this.UpdateActionTickResultCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateActionTickResultCompleted(this, new UpdateActionTickResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateActionTickResultAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, System.Data.DataTable dtActionTickResult, string SessionKey) {
            this.UpdateActionTickResultAsync(SyncClientId, LoginGuid, SpielId, dtActionTickResult, SessionKey, null);
        }
        
        public void UpdateActionTickResultAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, System.Data.DataTable dtActionTickResult, string SessionKey, object userState) {
            if ((this.onBeginUpdateActionTickResultDelegate == null)) {
                this.onBeginUpdateActionTickResultDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginUpdateActionTickResult);
            }
            if ((this.onEndUpdateActionTickResultDelegate == null)) {
                this.onEndUpdateActionTickResultDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndUpdateActionTickResult);
            }
            if ((this.onUpdateActionTickResultCompletedDelegate == null)) {
                this.onUpdateActionTickResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateActionTickResultCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateActionTickResultDelegate, new object[] {
                        SyncClientId,
                        LoginGuid,
                        SpielId,
                        dtActionTickResult,
                        SessionKey}, this.onEndUpdateActionTickResultDelegate, this.onUpdateActionTickResultCompletedDelegate, userState);
        }
        
        public void SendSpielStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int CurrentSpielStatus, int CurrentPhaseTypeId, int CurrentSegmentId, string SessionKey, int TotalElapsedSeconds, System.Nullable<int> HZHeim, System.Nullable<int> HZGast) {
            base.Channel.SendSpielStatus(SyncClientId, LoginGuid, SpielId, CurrentSpielStatus, CurrentPhaseTypeId, CurrentSegmentId, SessionKey, TotalElapsedSeconds, HZHeim, HZGast);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendSpielStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int CurrentSpielStatus, int CurrentPhaseTypeId, int CurrentSegmentId, string SessionKey, int TotalElapsedSeconds, System.Nullable<int> HZHeim, System.Nullable<int> HZGast, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendSpielStatus(SyncClientId, LoginGuid, SpielId, CurrentSpielStatus, CurrentPhaseTypeId, CurrentSegmentId, SessionKey, TotalElapsedSeconds, HZHeim, HZGast, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSendSpielStatus(System.IAsyncResult result) {
            base.Channel.EndSendSpielStatus(result);
        }
        
        private System.IAsyncResult OnBeginSendSpielStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncClientId = ((System.Guid)(inValues[0]));
            System.Guid LoginGuid = ((System.Guid)(inValues[1]));
            int SpielId = ((int)(inValues[2]));
            int CurrentSpielStatus = ((int)(inValues[3]));
            int CurrentPhaseTypeId = ((int)(inValues[4]));
            int CurrentSegmentId = ((int)(inValues[5]));
            string SessionKey = ((string)(inValues[6]));
            int TotalElapsedSeconds = ((int)(inValues[7]));
            System.Nullable<int> HZHeim = ((System.Nullable<int>)(inValues[8]));
            System.Nullable<int> HZGast = ((System.Nullable<int>)(inValues[9]));
            return this.BeginSendSpielStatus(SyncClientId, LoginGuid, SpielId, CurrentSpielStatus, CurrentPhaseTypeId, CurrentSegmentId, SessionKey, TotalElapsedSeconds, HZHeim, HZGast, callback, asyncState);
        }
        
        private object[] OnEndSendSpielStatus(System.IAsyncResult result) {
            this.EndSendSpielStatus(result);
            return null;
        }
        
        private void OnSendSpielStatusCompleted(object state) {
            if ((this.SendSpielStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendSpielStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendSpielStatusAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int CurrentSpielStatus, int CurrentPhaseTypeId, int CurrentSegmentId, string SessionKey, int TotalElapsedSeconds, System.Nullable<int> HZHeim, System.Nullable<int> HZGast) {
            this.SendSpielStatusAsync(SyncClientId, LoginGuid, SpielId, CurrentSpielStatus, CurrentPhaseTypeId, CurrentSegmentId, SessionKey, TotalElapsedSeconds, HZHeim, HZGast, null);
        }
        
        public void SendSpielStatusAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, int CurrentSpielStatus, int CurrentPhaseTypeId, int CurrentSegmentId, string SessionKey, int TotalElapsedSeconds, System.Nullable<int> HZHeim, System.Nullable<int> HZGast, object userState) {
            if ((this.onBeginSendSpielStatusDelegate == null)) {
                this.onBeginSendSpielStatusDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendSpielStatus);
            }
            if ((this.onEndSendSpielStatusDelegate == null)) {
                this.onEndSendSpielStatusDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendSpielStatus);
            }
            if ((this.onSendSpielStatusCompletedDelegate == null)) {
                this.onSendSpielStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendSpielStatusCompleted);
            }
            base.InvokeAsync(this.onBeginSendSpielStatusDelegate, new object[] {
                        SyncClientId,
                        LoginGuid,
                        SpielId,
                        CurrentSpielStatus,
                        CurrentPhaseTypeId,
                        CurrentSegmentId,
                        SessionKey,
                        TotalElapsedSeconds,
                        HZHeim,
                        HZGast}, this.onEndSendSpielStatusDelegate, this.onSendSpielStatusCompletedDelegate, userState);
        }

        public void SendSpielHeaderInfo(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, int ToreHeim, int ToreGast, System.Nullable<int> HZHeim, System.Nullable<int> HZGast) {
            base.Channel.SendSpielHeaderInfo(SyncClientId, LoginGuid, SpielId, SessionKey, ToreHeim, ToreGast, HZHeim, HZGast);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendSpielHeaderInfo(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, int ToreHeim, int ToreGast, System.Nullable<int> HZHeim, System.Nullable<int> HZGast, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendSpielHeaderInfo(SyncClientId, LoginGuid, SpielId, SessionKey, ToreHeim, ToreGast, HZHeim, HZGast, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSendSpielHeaderInfo(System.IAsyncResult result) {
            base.Channel.EndSendSpielHeaderInfo(result);
        }
        
        private System.IAsyncResult OnBeginSendSpielHeaderInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncClientId = ((System.Guid)(inValues[0]));
            System.Guid LoginGuid = ((System.Guid)(inValues[1]));
            int SpielId = ((int)(inValues[2]));
            string SessionKey = ((string)(inValues[3]));
            int ToreHeim = ((int)(inValues[4]));
            int ToreGast = ((int)(inValues[5]));
            System.Nullable<int> HZHeim = ((System.Nullable<int>)(inValues[6]));
            System.Nullable<int> HZGast = ((System.Nullable<int>)(inValues[7]));
            return this.BeginSendSpielHeaderInfo(SyncClientId, LoginGuid, SpielId, SessionKey, ToreHeim, ToreGast, HZHeim, HZGast, callback, asyncState);
        }
        
        private object[] OnEndSendSpielHeaderInfo(System.IAsyncResult result) {
            this.EndSendSpielHeaderInfo(result);
            return null;
        }
        
        private void OnSendSpielHeaderInfoCompleted(object state) {
            if ((this.SendSpielHeaderInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendSpielHeaderInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendSpielHeaderInfoAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, int ToreHeim, int ToreGast, System.Nullable<int> HZHeim, System.Nullable<int> HZGast) {
            this.SendSpielHeaderInfoAsync(SyncClientId, LoginGuid, SpielId, SessionKey, ToreHeim, ToreGast, HZHeim, HZGast, null);
        }
        
        public void SendSpielHeaderInfoAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, int ToreHeim, int ToreGast, System.Nullable<int> HZHeim, System.Nullable<int> HZGast, object userState) {
            if ((this.onBeginSendSpielHeaderInfoDelegate == null)) {
                this.onBeginSendSpielHeaderInfoDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendSpielHeaderInfo);
            }
            if ((this.onEndSendSpielHeaderInfoDelegate == null)) {
                this.onEndSendSpielHeaderInfoDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendSpielHeaderInfo);
            }
            if ((this.onSendSpielHeaderInfoCompletedDelegate == null)) {
                this.onSendSpielHeaderInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendSpielHeaderInfoCompleted);
            }
            base.InvokeAsync(this.onBeginSendSpielHeaderInfoDelegate, new object[] {
                        SyncClientId,
                        LoginGuid,
                        SpielId,
                        SessionKey,
                        ToreHeim,
                        ToreGast,
                        HZHeim,
                        HZGast}, this.onEndSendSpielHeaderInfoDelegate, this.onSendSpielHeaderInfoCompletedDelegate, userState);
        }

        public void SendLiveTickerStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, bool LiveTickerEnabled) {
            base.Channel.SendLiveTickerStatus(SyncClientId, LoginGuid, SpielId, SessionKey, LiveTickerEnabled);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendLiveTickerStatus(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, bool LiveTickerEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendLiveTickerStatus(SyncClientId, LoginGuid, SpielId, SessionKey, LiveTickerEnabled, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSendLiveTickerStatus(System.IAsyncResult result) {
            base.Channel.EndSendLiveTickerStatus(result);
        }
        
        private System.IAsyncResult OnBeginSendLiveTickerStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncClientId = ((System.Guid)(inValues[0]));
            System.Guid LoginGuid = ((System.Guid)(inValues[1]));
            int SpielId = ((int)(inValues[2]));
            string SessionKey = ((string)(inValues[3]));
            bool LiveTickerEnabled = ((bool)(inValues[4]));
            return this.BeginSendLiveTickerStatus(SyncClientId, LoginGuid, SpielId, SessionKey, LiveTickerEnabled, callback, asyncState);
        }
        
        private object[] OnEndSendLiveTickerStatus(System.IAsyncResult result) {
            this.EndSendLiveTickerStatus(result);
            return null;
        }
        
        private void OnSendLiveTickerStatusCompleted(object state) {
            if ((this.SendLiveTickerStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendLiveTickerStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendLiveTickerStatusAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, bool LiveTickerEnabled) {
            this.SendLiveTickerStatusAsync(SyncClientId, LoginGuid, SpielId, SessionKey, LiveTickerEnabled, null);
        }
        
        public void SendLiveTickerStatusAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, string SessionKey, bool LiveTickerEnabled, object userState) {
            if ((this.onBeginSendLiveTickerStatusDelegate == null)) {
                this.onBeginSendLiveTickerStatusDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendLiveTickerStatus);
            }
            if ((this.onEndSendLiveTickerStatusDelegate == null)) {
                this.onEndSendLiveTickerStatusDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendLiveTickerStatus);
            }
            if ((this.onSendLiveTickerStatusCompletedDelegate == null)) {
                this.onSendLiveTickerStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendLiveTickerStatusCompleted);
            }
            base.InvokeAsync(this.onBeginSendLiveTickerStatusDelegate, new object[] {
                        SyncClientId,
                        LoginGuid,
                        SpielId,
                        SessionKey,
                        LiveTickerEnabled}, this.onEndSendLiveTickerStatusDelegate, this.onSendLiveTickerStatusCompletedDelegate, userState);
        }

        public LT.Client.SyncServer.LiveTickerControllerCheck LoadLiveTickerController(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, bool LTEnabled) {
            return base.Channel.LoadLiveTickerController(SyncClientId, LoginGuid, SpielId, LTEnabled);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadLiveTickerController(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, bool LTEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadLiveTickerController(SyncClientId, LoginGuid, SpielId, LTEnabled, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LT.Client.SyncServer.LiveTickerControllerCheck EndLoadLiveTickerController(System.IAsyncResult result) {
            return base.Channel.EndLoadLiveTickerController(result);
        }
        
        private System.IAsyncResult OnBeginLoadLiveTickerController(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncClientId = ((System.Guid)(inValues[0]));
            System.Guid LoginGuid = ((System.Guid)(inValues[1]));
            int SpielId = ((int)(inValues[2]));
            bool LTEnabled = ((bool)(inValues[3]));
            return this.BeginLoadLiveTickerController(SyncClientId, LoginGuid, SpielId, LTEnabled, callback, asyncState);
        }
        
        private object[] OnEndLoadLiveTickerController(System.IAsyncResult result) {
            LT.Client.SyncServer.LiveTickerControllerCheck retVal = this.EndLoadLiveTickerController(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadLiveTickerControllerCompleted(object state) {
            if ((this.LoadLiveTickerControllerCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadLiveTickerControllerCompleted(this, new LoadLiveTickerControllerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadLiveTickerControllerAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, bool LTEnabled) {
            this.LoadLiveTickerControllerAsync(SyncClientId, LoginGuid, SpielId, LTEnabled, null);
        }
        
        public void LoadLiveTickerControllerAsync(System.Guid SyncClientId, System.Guid LoginGuid, int SpielId, bool LTEnabled, object userState) {
            if ((this.onBeginLoadLiveTickerControllerDelegate == null)) {
                this.onBeginLoadLiveTickerControllerDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginLoadLiveTickerController);
            }
            if ((this.onEndLoadLiveTickerControllerDelegate == null)) {
                this.onEndLoadLiveTickerControllerDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndLoadLiveTickerController);
            }
            if ((this.onLoadLiveTickerControllerCompletedDelegate == null)) {
                this.onLoadLiveTickerControllerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadLiveTickerControllerCompleted);
            }
            base.InvokeAsync(this.onBeginLoadLiveTickerControllerDelegate, new object[] {
                        SyncClientId,
                        LoginGuid,
                        SpielId,
                        LTEnabled}, this.onEndLoadLiveTickerControllerDelegate, this.onLoadLiveTickerControllerCompletedDelegate, userState);
        }

        public long SendTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long EntryId, int ToreTotalHeim, int ToreTotalGast, int TotalToreHeim, int TotalToreGast) {
            return base.Channel.SendTick(SpielId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, EntryId, ToreTotalHeim, ToreTotalGast, TotalToreHeim, TotalToreGast);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long EntryId, int ToreTotalHeim, int ToreTotalGast, int TotalToreHeim, int TotalToreGast, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendTick(SpielId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, EntryId, ToreTotalHeim, ToreTotalGast, TotalToreHeim, TotalToreGast, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndSendTick(System.IAsyncResult result) {
            return base.Channel.EndSendTick(result);
        }
        
        private System.IAsyncResult OnBeginSendTick(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int SpielId = ((int)(inValues[0]));
            System.Nullable<int> Spielerid = ((System.Nullable<int>)(inValues[1]));
            System.Nullable<int> TorhueterId = ((System.Nullable<int>)(inValues[2]));
            int TeamId = ((int)(inValues[3]));
            System.Nullable<int> ActionId = ((System.Nullable<int>)(inValues[4]));
            int TotalSeconds = ((int)(inValues[5]));
            string LTSessionKey = ((string)(inValues[6]));
            long EntryId = ((long)(inValues[7]));
            int ToreTotalHeim = ((int)(inValues[8]));
            int ToreTotalGast = ((int)(inValues[9]));
            int TotalToreHeim = ((int)(inValues[10]));
            int TotalToreGast = ((int)(inValues[11]));
            return this.BeginSendTick(SpielId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, EntryId, ToreTotalHeim, ToreTotalGast, TotalToreHeim, TotalToreGast, callback, asyncState);
        }
        
        private object[] OnEndSendTick(System.IAsyncResult result) {
            long retVal = this.EndSendTick(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendTickCompleted(object state) {
            if ((this.SendTickCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendTickCompleted(this, new SendTickCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendTickAsync(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long EntryId, int ToreTotalHeim, int ToreTotalGast, int TotalToreHeim, int TotalToreGast) {
            this.SendTickAsync(SpielId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, EntryId, ToreTotalHeim, ToreTotalGast, TotalToreHeim, TotalToreGast, null);
        }
        
        public void SendTickAsync(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long EntryId, int ToreTotalHeim, int ToreTotalGast, int TotalToreHeim, int TotalToreGast, object userState) {
            if ((this.onBeginSendTickDelegate == null)) {
                this.onBeginSendTickDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendTick);
            }
            if ((this.onEndSendTickDelegate == null)) {
                this.onEndSendTickDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendTick);
            }
            if ((this.onSendTickCompletedDelegate == null)) {
                this.onSendTickCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendTickCompleted);
            }
            base.InvokeAsync(this.onBeginSendTickDelegate, new object[] {
                        SpielId,
                        Spielerid,
                        TorhueterId,
                        TeamId,
                        ActionId,
                        TotalSeconds,
                        LTSessionKey,
                        EntryId,
                        ToreTotalHeim,
                        ToreTotalGast,
                        TotalToreHeim,
                        TotalToreGast}, this.onEndSendTickDelegate, this.onSendTickCompletedDelegate, userState);
        }
        
        public long RemoveTick(int SpielId, long LCEntryId, int ToreTotalHeim, int ToreTotalGast) {
            return base.Channel.RemoveTick(SpielId, LCEntryId, ToreTotalHeim, ToreTotalGast);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveTick(int SpielId, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveTick(SpielId, LCEntryId, ToreTotalHeim, ToreTotalGast, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndRemoveTick(System.IAsyncResult result) {
            return base.Channel.EndRemoveTick(result);
        }
        
        private System.IAsyncResult OnBeginRemoveTick(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int SpielId = ((int)(inValues[0]));
            long LCEntryId = ((long)(inValues[1]));
            int ToreTotalHeim = ((int)(inValues[2]));
            int ToreTotalGast = ((int)(inValues[3]));
            return this.BeginRemoveTick(SpielId, LCEntryId, ToreTotalHeim, ToreTotalGast, callback, asyncState);
        }
        
        private object[] OnEndRemoveTick(System.IAsyncResult result) {
            long retVal = this.EndRemoveTick(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveTickCompleted(object state) {
            if ((this.RemoveTickCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveTickCompleted(this, new RemoveTickCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveTickAsync(int SpielId, long LCEntryId, int ToreTotalHeim, int ToreTotalGast) {
            this.RemoveTickAsync(SpielId, LCEntryId, ToreTotalHeim, ToreTotalGast, null);
        }
        
        public void RemoveTickAsync(int SpielId, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, object userState) {
            if ((this.onBeginRemoveTickDelegate == null)) {
                this.onBeginRemoveTickDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginRemoveTick);
            }
            if ((this.onEndRemoveTickDelegate == null)) {
                this.onEndRemoveTickDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndRemoveTick);
            }
            if ((this.onRemoveTickCompletedDelegate == null)) {
                this.onRemoveTickCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveTickCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveTickDelegate, new object[] {
                        SpielId,
                        LCEntryId,
                        ToreTotalHeim,
                        ToreTotalGast}, this.onEndRemoveTickDelegate, this.onRemoveTickCompletedDelegate, userState);
        }
        
        public long UpdateTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, bool bRemove) {
            return base.Channel.UpdateTick(SpielId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, LCEntryId, ToreTotalHeim, ToreTotalGast, bRemove);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateTick(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, bool bRemove, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateTick(SpielId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, LCEntryId, ToreTotalHeim, ToreTotalGast, bRemove, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndUpdateTick(System.IAsyncResult result) {
            return base.Channel.EndUpdateTick(result);
        }
        
        private System.IAsyncResult OnBeginUpdateTick(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int SpielId = ((int)(inValues[0]));
            System.Nullable<int> Spielerid = ((System.Nullable<int>)(inValues[1]));
            System.Nullable<int> TorhueterId = ((System.Nullable<int>)(inValues[2]));
            int TeamId = ((int)(inValues[3]));
            System.Nullable<int> ActionId = ((System.Nullable<int>)(inValues[4]));
            int TotalSeconds = ((int)(inValues[5]));
            string LTSessionKey = ((string)(inValues[6]));
            long LCEntryId = ((long)(inValues[7]));
            int ToreTotalHeim = ((int)(inValues[8]));
            int ToreTotalGast = ((int)(inValues[9]));
            bool bRemove = ((bool)(inValues[10]));
            return this.BeginUpdateTick(SpielId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, LCEntryId, ToreTotalHeim, ToreTotalGast, bRemove, callback, asyncState);
        }
        
        private object[] OnEndUpdateTick(System.IAsyncResult result) {
            long retVal = this.EndUpdateTick(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateTickCompleted(object state) {
            if ((this.UpdateTickCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateTickCompleted(this, new UpdateTickCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateTickAsync(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, bool bRemove) {
            this.UpdateTickAsync(SpielId, Spielerid, TorhueterId, TeamId, ActionId, TotalSeconds, LTSessionKey, LCEntryId, ToreTotalHeim, ToreTotalGast, bRemove, null);
        }
        
        public void UpdateTickAsync(int SpielId, System.Nullable<int> Spielerid, System.Nullable<int> TorhueterId, int TeamId, System.Nullable<int> ActionId, int TotalSeconds, string LTSessionKey, long LCEntryId, int ToreTotalHeim, int ToreTotalGast, bool bRemove, object userState) {
            if ((this.onBeginUpdateTickDelegate == null)) {
                this.onBeginUpdateTickDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginUpdateTick);
            }
            if ((this.onEndUpdateTickDelegate == null)) {
                this.onEndUpdateTickDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndUpdateTick);
            }
            if ((this.onUpdateTickCompletedDelegate == null)) {
                this.onUpdateTickCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTickCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateTickDelegate, new object[] {
                        SpielId,
                        Spielerid,
                        TorhueterId,
                        TeamId,
                        ActionId,
                        TotalSeconds,
                        LTSessionKey,
                        LCEntryId,
                        ToreTotalHeim,
                        ToreTotalGast,
                        bRemove}, this.onEndUpdateTickDelegate, this.onUpdateTickCompletedDelegate, userState);
        }

        public void SendManuellSpieler(System.Data.DataTable Spieler, int TeamId) {
            base.Channel.SendManuellSpieler(Spieler, TeamId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendManuellSpieler(System.Data.DataTable Spieler, int TeamId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendManuellSpieler(Spieler, TeamId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSendManuellSpieler(System.IAsyncResult result) {
            base.Channel.EndSendManuellSpieler(result);
        }
        
        private System.IAsyncResult OnBeginSendManuellSpieler(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Data.DataTable Spieler = ((System.Data.DataTable)(inValues[0]));
            int TeamId = ((int)(inValues[1]));
            return this.BeginSendManuellSpieler(Spieler, TeamId, callback, asyncState);
        }
        
        private object[] OnEndSendManuellSpieler(System.IAsyncResult result) {
            this.EndSendManuellSpieler(result);
            return null;
        }
        
        private void OnSendManuellSpielerCompleted(object state) {
            if ((this.SendManuellSpielerCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendManuellSpielerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendManuellSpielerAsync(System.Data.DataTable Spieler, int TeamId) {
            this.SendManuellSpielerAsync(Spieler, TeamId, null);
        }
        
        public void SendManuellSpielerAsync(System.Data.DataTable Spieler, int TeamId, object userState) {
            if ((this.onBeginSendManuellSpielerDelegate == null)) {
                this.onBeginSendManuellSpielerDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendManuellSpieler);
            }
            if ((this.onEndSendManuellSpielerDelegate == null)) {
                this.onEndSendManuellSpielerDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendManuellSpieler);
            }
            if ((this.onSendManuellSpielerCompletedDelegate == null)) {
                this.onSendManuellSpielerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendManuellSpielerCompleted);
            }
            base.InvokeAsync(this.onBeginSendManuellSpielerDelegate, new object[] {
                        Spieler,
                        TeamId}, this.onEndSendManuellSpielerDelegate, this.onSendManuellSpielerCompletedDelegate, userState);
        }
        
        public void RemoveManuellSpieler(int SpielerId, int TeamId) {
            base.Channel.RemoveManuellSpieler(SpielerId, TeamId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveManuellSpieler(int SpielerId, int TeamId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveManuellSpieler(SpielerId, TeamId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveManuellSpieler(System.IAsyncResult result) {
            base.Channel.EndRemoveManuellSpieler(result);
        }
        
        private System.IAsyncResult OnBeginRemoveManuellSpieler(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int SpielerId = ((int)(inValues[0]));
            int TeamId = ((int)(inValues[1]));
            return this.BeginRemoveManuellSpieler(SpielerId, TeamId, callback, asyncState);
        }
        
        private object[] OnEndRemoveManuellSpieler(System.IAsyncResult result) {
            this.EndRemoveManuellSpieler(result);
            return null;
        }
        
        private void OnRemoveManuellSpielerCompleted(object state) {
            if ((this.RemoveManuellSpielerCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveManuellSpielerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveManuellSpielerAsync(int SpielerId, int TeamId) {
            this.RemoveManuellSpielerAsync(SpielerId, TeamId, null);
        }
        
        public void RemoveManuellSpielerAsync(int SpielerId, int TeamId, object userState) {
            if ((this.onBeginRemoveManuellSpielerDelegate == null)) {
                this.onBeginRemoveManuellSpielerDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginRemoveManuellSpieler);
            }
            if ((this.onEndRemoveManuellSpielerDelegate == null)) {
                this.onEndRemoveManuellSpielerDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndRemoveManuellSpieler);
            }
            if ((this.onRemoveManuellSpielerCompletedDelegate == null)) {
                this.onRemoveManuellSpielerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveManuellSpielerCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveManuellSpielerDelegate, new object[] {
                        SpielerId,
                        TeamId}, this.onEndRemoveManuellSpielerDelegate, this.onRemoveManuellSpielerCompletedDelegate, userState);
        }
        
        public LT.Client.SyncServer.sp_LT_GetOpenGamesByVenueForLocalCacheResult[] GetActiveGamesForLocalSync(System.Guid LoginId, int VenueId) {
            return base.Channel.GetActiveGamesForLocalSync(LoginId, VenueId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActiveGamesForLocalSync(System.Guid LoginId, int VenueId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveGamesForLocalSync(LoginId, VenueId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LT.Client.SyncServer.sp_LT_GetOpenGamesByVenueForLocalCacheResult[] EndGetActiveGamesForLocalSync(System.IAsyncResult result) {
            return base.Channel.EndGetActiveGamesForLocalSync(result);
        }
        
        private System.IAsyncResult OnBeginGetActiveGamesForLocalSync(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid LoginId = ((System.Guid)(inValues[0]));
            int VenueId = ((int)(inValues[1]));
            return this.BeginGetActiveGamesForLocalSync(LoginId, VenueId, callback, asyncState);
        }
        
        private object[] OnEndGetActiveGamesForLocalSync(System.IAsyncResult result) {
            LT.Client.SyncServer.sp_LT_GetOpenGamesByVenueForLocalCacheResult[] retVal = this.EndGetActiveGamesForLocalSync(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActiveGamesForLocalSyncCompleted(object state) {
            if ((this.GetActiveGamesForLocalSyncCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveGamesForLocalSyncCompleted(this, new GetActiveGamesForLocalSyncCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActiveGamesForLocalSyncAsync(System.Guid LoginId, int VenueId) {
            this.GetActiveGamesForLocalSyncAsync(LoginId, VenueId, null);
        }
        
        public void GetActiveGamesForLocalSyncAsync(System.Guid LoginId, int VenueId, object userState) {
            if ((this.onBeginGetActiveGamesForLocalSyncDelegate == null)) {
                this.onBeginGetActiveGamesForLocalSyncDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetActiveGamesForLocalSync);
            }
            if ((this.onEndGetActiveGamesForLocalSyncDelegate == null)) {
                this.onEndGetActiveGamesForLocalSyncDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetActiveGamesForLocalSync);
            }
            if ((this.onGetActiveGamesForLocalSyncCompletedDelegate == null)) {
                this.onGetActiveGamesForLocalSyncCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveGamesForLocalSyncCompleted);
            }
            base.InvokeAsync(this.onBeginGetActiveGamesForLocalSyncDelegate, new object[] {
                        LoginId,
                        VenueId}, this.onEndGetActiveGamesForLocalSyncDelegate, this.onGetActiveGamesForLocalSyncCompletedDelegate, userState);
        }

        public bool SendSyncSet(System.Guid SyncSetId, int[] DORLERIXSpielIds, System.Guid LoginId) {
            return base.Channel.SendSyncSet(SyncSetId, DORLERIXSpielIds, LoginId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendSyncSet(System.Guid SyncSetId, int[] DORLERIXSpielIds, System.Guid LoginId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendSyncSet(SyncSetId, DORLERIXSpielIds, LoginId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSendSyncSet(System.IAsyncResult result) {
            return base.Channel.EndSendSyncSet(result);
        }
        
        private System.IAsyncResult OnBeginSendSyncSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncSetId = ((System.Guid)(inValues[0]));
            int[] DORLERIXSpielIds = ((int[])(inValues[1]));
            System.Guid LoginId = ((System.Guid)(inValues[2]));
            return this.BeginSendSyncSet(SyncSetId, DORLERIXSpielIds, LoginId, callback, asyncState);
        }
        
        private object[] OnEndSendSyncSet(System.IAsyncResult result) {
            bool retVal = this.EndSendSyncSet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendSyncSetCompleted(object state) {
            if ((this.SendSyncSetCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendSyncSetCompleted(this, new SendSyncSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendSyncSetAsync(System.Guid SyncSetId, int[] DORLERIXSpielIds, System.Guid LoginId) {
            this.SendSyncSetAsync(SyncSetId, DORLERIXSpielIds, LoginId, null);
        }
        
        public void SendSyncSetAsync(System.Guid SyncSetId, int[] DORLERIXSpielIds, System.Guid LoginId, object userState) {
            if ((this.onBeginSendSyncSetDelegate == null)) {
                this.onBeginSendSyncSetDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginSendSyncSet);
            }
            if ((this.onEndSendSyncSetDelegate == null)) {
                this.onEndSendSyncSetDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndSendSyncSet);
            }
            if ((this.onSendSyncSetCompletedDelegate == null)) {
                this.onSendSyncSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendSyncSetCompleted);
            }
            base.InvokeAsync(this.onBeginSendSyncSetDelegate, new object[] {
                        SyncSetId,
                        DORLERIXSpielIds,
                        LoginId}, this.onEndSendSyncSetDelegate, this.onSendSyncSetCompletedDelegate, userState);
        }
        
        public bool RemoveSyncSet(System.Guid SyncSetId, System.Guid LoginId) {
            return base.Channel.RemoveSyncSet(SyncSetId, LoginId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveSyncSet(System.Guid SyncSetId, System.Guid LoginId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveSyncSet(SyncSetId, LoginId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRemoveSyncSet(System.IAsyncResult result) {
            return base.Channel.EndRemoveSyncSet(result);
        }
        
        private System.IAsyncResult OnBeginRemoveSyncSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid SyncSetId = ((System.Guid)(inValues[0]));
            System.Guid LoginId = ((System.Guid)(inValues[1]));
            return this.BeginRemoveSyncSet(SyncSetId, LoginId, callback, asyncState);
        }
        
        private object[] OnEndRemoveSyncSet(System.IAsyncResult result) {
            bool retVal = this.EndRemoveSyncSet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveSyncSetCompleted(object state) {
            if ((this.RemoveSyncSetCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveSyncSetCompleted(this, new RemoveSyncSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveSyncSetAsync(System.Guid SyncSetId, System.Guid LoginId) {
            this.RemoveSyncSetAsync(SyncSetId, LoginId, null);
        }
        
        public void RemoveSyncSetAsync(System.Guid SyncSetId, System.Guid LoginId, object userState) {
            if ((this.onBeginRemoveSyncSetDelegate == null)) {
                this.onBeginRemoveSyncSetDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginRemoveSyncSet);
            }
            if ((this.onEndRemoveSyncSetDelegate == null)) {
                this.onEndRemoveSyncSetDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndRemoveSyncSet);
            }
            if ((this.onRemoveSyncSetCompletedDelegate == null)) {
                this.onRemoveSyncSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveSyncSetCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveSyncSetDelegate, new object[] {
                        SyncSetId,
                        LoginId}, this.onEndRemoveSyncSetDelegate, this.onRemoveSyncSetCompletedDelegate, userState);
        }
        
        public Microsoft.Synchronization.Data.SyncContext ApplyChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, System.Data.DataSet dataSet, Microsoft.Synchronization.Data.SyncSession syncSession) {
            return base.Channel.ApplyChanges(groupMetadata, dataSet, syncSession);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginApplyChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, System.Data.DataSet dataSet, Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyChanges(groupMetadata, dataSet, syncSession, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Microsoft.Synchronization.Data.SyncContext EndApplyChanges(System.IAsyncResult result) {
            return base.Channel.EndApplyChanges(result);
        }
        
        private System.IAsyncResult OnBeginApplyChanges(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata = ((Microsoft.Synchronization.Data.SyncGroupMetadata)(inValues[0]));
            System.Data.DataSet dataSet = ((System.Data.DataSet)(inValues[1]));
            Microsoft.Synchronization.Data.SyncSession syncSession = ((Microsoft.Synchronization.Data.SyncSession)(inValues[2]));
            return this.BeginApplyChanges(groupMetadata, dataSet, syncSession, callback, asyncState);
        }
        
        private object[] OnEndApplyChanges(System.IAsyncResult result) {
            Microsoft.Synchronization.Data.SyncContext retVal = this.EndApplyChanges(result);
            return new object[] {
                    retVal};
        }
        
        private void OnApplyChangesCompleted(object state) {
            if ((this.ApplyChangesCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.ApplyChangesCompleted(this, new ApplyChangesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApplyChangesAsync(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, System.Data.DataSet dataSet, Microsoft.Synchronization.Data.SyncSession syncSession) {
            this.ApplyChangesAsync(groupMetadata, dataSet, syncSession, null);
        }
        
        public void ApplyChangesAsync(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, System.Data.DataSet dataSet, Microsoft.Synchronization.Data.SyncSession syncSession, object userState) {
            if ((this.onBeginApplyChangesDelegate == null)) {
                this.onBeginApplyChangesDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginApplyChanges);
            }
            if ((this.onEndApplyChangesDelegate == null)) {
                this.onEndApplyChangesDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndApplyChanges);
            }
            if ((this.onApplyChangesCompletedDelegate == null)) {
                this.onApplyChangesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplyChangesCompleted);
            }
            base.InvokeAsync(this.onBeginApplyChangesDelegate, new object[] {
                        groupMetadata,
                        dataSet,
                        syncSession}, this.onEndApplyChangesDelegate, this.onApplyChangesCompletedDelegate, userState);
        }
        
        public Microsoft.Synchronization.Data.SyncContext GetChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, Microsoft.Synchronization.Data.SyncSession syncSession) {
            return base.Channel.GetChanges(groupMetadata, syncSession);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetChanges(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChanges(groupMetadata, syncSession, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Microsoft.Synchronization.Data.SyncContext EndGetChanges(System.IAsyncResult result) {
            return base.Channel.EndGetChanges(result);
        }
        
        private System.IAsyncResult OnBeginGetChanges(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata = ((Microsoft.Synchronization.Data.SyncGroupMetadata)(inValues[0]));
            Microsoft.Synchronization.Data.SyncSession syncSession = ((Microsoft.Synchronization.Data.SyncSession)(inValues[1]));
            return this.BeginGetChanges(groupMetadata, syncSession, callback, asyncState);
        }
        
        private object[] OnEndGetChanges(System.IAsyncResult result) {
            Microsoft.Synchronization.Data.SyncContext retVal = this.EndGetChanges(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetChangesCompleted(object state) {
            if ((this.GetChangesCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetChangesCompleted(this, new GetChangesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetChangesAsync(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, Microsoft.Synchronization.Data.SyncSession syncSession) {
            this.GetChangesAsync(groupMetadata, syncSession, null);
        }
        
        public void GetChangesAsync(Microsoft.Synchronization.Data.SyncGroupMetadata groupMetadata, Microsoft.Synchronization.Data.SyncSession syncSession, object userState) {
            if ((this.onBeginGetChangesDelegate == null)) {
                this.onBeginGetChangesDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetChanges);
            }
            if ((this.onEndGetChangesDelegate == null)) {
                this.onEndGetChangesDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetChanges);
            }
            if ((this.onGetChangesCompletedDelegate == null)) {
                this.onGetChangesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChangesCompleted);
            }
            base.InvokeAsync(this.onBeginGetChangesDelegate, new object[] {
                        groupMetadata,
                        syncSession}, this.onEndGetChangesDelegate, this.onGetChangesCompletedDelegate, userState);
        }
        
        public Microsoft.Synchronization.Data.SyncSchema GetSchema(string[] tableNames, Microsoft.Synchronization.Data.SyncSession syncSession) {
            return base.Channel.GetSchema(tableNames, syncSession);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSchema(string[] tableNames, Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSchema(tableNames, syncSession, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Microsoft.Synchronization.Data.SyncSchema EndGetSchema(System.IAsyncResult result) {
            return base.Channel.EndGetSchema(result);
        }
        
        private System.IAsyncResult OnBeginGetSchema(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] tableNames = ((string[])(inValues[0]));
            Microsoft.Synchronization.Data.SyncSession syncSession = ((Microsoft.Synchronization.Data.SyncSession)(inValues[1]));
            return this.BeginGetSchema(tableNames, syncSession, callback, asyncState);
        }
        
        private object[] OnEndGetSchema(System.IAsyncResult result) {
            Microsoft.Synchronization.Data.SyncSchema retVal = this.EndGetSchema(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSchemaCompleted(object state) {
            if ((this.GetSchemaCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSchemaCompleted(this, new GetSchemaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSchemaAsync(string[] tableNames, Microsoft.Synchronization.Data.SyncSession syncSession) {
            this.GetSchemaAsync(tableNames, syncSession, null);
        }
        
        public void GetSchemaAsync(string[] tableNames, Microsoft.Synchronization.Data.SyncSession syncSession, object userState) {
            if ((this.onBeginGetSchemaDelegate == null)) {
                this.onBeginGetSchemaDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetSchema);
            }
            if ((this.onEndGetSchemaDelegate == null)) {
                this.onEndGetSchemaDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetSchema);
            }
            if ((this.onGetSchemaCompletedDelegate == null)) {
                this.onGetSchemaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSchemaCompleted);
            }
            base.InvokeAsync(this.onBeginGetSchemaDelegate, new object[] {
                        tableNames,
                        syncSession}, this.onEndGetSchemaDelegate, this.onGetSchemaCompletedDelegate, userState);
        }
        
        public Microsoft.Synchronization.Data.SyncServerInfo GetServerInfo(Microsoft.Synchronization.Data.SyncSession syncSession) {
            return base.Channel.GetServerInfo(syncSession);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServerInfo(Microsoft.Synchronization.Data.SyncSession syncSession, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServerInfo(syncSession, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Microsoft.Synchronization.Data.SyncServerInfo EndGetServerInfo(System.IAsyncResult result) {
            return base.Channel.EndGetServerInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetServerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Microsoft.Synchronization.Data.SyncSession syncSession = ((Microsoft.Synchronization.Data.SyncSession)(inValues[0]));
            return this.BeginGetServerInfo(syncSession, callback, asyncState);
        }
        
        private object[] OnEndGetServerInfo(System.IAsyncResult result) {
            Microsoft.Synchronization.Data.SyncServerInfo retVal = this.EndGetServerInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServerInfoCompleted(object state) {
            if ((this.GetServerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServerInfoCompleted(this, new GetServerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServerInfoAsync(Microsoft.Synchronization.Data.SyncSession syncSession) {
            this.GetServerInfoAsync(syncSession, null);
        }
        
        public void GetServerInfoAsync(Microsoft.Synchronization.Data.SyncSession syncSession, object userState) {
            if ((this.onBeginGetServerInfoDelegate == null)) {
                this.onBeginGetServerInfoDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetServerInfo);
            }
            if ((this.onEndGetServerInfoDelegate == null)) {
                this.onEndGetServerInfoDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetServerInfo);
            }
            if ((this.onGetServerInfoCompletedDelegate == null)) {
                this.onGetServerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServerInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetServerInfoDelegate, new object[] {
                        syncSession}, this.onEndGetServerInfoDelegate, this.onGetServerInfoCompletedDelegate, userState);
        }
        
        public LT.Client.SyncServer.LTCommand GetCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId) {
            return base.Channel.GetCommandForClientAndGame(ClientId, DORLERIXSpielId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCommandForClientAndGame(ClientId, DORLERIXSpielId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LT.Client.SyncServer.LTCommand EndGetCommandForClientAndGame(System.IAsyncResult result) {
            return base.Channel.EndGetCommandForClientAndGame(result);
        }
        
        private System.IAsyncResult OnBeginGetCommandForClientAndGame(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid ClientId = ((System.Guid)(inValues[0]));
            int DORLERIXSpielId = ((int)(inValues[1]));
            return this.BeginGetCommandForClientAndGame(ClientId, DORLERIXSpielId, callback, asyncState);
        }
        
        private object[] OnEndGetCommandForClientAndGame(System.IAsyncResult result) {
            LT.Client.SyncServer.LTCommand retVal = this.EndGetCommandForClientAndGame(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCommandForClientAndGameCompleted(object state) {
            if ((this.GetCommandForClientAndGameCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCommandForClientAndGameCompleted(this, new GetCommandForClientAndGameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCommandForClientAndGameAsync(System.Guid ClientId, int DORLERIXSpielId) {
            this.GetCommandForClientAndGameAsync(ClientId, DORLERIXSpielId, null);
        }
        
        public void GetCommandForClientAndGameAsync(System.Guid ClientId, int DORLERIXSpielId, object userState) {
            if ((this.onBeginGetCommandForClientAndGameDelegate == null)) {
                this.onBeginGetCommandForClientAndGameDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginGetCommandForClientAndGame);
            }
            if ((this.onEndGetCommandForClientAndGameDelegate == null)) {
                this.onEndGetCommandForClientAndGameDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndGetCommandForClientAndGame);
            }
            if ((this.onGetCommandForClientAndGameCompletedDelegate == null)) {
                this.onGetCommandForClientAndGameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommandForClientAndGameCompleted);
            }
            base.InvokeAsync(this.onBeginGetCommandForClientAndGameDelegate, new object[] {
                        ClientId,
                        DORLERIXSpielId}, this.onEndGetCommandForClientAndGameDelegate, this.onGetCommandForClientAndGameCompletedDelegate, userState);
        }
        
        public void ConfirmCompletedCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId, System.Guid ActionId) {
            base.Channel.ConfirmCompletedCommandForClientAndGame(ClientId, DORLERIXSpielId, ActionId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginConfirmCompletedCommandForClientAndGame(System.Guid ClientId, int DORLERIXSpielId, System.Guid ActionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConfirmCompletedCommandForClientAndGame(ClientId, DORLERIXSpielId, ActionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndConfirmCompletedCommandForClientAndGame(System.IAsyncResult result) {
            base.Channel.EndConfirmCompletedCommandForClientAndGame(result);
        }
        
        private System.IAsyncResult OnBeginConfirmCompletedCommandForClientAndGame(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid ClientId = ((System.Guid)(inValues[0]));
            int DORLERIXSpielId = ((int)(inValues[1]));
            System.Guid ActionId = ((System.Guid)(inValues[2]));
            return this.BeginConfirmCompletedCommandForClientAndGame(ClientId, DORLERIXSpielId, ActionId, callback, asyncState);
        }
        
        private object[] OnEndConfirmCompletedCommandForClientAndGame(System.IAsyncResult result) {
            this.EndConfirmCompletedCommandForClientAndGame(result);
            return null;
        }
        
        private void OnConfirmCompletedCommandForClientAndGameCompleted(object state) {
            if ((this.ConfirmCompletedCommandForClientAndGameCompleted != null)) {
                System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.ConfirmCompletedCommandForClientAndGameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ConfirmCompletedCommandForClientAndGameAsync(System.Guid ClientId, int DORLERIXSpielId, System.Guid ActionId) {
            this.ConfirmCompletedCommandForClientAndGameAsync(ClientId, DORLERIXSpielId, ActionId, null);
        }
        
        public void ConfirmCompletedCommandForClientAndGameAsync(System.Guid ClientId, int DORLERIXSpielId, System.Guid ActionId, object userState) {
            if ((this.onBeginConfirmCompletedCommandForClientAndGameDelegate == null)) {
                this.onBeginConfirmCompletedCommandForClientAndGameDelegate = new System.ServiceModel.ClientBase<ISyncService>.BeginOperationDelegate(this.OnBeginConfirmCompletedCommandForClientAndGame);
            }
            if ((this.onEndConfirmCompletedCommandForClientAndGameDelegate == null)) {
                this.onEndConfirmCompletedCommandForClientAndGameDelegate = new System.ServiceModel.ClientBase<ISyncService>.EndOperationDelegate(this.OnEndConfirmCompletedCommandForClientAndGame);
            }
            if ((this.onConfirmCompletedCommandForClientAndGameCompletedDelegate == null)) {
                this.onConfirmCompletedCommandForClientAndGameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConfirmCompletedCommandForClientAndGameCompleted);
            }
            base.InvokeAsync(this.onBeginConfirmCompletedCommandForClientAndGameDelegate, new object[] {
                        ClientId,
                        DORLERIXSpielId,
                        ActionId}, this.onEndConfirmCompletedCommandForClientAndGameDelegate, this.onConfirmCompletedCommandForClientAndGameCompletedDelegate, userState);
        }
    }
}
