/*
 * Runs a live-ticker session for the selected game by keeping a locally cached lc_LTController
 * record in step with the sync service and pushing action-log entries to the server as ticks. A
 * load runs either through LoadLTController's async request or through the state worker's
 * synchronous poll, and both end in checkLiveTickerControllerStatus. That method sets the loaded
 * flag, the ticker window and the session key, sends missing ticks and raises the load events.
 * CheckTicker starts the tick worker only when the ticker is valid, loaded, enabled and online;
 * the worker then loops every five seconds over sends, updates, removals and status. The sync
 * client's completion callbacks, wired by initSyncClientEventHandlers, mark log entries as
 * submitted or updated. Flags and timestamps are shared between both workers, the callbacks and
 * the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using static LT.Library.Helper;
using LT.Client.SyncClient;
using LT.Client.LiveTicker;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using LT.Library;
using LT.Library.Events;
using System.Reflection;


namespace LT.Client
{
    class _LTTickController
    {
        /// <summary>
        /// ReloadLTController holds this lock around LoadLTController, which also takes a lock on
        /// the instance itself.
        /// </summary>
        object _LockObj;
        /// <summary>
        /// Guards the check-then-set of m_dtLastStatusUpdate, because status is sent both from the
        /// tick worker loop and from direct callers.
        /// </summary>
        object _ClockLockObj;
        /// <summary>
        /// Replaced by LoadLC, so later work always uses the model passed last.
        /// </summary>
        _LTObjectModel m_oModel;
        /// <summary>
        /// Set by Init. The tick worker and the status send read its elapsed seconds, so Init must
        /// run before either worker starts.
        /// </summary>
        ucClock m_RunningClock;
        /// <summary>
        /// Null until loadLCData runs. The Enabled getter dereferences it, so LoadLC has to succeed
        /// before Enabled is read.
        /// </summary>
        lc_LTController m_LCLTController;
        BackgroundWorker m_LTWorker;
        BackgroundWorker m_StateWorker;
        bool _cLoaded;
        /// <summary>
        /// The tick worker loop tests this flag, not CancellationPending, so clearing it is what
        /// actually stops the loop.
        /// </summary>
        bool _workerRunning;
        /// <summary>
        /// Loop flag for the state worker, used the same way as _workerRunning.
        /// </summary>
        bool _statewatcherRunning;
        /// <summary>
        /// Written only by the state worker: true while the cached record has both dtTickerMin and
        /// dtTickerMax set.
        /// </summary>
        bool _tickerValid;

        /// <summary>
        /// Raised after every load attempt, whether it succeeded, failed or was skipped, and also
        /// by VerfiyLoaded when the controller is already loaded.
        /// </summary>
        internal event EventHandler LiveTickerControllerVerfiyLoadCompleted;
        /// <summary>
        /// Raised only after a non-null check result has been applied and saved.
        /// </summary>
        internal event EventHandler LiveTickerControllerLoadCompleted;
        /// <summary>
        /// Raised by the state worker when _tickerValid flips in either direction.
        /// </summary>
        internal event EventHandler LiveTickerTicksValidChanged;
        /// <summary>
        /// Receives the positive result returned by SendTick for a tick that the server accepted.
        /// </summary>
        internal event ActionLogManipulationEventHandler ActionTickSubmitedToServer;

        /// <summary>
        /// Copied from the last check result, and reset to false whenever a load is restarted or
        /// fails.
        /// </summary>
        internal bool IsOpen { get; set; }
        internal Int32 DelayedClockTotalSecond { get; set; }
        internal LT.Library.Helper.SpielStatus CurrentSpielStatus { get; set; }
        /// <summary>
        /// A sticky switch: SendSpielStatus(null) keeps the current value, while true or false
        /// replaces it.
        /// </summary>
        public bool DoSendSpielStatus { get; set; }
        /// <summary>
        /// Set once the summary upload finishes. A non-forced ReloadLTController only runs when
        /// this is more than two minutes old.
        /// </summary>
        DateTime dtLastCompleteSent = DateTime.MinValue;
        /// <summary>
        /// These two timestamps and dtLastLTLoadStart feed the worker's check for sent ticks that
        /// were never acknowledged.
        /// </summary>
        DateTime dtLastTickSent = DateTime.MinValue;
        DateTime dtLastTickSentArrived = DateTime.MinValue;
        DateTime dtLastLTLoadStart = DateTime.MinValue;

        /// <summary>
        /// Throttles SendSpielStatusToServer; MinValue lets the first call through.
        /// </summary>
        DateTime m_dtLastStatusUpdate = DateTime.MinValue;

        /// <summary>
        /// Starts at 0, so the first LoadLC with a selected game always loads the cached record.
        /// </summary>
        Int32 _LastSpielId;

        /// <summary>
        /// Only wires the DoWork handlers; no worker is started and no cached record is loaded
        /// here.
        /// </summary>
        internal _LTTickController(_LTObjectModel model)
        {
            m_oModel = model;
            _cLoaded = false;
            this.IsOpen = false;

            _LockObj = new object();
            _ClockLockObj = new object();
            this.DoSendSpielStatus = false;
            #region Init Background Worker

            m_LTWorker = new BackgroundWorker();
            m_LTWorker.WorkerSupportsCancellation = true;
            m_LTWorker.DoWork += new DoWorkEventHandler(m_LTWorker_DoWork);
            m_StateWorker = new BackgroundWorker();
            m_StateWorker.WorkerSupportsCancellation = true;
            m_StateWorker.DoWork += new DoWorkEventHandler(m_StateWorker_DoWork);
            #endregion
        }


        /// <summary>
        /// The getter treats a null value as false. The setter reports to the server first and
        /// ignores any failure, then stores and persists the value locally, so the local flag
        /// changes even when the server call fails.
        /// </summary>
        internal Boolean Enabled
        {
            get
            {
                return m_LCLTController.bLiveTickerEnabled.GetValueOrDefault();
            }
            set
            {
                try
                {
                    m_oModel.SyncServiceClient.SendLiveTickerStatusAsync(m_oModel.SyncClientId, m_oModel.LoggedInUser.LoginId, m_oModel.SelectedGame.DORLERIXSpielId, this.LTSessionKey, value);
                }
                catch { }
                m_LCLTController.bLiveTickerEnabled = value;
                this.SaveLC(m_LCLTController);
            }
        }
        internal bool TickerValid
        {
            get
            {
                return _tickerValid;
            }
        }
        internal Boolean Loaded
        {
            get
            {
                return _cLoaded;
            }


        }
        /// <summary>
        /// A missing record or a null key both give an empty string, and this value is sent with
        /// every tick.
        /// </summary>
        internal String LTSessionKey
        {
            get
            {
                if (m_LCLTController != null)
                {
                    if (m_LCLTController.sLTSessionKey == null)
                    {
                        return String.Empty;
                    }
                    else
                    {
                        return m_LCLTController.sLTSessionKey;
                    }
                }
                else
                    return String.Empty;
            }
        }
        internal lc_LTController LC_LTController
        {
            get
            {
                return m_LCLTController;
            }
        }


        /// <summary>
        /// Stores the clock and reports the current enabled state. Any failure, including reading
        /// Enabled before a cached record exists, is swallowed.
        /// </summary>
        internal void Init(ucClock runningClock)
        {
            m_RunningClock = runningClock;
            try
            {
                m_oModel.SyncServiceClient.SendLiveTickerStatusAsync(m_oModel.SyncClientId, m_oModel.LoggedInUser.LoginId, m_oModel.SelectedGame.DORLERIXSpielId, this.LTSessionKey, this.Enabled);
            }
            catch { }
        }

        /// <summary>
        /// Null until Init has supplied a clock.
        /// </summary>
        internal Int32? ClockStatus
        {
            get
            {
                if (m_RunningClock != null)
                {
                    return (Int32)m_RunningClock.ClockSpielStatus;
                }
                else
                    return null;
            }
        }


        #region methods
        /// <summary>
        /// Resets every send and load timestamp, so the reload throttle and the unacknowledged-tick
        /// check start fresh for this model.
        /// </summary>
        internal void LoadLC(_LTObjectModel omodel)
        {
            m_oModel = omodel;
            this.dtLastTickSentArrived = DateTime.MinValue;
            this.dtLastCompleteSent = DateTime.MinValue;
            this.dtLastLTLoadStart = DateTime.MinValue;
            this.dtLastTickSent = DateTime.MinValue;
            this.dtLastTickSentArrived = DateTime.MinValue;
            m_dtLastStatusUpdate = DateTime.MinValue;


            if (m_oModel.SelectedGame != null)
            {
                // The cached record is reloaded only when the game id changes. _LastSpielId is
                // updated only after loadLCData succeeds, so a failed load is retried on the next
                // call.
                if (_LastSpielId != m_oModel.SelectedGame.DORLERIXSpielId)
                {
                    try
                    {
                        loadLCData();
                        _LastSpielId = m_oModel.SelectedGame.DORLERIXSpielId;
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so Force alone is enough. Otherwise the last complete
        /// send must be over two minutes old and a started game must be selected. Example: last
        /// sent 10:00:00, now 10:01:30 gives no reload; at 10:02:01 the reload runs.
        /// </summary>
        internal void ReloadLTController(bool Force)
        {
            if (Force || dtLastCompleteSent < DateTime.Now.AddMinutes(-2) && m_oModel.SelectedGame != null && m_oModel.SelectedGame.Started)
            {
                // LoadLTController does nothing while _cLoaded is true, so the flag has to be
                // cleared before the call.
                _cLoaded = false;
                this.IsOpen = false;
                lock (_LockObj)
                {
                    LoadLTController(Force);
                }
            }
        }

        /// <summary>
        /// In either branch the verify event fires: at once when already loaded, or at the end of
        /// the load attempt.
        /// </summary>
        internal void VerfiyLoaded()
        {
            if (!_cLoaded)
            {
                this.ReloadLTController(true);
            }
            else
            {
                if (LiveTickerControllerVerfiyLoadCompleted != null)
                {
                    LiveTickerControllerVerfiyLoadCompleted(this, null);
                }
            }
        }

        internal void LoadLTController(bool Force = false)
        {
            lock (this)
            {
                // A controller that is already loaded is left alone, and no event is raised.
                if (!_cLoaded)
                {
                    if (m_oModel.SelectedGame != null)
                    {
                        if (Program.IsOnline)
                        {
                            try { dtLastLTLoadStart = DateTime.Now; }
                            catch { }
                            try
                            {
                                // The reply arrives in
                                // m_LTServiceClient_LoadLiveTickerControllerCompleted; _cLoaded
                                // stays false until then.
                                m_oModel.SyncServiceClient.LoadLiveTickerControllerAsync(m_oModel.SyncClientId, m_oModel.LoggedInUser.LoginId, m_oModel.SelectedGame.DORLERIXSpielId, this.Enabled);
                            }
                            catch
                            {
                                // A request that could not even be started ends the attempt here,
                                // so waiting callers still get the verify event.
                                _cLoaded = false;
                                this.IsOpen = false;
                                if (LiveTickerControllerVerfiyLoadCompleted != null)
                                {
                                    LiveTickerControllerVerfiyLoadCompleted(this, null);
                                }
                            }
                        }
                        else
                        {
                            // Offline, no request is made; the attempt ends as not loaded.
                            _cLoaded = false;
                            this.IsOpen = false;
                            if (LiveTickerControllerVerfiyLoadCompleted != null)
                            {
                                LiveTickerControllerVerfiyLoadCompleted(this, null);
                            }
                        }
                    }
                    else
                    {
                        _cLoaded = false;
                        this.IsOpen = false;
                        if (LiveTickerControllerVerfiyLoadCompleted != null)
                        {
                            LiveTickerControllerVerfiyLoadCompleted(this, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Must run before LoadLTController or any tick send, or their replies go unhandled. Each
        /// call adds another subscription, so a second call would run every handler twice.
        /// </summary>
        internal void initSyncClientEventHandlers()
        {
            m_oModel.SyncServiceClient.LoadLiveTickerControllerCompleted += new EventHandler<LT.Client.SyncServer.LoadLiveTickerControllerCompletedEventArgs>(m_LTServiceClient_LoadLiveTickerControllerCompleted);
            m_oModel.SyncServiceClient.SendTickCompleted += new EventHandler<LT.Client.SyncServer.SendTickCompletedEventArgs>(m_LTServiceClient_SendTickCompleted);
            m_oModel.SyncServiceClient.UpdateTickCompleted += new EventHandler<LT.Client.SyncServer.UpdateTickCompletedEventArgs>(m_LTServiceClient_UpdateTickCompleted);
            m_oModel.SyncServiceClient.RemoveTickCompleted += new EventHandler<LT.Client.SyncServer.RemoveTickCompletedEventArgs>(m_LTServiceClient_RemoveTickCompleted);

        }

        void m_LTServiceClient_LoadLiveTickerControllerCompleted(object sender, LT.Client.SyncServer.LoadLiveTickerControllerCompletedEventArgs e)
        {
            try
            {
                LT.Client.SyncServer.LiveTickerControllerCheck cCheck = e.Result;
                checkLiveTickerControllerStatus(cCheck);
            }
            catch
            {
                // A load that ended with a server or channel error counts as not loaded; the null
                // check result only raises the verify event, so waiting callers hear back.
                _cLoaded = false;
                this.IsOpen = false;
                checkLiveTickerControllerStatus(null);
            }
        }

        /// <summary>
        /// A positive result marks that log entry as submitted, records the arrival time and raises
        /// ActionTickSubmitedToServer. Zero or negative results are ignored.
        /// </summary>
        void m_LTServiceClient_SendTickCompleted(object sender, LT.Client.SyncServer.SendTickCompletedEventArgs e)
        {
            try
            {
                Int64 result = e.Result;
                if (result > 0)
                {
                    try
                    {
                        Data.ActionLogManagerStatic.ActionLogEntrySubmitedToServer(result, m_oModel.SelectedGame.DORLERIXSpielId);
                        // The worker compares this arrival time with dtLastTickSent to decide
                        // whether a reload is due.
                        try { dtLastTickSentArrived = DateTime.Now; }
                        catch { }

                        if (this.ActionTickSubmitedToServer != null)
                        {
                            ActionTickSubmitedToServer(result);
                        }

                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Both a positive result and -2 are passed on to ActionLogEntryUpdatedOnServer; any other
        /// value is dropped.
        /// </summary>
        void m_LTServiceClient_UpdateTickCompleted(object sender, LT.Client.SyncServer.UpdateTickCompletedEventArgs e)
        {
            try
            {
                Int64 result = e.Result;
                if (result > 0)
                {
                    try
                    {
                        Data.ActionLogManagerStatic.ActionLogEntryUpdatedOnServer(result, m_oModel.SelectedGame.DORLERIXSpielId);

                    }
                    catch { }
                }
                else if(result == -2)
                {
                    try
                    {
                        Data.ActionLogManagerStatic.ActionLogEntryUpdatedOnServer(result, m_oModel.SelectedGame.DORLERIXSpielId);

                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handled the same way as an update: a positive result or -2 goes to
        /// ActionLogEntryUpdatedOnServer, and any other value is dropped.
        /// </summary>
        void m_LTServiceClient_RemoveTickCompleted(object sender, LT.Client.SyncServer.RemoveTickCompletedEventArgs e)
        {
            try
            {
                Int64 result = e.Result;
                if (result > 0)
                {
                    try
                    {
                        Data.ActionLogManagerStatic.ActionLogEntryUpdatedOnServer(result, m_oModel.SelectedGame.DORLERIXSpielId);
                    }
                    catch { }
                }
                else if (result == -2)
                {
                    try
                    {
                        Data.ActionLogManagerStatic.ActionLogEntryUpdatedOnServer(result, m_oModel.SelectedGame.DORLERIXSpielId);

                    }
                    catch { }
                }
            }
            catch { }
        }


        /// <summary>
        /// Loads the record for the selected game and the logged-in login. If none exists, it
        /// creates one with the ticker enabled and saves it at once.
        /// </summary>
        private void loadLCData()
        {
            Data.LTClientContext oContext = new Data.LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString);

            lc_LTController cLTC = (from o in oContext.lc_LTController
                                    where o.DORLERIXSpielId == m_oModel.SelectedGame.DORLERIXSpielId &&
                                    o.LoginId == m_oModel.LoggedInUser.LoginId
                                    select o).FirstOrDefault();
            if (cLTC != null)
            {
                m_LCLTController = cLTC;
                // A lifted comparison against a null DateTime? is false, so a record with no
                // window also takes the else branch. Example: window 18:00–20:00 with now at 20:30
                // clears the session key.
                if (m_LCLTController.dtTickerMin < DateTime.Now && m_LCLTController.dtTickerMax > DateTime.Now)
                {
                }
                else 
                {
                    m_LCLTController.sLTSessionKey = "";
                    m_LCLTController.dtSessionKeyValidDue = null;
                }
                // Saved through SaveLC's own context, even when nothing was changed.
                this.SaveLC(m_LCLTController);
            }
            else
            {
                m_LCLTController = new lc_LTController();
                oContext.AddTolc_LTController(m_LCLTController);
                m_LCLTController.LoginId = m_oModel.LoggedInUser.LoginId;
                m_LCLTController.DORLERIXSpielId = m_oModel.SelectedGame.DORLERIXSpielId;
                m_LCLTController.bLiveTickerEnabled = true;
                oContext.SaveChanges();
            }

        }

        /// <summary>
        /// Passes the entity to a new context through SyncChanges and saves it. Every failure is
        /// swallowed, so callers get no sign that the record was not written.
        /// </summary>
        private void SaveLC(EntityObject entity)
        {
            try
            {
                Data.LTClientContext oContext = new Data.LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString);
                oContext.SyncChanges(entity);
                oContext.SaveChanges();
            }
            catch {}
        }

        private void m_LTWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Passed as the maximum tick age to both list queries and added as seconds in the
            // reload check, so that check compares send and arrival times directly.
            Int32 iTickMaxAge = 0;

            Int32 iSleepInterval = 5000; //in MilliSeconds

            m_dtLastStatusUpdate = DateTime.MinValue;

            // Each pass sends due ticks, sends updates and removals, sends status, sleeps five
            // seconds, then checks whether a reload is due.
            while (_workerRunning)
            {
                try
                {
                    #region SEND TICKS
                    // Only missing ticks of the active phase's current segment are fetched.
                    // Earlier segments are left to SendMissingTicks.
                    foreach (DataRow row in Data.ActionLogManagerStatic.GetSpielverlaufForLTController(
                        m_oModel.SelectedGame.DORLERIXSpielId,
                        m_oModel.SelectedGame.LC_ActiveSpielPhase.PhaseId,
                        m_oModel.SelectedGame.LC_ActiveSpielPhase.iCurrentSegment,
                        iTickMaxAge,
                        TicksInSegmentType.Current_Segment,
                        true).Rows)
                    {
                        // A faulted client ends this batch only; the same rows come back on the
                        // next pass.
                        if (m_oModel.CheckSyncServiceClientInFaultState("LTWorker_DoWork: SyncServiceClient is in Fault state, abort SEND"))
                        {
                            break;
                        }

                        try
                        {
                            // Entries stamped later than the running clock are held back. Example:
                            // a row at 125 s with the clock at 120 s waits, and is sent once the
                            // clock reaches 125.
                            if ((int)row["iSecondsTotal"] <= m_RunningClock.TotalElapsedSeconds)
                            {
                                Int32? iSpielerId = (row["DORLERIXSpielerId"] == DBNull.Value) ? null : (Int32?)row["DORLERIXSpielerId"];
                                if (iSpielerId.HasValue)
                                {
                                    // Zero or negative player ids are sent as null.
                                    iSpielerId = iSpielerId.Value <= 0 ? null : iSpielerId;
                                }
                                Int32? iTorhueterId = (row["DORLERIXTorhueterId"] == DBNull.Value) ? null : (Int32?)row["DORLERIXTorhueterId"];

                                Int32? iActionTypeId = (row["ActionId"] == DBNull.Value) ? null : (Int32?)row["ActionId"];

                                m_oModel.SyncServiceClient.SendTickAsync(
                                    m_oModel.SelectedGame.DORLERIXSpielId,
                                    iSpielerId,
                                    iTorhueterId,
                                    (int)row["DORLERIXTeamId"],
                                    iActionTypeId,
                                    (int)row["iSecondsTotal"],
                                    this.LTSessionKey,
                                    (long)row["EntryId"],
                            (int)row["ToreHeim"],
                            (int)row["ToreGast"],
                            m_oModel.SelectedGame.ToreHeim,
                            m_oModel.SelectedGame.ToreGast);
                                // Stamped when the async send is issued, not when the server
                                // confirms it.
                                dtLastTickSent = DateTime.Now;
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion

                    #region UPDATE TICKS
                    DataTable dtM = Data.ActionLogManagerStatic.GetServerUpdateListForLTController(
                        m_oModel.SelectedGame.DORLERIXSpielId,
                        iTickMaxAge);

                    foreach (DataRow row in dtM.Rows)
                    {
                        if (m_oModel.CheckSyncServiceClientInFaultState("LTWorker_DoWork: SyncServiceClient is in Fault state, abort UPDATE"))
                        {
                            break;
                        }

                        try
                        {
                            // A null bRemove counts as false.
                            Boolean bRemove = row["bRemove"] != DBNull.Value ? (Boolean)row["bRemove"] : false;

                            // Updates wait for the clock just like sends do, but removals are sent
                            // whatever the clock shows.
                            if (!bRemove && (int)row["iSecondsTotal"] <= m_RunningClock.TotalElapsedSeconds)
                            {
                                Int32? iSpielerId = (row["DORLERIXSpielerId"] == DBNull.Value) ? null : (Int32?)row["DORLERIXSpielerId"];
                                if (iSpielerId.HasValue)
                                {
                                    iSpielerId = iSpielerId.Value <= 0 ? null : iSpielerId;
                                }
                                Int32? iTorhueterId = (row["DORLERIXTorhueterId"] == DBNull.Value) ? null : (Int32?)row["DORLERIXTorhueterId"];

                                Int32? iActionTypeId = (row["ActionId"] == DBNull.Value) ? null : (Int32?)row["ActionId"];

                                m_oModel.SyncServiceClient.UpdateTickAsync(
                                    m_oModel.SelectedGame.DORLERIXSpielId,
                                    iSpielerId,
                                    iTorhueterId,
                                    (int)row["DORLERIXTeamId"],
                                    iActionTypeId,
                                    (int)row["iSecondsTotal"],
                                    this.LTSessionKey,
                                    (long)row["EntryId"],
                                    (int)row["ToreHeim"],
                                    (int)row["ToreGast"],
                                    bRemove);
                            }
                            else if (bRemove)
                            {
                                m_oModel.SyncServiceClient.RemoveTickAsync(
                                    m_oModel.SelectedGame.DORLERIXSpielId,
                                    (long)row["EntryId"],
                                    m_oModel.SelectedGame.ToreHeim,
                                    m_oModel.SelectedGame.ToreGast);
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                }
                catch
                {
                }

                #region SEND SPIELSTAND
                // Uses no delay, so when DoSendSpielStatus is on, status goes out on every pass.
                this.SendSpielStatus(null, 0);
                #endregion

                System.Threading.Thread.Sleep(iSleepInterval);

                try
                {
                    // Reloads when a tick was sent after the last acknowledged arrival and more
                    // than 15 s after the last load started. Example: load at 10:00:00, last
                    // arrival at 10:00:10, send at 10:00:20 gives a reload, which is still subject
                    // to the two-minute rule.
                    if (dtLastTickSent > DateTime.MinValue && dtLastLTLoadStart > DateTime.MinValue && dtLastTickSent > dtLastTickSentArrived.AddSeconds(iTickMaxAge) && dtLastTickSent > dtLastLTLoadStart.AddSeconds(15))
                    {
                        try { this.ReloadLTController(false); }
                        catch { }
                    }
                }
                catch { }
            }

            // Reached only once _workerRunning is false.
            e.Result = 0;
        }

        /// <summary>
        /// A value other than null also changes the flag that later worker passes read.
        /// </summary>
        internal void SendSpielStatus(Boolean? SendSpielStatus, Int32 ClockDelay = 0)
        {
            this.DoSendSpielStatus = SendSpielStatus.HasValue ? SendSpielStatus.Value : this.DoSendSpielStatus;
            if (this.DoSendSpielStatus)
            {
                this.SendSpielStatusToServer(ClockDelay);
            }
        }
        /// <summary>
        /// Sends at most once per ClockDelay seconds. Example: last send 10:00:00 with delay 30
        /// skips the call at 10:00:20. Games with bFinished or bFixed set get no status, and the
        /// timestamp moves only after a send.
        /// </summary>
        internal void SendSpielStatusToServer(Int32 ClockDelay)
        {
            try
            {
                lock (_ClockLockObj)
                {
                    if ((m_dtLastStatusUpdate.AddSeconds(ClockDelay)) <= DateTime.Now)
                    {
                        if (!m_oModel.SelectedGame.Spiel.bFinished.GetValueOrDefault(false))
                        {
                            if (!m_oModel.SelectedGame.Spiel.bFixed.GetValueOrDefault(false))
                            {
                                m_oModel.SendSpielStatus(
                                        m_RunningClock.ClockSpielStatus,
                                        m_oModel.SelectedGame.LC_ActiveSpielPhase.PhaseTypeId,
                                        m_oModel.SelectedGame.LC_ActiveSpielPhase.iCurrentSegment,
                                        m_RunningClock.TotalElapsedSeconds,
                                        m_oModel.SelectedGame.ToreHeimHZ,
                                        m_oModel.SelectedGame.ToreGastHZ);

                                m_dtLastStatusUpdate = DateTime.Now;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends synchronously, using the active phase or else the phase with the highest PhaseId.
        /// Ticks are compared with the game's maximum elapsed seconds, not the running clock.
        /// Returns false if any step threw, after logging; with no phase at all, the outer catch
        /// handles the failure.
        /// </summary>
        internal bool SendMissingTicks(TicksInSegmentType TickerType, bool OnlyMissing = true)
        {
            bool bResult = true;
            try
            {
                LT.Client.SyncClient.lc_CurrentSpielPhasen phase = null;
                if (m_oModel.SelectedGame.HasActivePhase)
                {
                    phase = m_oModel.SelectedGame.LC_ActiveSpielPhase;
                }
                else
                {
                    phase = m_oModel.SelectedGame.SpielPhasen.OrderByDescending(x => x.PhaseId).FirstOrDefault();
                }
                DataTable dtTicksToSend = Data.ActionLogManagerStatic.GetSpielverlaufForLTController(
                    m_oModel.SelectedGame.DORLERIXSpielId,
                    phase.PhaseId,
                    phase.iCurrentSegment,
                    0,
                    TickerType,
                    OnlyMissing);
                String resultList = "";
                foreach (DataRow row in dtTicksToSend.Rows)
                {
                    if (m_oModel.CheckSyncServiceClientInFaultState("Send-Missing: SyncServiceClient is in Fault state, abort SEND"))
                    {
                        break;
                    }

                    try
                    {
                        if ((int)row["iSecondsTotal"] <= m_oModel.SelectedGame.TotalMaxElapsedSeconds)
                        {
                            Int32? iSpielerId = (row["DORLERIXSpielerId"] == DBNull.Value) ? null : (Int32?)row["DORLERIXSpielerId"];
                            if (iSpielerId.HasValue)
                            {
                                iSpielerId = iSpielerId.Value <= 0 ? null : iSpielerId;
                            }
                            Int32? iTorhueterId = (row["DORLERIXTorhueterId"] == DBNull.Value) ? null : (Int32?)row["DORLERIXTorhueterId"];

                            Int32? iActionTypeId = (row["ActionId"] == DBNull.Value) ? null : (Int32?)row["ActionId"];

                            m_oModel.SyncServiceClient.SendTick(
                                m_oModel.SelectedGame.DORLERIXSpielId,
                                iSpielerId,
                                iTorhueterId,
                                (int)row["DORLERIXTeamId"],
                                iActionTypeId,
                                (int)row["iSecondsTotal"],
                                this.LTSessionKey,
                                (long)row["EntryId"],
                                (int)row["ToreHeim"],
                                (int)row["ToreGast"],
                                m_oModel.SelectedGame.ToreHeim,
                                m_oModel.SelectedGame.ToreGast);

                            // Builds a comma-separated list of sent entry ids, for example
                            // "12,15", from only those SendTick calls that returned normally.
                            resultList += (resultList.Length > 0 ? "," : "") + row["EntryId"].ToString();
                        }
                    }
                    catch (Exception e)
                    {
                        bResult = false;
                        Program.TryLog("ERROR", "Send-Missing INNER\t" + e.Message);
                    }
                }
                try
                {
                    // All successful ids are marked in one call, which is made even when the list
                    // is empty.
                    Data.ActionLogManagerStatic.ActionLogEntrySubmitedToServer(resultList, m_oModel.SelectedGame.DORLERIXSpielId);
                }
                catch (Exception e)
                {
                    bResult = false;
                    Program.TryLog("ERROR", "Send-Missing ACTION\t" + e.Message);

                }
            }
            catch (Exception e)
            {
                bResult = false;
                Program.TryLog("ERROR", "Send-Missing OUTER\t" + e.Message);
            }
            return bResult;

        }
        #endregion

        #region LT Worker
        #region Check/Start/Stop
        /// <summary>
        /// Always makes sure the state worker is running. It then starts the tick worker when all
        /// four conditions hold and stops it otherwise.
        /// </summary>
        internal void CheckTicker()
        {
            this.StartStateWorker();
            if (m_LTWorker != null)
            {
                if (this.TickerValid && this.Loaded && this.Enabled && Program.IsOnline)
                {
                    if (!_workerRunning)
                    {
                        this.StartTicker();
                    }
                }
                else
                {
                    this.StopTicker();
                }
            }
            else
            {
                this.StartTicker();
            }
        }

        internal void StartTicker()
        {
            if (this.TickerValid && this.Loaded && this.Enabled && Program.IsOnline)
            {
                // The flag is set before the busy check, so a worker that is still sleeping after
                // StopTicker simply carries on looping.
                _workerRunning = true;
                if (!m_LTWorker.IsBusy)
                {
                    m_LTWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, which DoWork does not read. The loop ends
        /// after its current pass and five-second sleep.
        /// </summary>
        internal void StopTicker()
        {
            _workerRunning = false;
            if (m_LTWorker.IsBusy)
            {
                m_LTWorker.CancelAsync();
            }
        }

        internal void StartStateWorker()
        {
            // A worker still sleeping after a stop keeps running when it is started again.
            _statewatcherRunning = true;
            if (!m_StateWorker.IsBusy)
            {
                m_StateWorker.RunWorkerAsync();
            }

        }

        internal void StopStateWorker()
        {
            try
            {
                _statewatcherRunning = false;
                if (m_StateWorker.IsBusy)
                {
                    m_StateWorker.CancelAsync();
                }
            }
            catch { }
        }
        #endregion

        #region Do Work
        /// <summary>
        /// Every five seconds, marks the ticker valid when the cached record has both window bounds
        /// set; the current time is not compared with them.
        /// </summary>
        void m_StateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (_statewatcherRunning)
            {
                Boolean bLastTickerValid = _tickerValid;
                if (m_LCLTController != null)
                {
                    if (m_LCLTController.dtTickerMin != null)
                    {
                        if (m_LCLTController.dtTickerMax != null)
                        {
                            _tickerValid = true;
                           
                        }
                        else
                        {
                            _tickerValid = false;
                        }
                    }
                    else
                    {
                        _tickerValid = false;
                    }
                }
                else
                {
                    _tickerValid = false;
                }


                if (_tickerValid != bLastTickerValid)
                {
                    if (LiveTickerTicksValidChanged != null)
                    {
                        LiveTickerTicksValidChanged(this, null);
                    }
                }

                // While the ticker is invalid, polls the server synchronously from 45 minutes
                // before the game's start time. Example: a game at 19:00 is polled from 18:15 on.
                if (!_tickerValid && m_oModel.SelectedGame != null)
                {
                    if (m_oModel.SelectedGame.DatumZeit.AddMinutes(-45)<=DateTime.Now)
                    {
                        try
                        {
                            if (m_oModel.SyncServiceClient != null)
                            {
                                LT.Client.SyncServer.LiveTickerControllerCheck cCheck = m_oModel.SyncServiceClient.LoadLiveTickerController(m_oModel.SyncClientId, m_oModel.LoggedInUser.LoginId, m_oModel.SelectedGame.DORLERIXSpielId, this.Enabled);
                                checkLiveTickerControllerStatus(cCheck);
                            }
                        }
                        catch (Exception ex)
                        {
                                // On failure the controller is marked not loaded and the error is
                                // logged; no verify event is raised on this path.
                                _cLoaded = false;
                                this.IsOpen = false;
                                Program.TryLog("WARNING", "StateWorker_DoWork: Catched Loading LiveTickerController - " + ex.GetMessageWithInnerException());
                        }
                    }
                }

                System.Threading.Thread.Sleep(5000);
            }
        }
        /// <summary>
        /// Applies a check result from either the async callback or the state worker. A null result
        /// only raises the verify event in finally. If the cached record is null, the catch marks
        /// the controller not loaded.
        /// </summary>
        private void checkLiveTickerControllerStatus(LT.Client.SyncServer.LiveTickerControllerCheck cCheck)
        {
            try
            {
                if (cCheck != null)
                {
                    _cLoaded = true;
                    // The server's OpenUntil becomes both the session key's expiry and the upper
                    // bound of the ticker window.
                    m_LCLTController.dtSessionKeyValidDue = cCheck.OpenUntil;
                    m_LCLTController.dtTickerMax = cCheck.OpenUntil;
                    m_LCLTController.dtTickerMin = cCheck.OpenFrom;
                    this.IsOpen = cCheck.IsOpen;
                    if (cCheck.IsOpen)
                    {
                        // The key is stored before SendMissingTicks runs, so those ticks carry it.
                        m_LCLTController.sLTSessionKey = cCheck.SessionKey;
                        try
                        {
                            //Send missing
                            this.SendMissingTicks(TicksInSegmentType.All_Except_Current_Segment);
                            // The summary upload runs on the thread pool. dtLastCompleteSent is
                            // set only when it finishes, which starts the two-minute reload
                            // throttle.
                            System.Threading.Tasks.Task.Run(() =>
                            {
                                m_oModel.UploadSummaryTables();
                                dtLastCompleteSent = DateTime.Now;
                            });
                        }
                        catch
                        { }
                    }
                    else
                    {
                        // A closed ticker drops the session key, so later sends carry an empty
                        // key.
                        m_LCLTController.sLTSessionKey = "";
                    }
                    try
                    {
                        this.SaveLC(m_LCLTController);
                    }
                    catch { }

                    try
                    {
                        if (LiveTickerControllerLoadCompleted != null)
                        {
                            LiveTickerControllerLoadCompleted(this, null);
                        }
                    }
                    catch { }
                }
            }
            catch
            {
                _cLoaded = false;
                this.IsOpen = false;
            }
            finally
            {
                try
                {
                    if (LiveTickerControllerVerfiyLoadCompleted != null)
                    {
                        LiveTickerControllerVerfiyLoadCompleted(this, null);
                    }
                }
                catch { }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Setting MinValue makes the next non-forced ReloadLTController pass its two-minute check.
        /// </summary>
        internal void ResetLastCompleteSent()
        {
            dtLastCompleteSent = DateTime.MinValue;
        }
    }
}
