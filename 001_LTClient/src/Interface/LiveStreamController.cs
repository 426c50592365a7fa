/*
 * Keeps one ClientFactory per enabled live-stream tenant for the selected game and sends
 * live-ticker events, time updates and deletions to those clients. loadClients reads the game's
 * tenant settings and the Dravavo address from the registry, then creates or removes clients
 * through ReInitClientController. Init runs this once per game, seeds the event store with a
 * header event and, if the game is initialised, calls SendComplete. SendComplete rebuilds the full
 * event set, sends it through sendAllEvents and then sends the current time. AddEvents, SendTime
 * and SendComplete do nothing until Init has set _isInit, and connection changes from any client
 * are merged into one online flag.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LT.Client.Data;
using LT.Interface.LiveStream;
using LT.Interface.LiveStream.Model;
using LT.Library.Events;

namespace LT.Client.Interface
{
    /// <summary>
    /// Die Zuordnung auf einen aktuellen Client wird über diese Klasse geregelt
    /// </summary>
    internal class LiveStreamController
    {

        #region IsLoaded
        /// <summary>
        /// A single boxed object used only as the lock for relaodCompleteEvents. It is never
        /// reassigned, so every caller locks on the same instance.
        /// </summary>
        private object isReloading = false;
        #endregion
        /// <summary>
        /// Maps a tenant id to its client. loadClients replaces the whole dictionary, so after a
        /// reload every enabled tenant gets a new ClientFactory.
        /// </summary>
        private ConcurrentDictionary<int, ClientFactory> _LiveStreamClientControllerCollection;

        /// <summary>
        /// Returns false when the tenant has no client. It also returns false if the lookup throws,
        /// for example after Dispose has set the collection to null.
        /// </summary>
        public bool LastServiceStatusIsConnectedForTenant(int TenantId)
        {
            try
            {
                return this.ClientForTenant(TenantId)?.LastServiceStatusOnline ?? false;
            }
            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// Die Events, die an den LiveTicker gesendet werden sollen
        /// </summary>
        private ConcurrentDictionary<Guid, ILiveTickerEvent> _Events { get; set; }

        /// <summary>
        /// Set by Init once a game is selected and cleared when no game is selected. AddEvents,
        /// SendTime and SendComplete check this flag before they send anything.
        /// </summary>
        private bool _isInit = false;
        /// <summary>
        /// Stops SendComplete from starting a second full resend while one is already running.
        /// </summary>
        private bool _isInSendComplete = false;

        /// <summary>
        /// The header event that Init adds to a fresh event store.
        /// </summary>
        private ILiveTickerEvent _HeaderEvent = null;

        /// <summary>
        /// The game that Init last initialised. Init compares it with the selected game to skip
        /// repeated initialisation.
        /// </summary>
        public int GameId { get; private set; }
        /// <summary>
        /// Effektiver Service
        /// </summary>
        public LT.Interface.LiveStream.ClientFactory ClientForTenant(int TenantId)
        {
            // A tenant that has settings but no client, such as a disabled tenant, returns null
            // here. Callers therefore null-check the result.
            if (!this._LiveStreamClientControllerCollection.ContainsKey(TenantId))
                return null;
            return this._LiveStreamClientControllerCollection[TenantId];
        }

        #region Events
        /// <summary>
        /// Bei Statuswechsel
        /// </summary>
        public event WebServiceConnectionStateChangedEventHandler OnLiveStreamInterfaceConnectionChanged = (a) => { };
        #endregion

        #region Konstruktor
        /// <summary>
        /// Program.ObjectModel must already exist. If no game is selected, loadClients finds no
        /// settings and creates no clients.
        /// </summary>
        public LiveStreamController()
        {
            this._Events = new ConcurrentDictionary<Guid, ILiveTickerEvent>();
            this._LiveStreamClientControllerCollection = new ConcurrentDictionary<int, ClientFactory>();
            this.loadClients();
        }

        /// <summary>
        /// Guards Init against being re-entered, for example when AddEvents calls Init while an
        /// Init is still running.
        /// </summary>
        private bool _isInReInit = false;
        #endregion

        #region Init
        /// <summary>
        /// Brings the client collection in line with one tenant setting. An enabled tenant without
        /// a client gets a new client subscribed to connection changes. An existing client only has
        /// its detail-log flag updated and keeps its original endpoint. A disabled tenant's client
        /// is unsubscribed and removed.
        /// </summary>
        private void ReInitClientController(LiveStreamInterfaceTenantSetting ifDefinition)
        {
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:ReInitClientController", null, $"START - Tenant: [{ifDefinition.Tenant} - Enabled: {ifDefinition.Enabled} - Address: {ifDefinition.EndpointDefinition.Url}]");

            bool tryGetValueResult = _LiveStreamClientControllerCollection.TryGetValue(ifDefinition.TenantId, out ClientFactory existingController);
            if (ifDefinition.Enabled && !tryGetValueResult)
            {
                existingController = new ClientFactory(ifDefinition.EndpointDefinition, ifDefinition.DoDetailLog);
                // The handler is attached only when TryAdd succeeds, so a client that was not
                // stored is never subscribed.
                if (this._LiveStreamClientControllerCollection.TryAdd(ifDefinition.TenantId, existingController))
                {
                    existingController.OnConnectionStateChanged += _LiveStreamClientController_OnConnectionStateChanged;
                }
            }
            else if(_LiveStreamClientControllerCollection.ContainsKey(ifDefinition.TenantId))
            {
                // This branch also runs for a disabled tenant that still has a client. The step
                // below then removes that client.
                _LiveStreamClientControllerCollection[ifDefinition.TenantId].SetDoDetailLog(ifDefinition.DoDetailLog);
            }

            if (!ifDefinition.Enabled && _LiveStreamClientControllerCollection.ContainsKey(ifDefinition.TenantId))
            {
                // Unsubscribing before the removal stops the removed client from raising the
                // controller's event.
                this.ClientForTenant(ifDefinition.TenantId).OnConnectionStateChanged -= _LiveStreamClientController_OnConnectionStateChanged;
                _LiveStreamClientControllerCollection.TryRemove(ifDefinition.TenantId, out ClientFactory deletedClientController);
            }
            // Tenant ids are cast to InterfaceTenant only to print their names in the log.
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:ReInitClientController", null, $"END - LTC Collection: [Present: {string.Join("|", this._LiveStreamClientControllerCollection.Keys.Select(x => ((InterfaceTenant)x).ToString()))}]");
        }


        /// <summary>
        /// Receives a state change from one tenant but raises the aggregated status. That status is
        /// true if any client is online. For example, if one tenant goes offline while another is
        /// online, true is still reported.
        /// </summary>
        private void _LiveStreamClientController_OnConnectionStateChanged(int TenantId, bool Connected)
        {
            OnLiveStreamInterfaceConnectionChanged?.Invoke(this._LiveStreamClientControllerCollection?.Values?.Any(y => y.LastServiceStatusOnline) ?? false);
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:ConnectionChanged", null, $"Tenant: [{((InterfaceTenant)TenantId).ToString()} - Status: {(Connected ? "Online" : "OFFLINE")} - Address: {GetLastUsedAddressForTenant(TenantId)}]");
        }

        /// <summary>
        /// Initialisiere den Service einmalig pro Spielbeginn
        /// </summary>

        public async Task Init()
        {
            // Init does nothing for a game that is already initialised. For a new or uninitialised
            // game, the steps below reload clients and reset the event store.
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:Init", null, "START");
            if (Program.ObjectModel.SelectedGame != null)
            {
                // Skips the work only when the selected game equals GameId and _isInit is already
                // set. A different game always reloads.
                if (!(Program.ObjectModel.SelectedGameId == this.GameId && this._isInit))
                {
                    if (!this._isInReInit)
                    {
                        this._isInReInit = true;
                        try
                        {
                            // Clients are reloaded first, so the settings used by SendComplete
                            // belong to the newly selected game.
                            this.loadClients();
                            this.GameId = Program.ObjectModel.SelectedGameId.Value;
                            // A new store discards events from the previous game. The header event
                            // becomes its first entry.
                            this._Events = new ConcurrentDictionary<Guid, ILiveTickerEvent>();
                            this._HeaderEvent = LiveStreamDataFactoryHeader.GetEvent(Program.ObjectModel.SelectedGame);
                            this._Events.TryAdd(Guid.NewGuid(), this._HeaderEvent);
                            // This flag must be set before SendComplete, because SendComplete
                            // sends nothing while _isInit is false.
                            this._isInit = true;
                            if (Program.ObjectModel.SelectedGame.IsInit)
                                await this.SendComplete();
                        }
                        finally
                        {
                            // Cleared in finally, so a failed reload or send does not block later
                            // Init calls.
                            this._isInReInit = false;
                        }
                    }
                    else
                    {
                        LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:Init", null, $"  Already in ReInit Event");
                    }
                }
            }
            else
                this._isInit = false;

            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:Init", null, $"END: [IsInit: {this._isInit}]");
        }
        #endregion
        /// <summary>
        /// Forwards to the int overload through a cast.
        /// </summary>
        internal string GetLastUsedAddressForTenant(InterfaceTenant Tenant)
            => GetLastUsedAddressForTenant((int)Tenant);
        internal string GetLastUsedAddressForTenant(int TenantId)
        {
            // Tenant LT_DravavoApi's address comes from the registry configuration. MediaLogger
            // reads the MediaLogger url for the current environment. Any other id returns an empty
            // string, which is used only in log text.
            switch (TenantId)
            {
                case (int)InterfaceTenant.LT_DravavoApi: return this.DravavoApiServerConfiguration?.CurrentServerAddressPort;
                case (int)InterfaceTenant.MediaLogger: return InterfaceTenant.MediaLogger.GetTenantApiConfigValue(LiveStreamInterfaceTenantSetting.CurrentLivestreamEnvironment, "url");
                default: return "";
            }
        }
        /// <summary>
        /// True if at least one client last reported itself online. Returns false when the
        /// collection is null.
        /// </summary>
        internal bool LivestreamAnyIntOnline => this._LiveStreamClientControllerCollection?.Values?.Any(y => y.LastServiceStatusOnline) ?? false;
        /// <summary>
        /// Checks the settings rather than the clients, so this can be true before any client is
        /// connected.
        /// </summary>
        internal bool LivestreamAnyIntEnabled => this.InterfaceTenantSettings?.Values?.Any(y => y.Enabled) ?? false;
        /// <summary>
        /// Distinct ids of enabled tenants from the settings, or an empty list when there are no
        /// settings. A listed id may have no client, so callers check ClientForTenant.
        /// </summary>
        internal List<int> LivestreamIntEnabledIds => this.InterfaceTenantSettings?.Values?.Where(y => y.Enabled)?.Select(y => y.TenantId)?.Distinct()?.ToList() ?? new List<int>();
        internal bool LivestreamIntEnabledFor(int TenantId) => this.LivestreamIntEnabledIds.Contains(TenantId);
        internal Dictionary<int, LiveStreamInterfaceTenantSetting> InterfaceTenantSettings { get; private set; }
        internal DravavoApiServerAddressConfiguration DravavoApiServerConfiguration { get; private set; }
        #region Load
        /// <summary>
        /// Instanziiert neu für die gegebenen Interface-Definitionen
        /// </summary>
        private void loadClients()
        {
            // Rebuilds the client collection and InterfaceTenantSettings from the selected game's
            // stored live-stream settings.
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:loadClients", null, $"START");
            var dbConfig = Program.ObjectModel.SelectedGame?.LivestreamSettings;
            this._LiveStreamClientControllerCollection = new ConcurrentDictionary<int, ClientFactory>();
            this.InterfaceTenantSettings = new Dictionary<int, LiveStreamInterfaceTenantSetting>();

            // The registry is read only the first time. Later reloads reuse the stored
            // configuration, which SaveInterfaceDefinition updates.
            if (this.DravavoApiServerConfiguration == null)
            {
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:loadClients", null, $"  start getting Registry-Server Info [{Program.RegKeyLiveStreamSetting}]");
                var currentRegistrySetting = RegistryHelper.GetAsObjectFromRegistry<DravavoApiServerAddressConfiguration>(Microsoft.Win32.Registry.CurrentUser, Program.RegKeyLiveStreamSetting);
                // Without a registry entry, a default configuration object is used, so later
                // member accesses have an instance.
                this.DravavoApiServerConfiguration = currentRegistrySetting ?? new DravavoApiServerAddressConfiguration();
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:loadClients", null, $"  currentRegistrySetting is: [{currentRegistrySetting?.CurrentServerAddressPort}]");
            }
            dbConfig?.ForEach(y =>
            {
                LiveStreamInterfaceTenantSetting def = null;
                // Tenant LT_DravavoApi takes its address from the registry configuration. All other
                // tenants are loaded only when the game's default setting has bRED set; otherwise
                // they are skipped entirely and stay out of InterfaceTenantSettings.
                if (y.InterfaceTenantId == (int)InterfaceTenant.LT_DravavoApi)
                {
                    def = LiveStreamInterfaceTenantSetting.GetDefinition(InterfaceTenant.LT_DravavoApi, y.Enabled, this.DravavoApiServerConfiguration?.CurrentServerAddressPort, y.LogAPIRequestAndResponse);
                }
                else
                {
                    if ((Program.ObjectModel.SelectedGame.LivestreamDefaultSetting?.bRED ?? false))
                        def = LiveStreamInterfaceTenantSetting.GetDefinition((InterfaceTenant)y.InterfaceTenantId, y.Enabled, y.LogAPIRequestAndResponse);
                }
                if (def != null)
                {
                    // Dictionary.Add throws if the game's settings list the same tenant id twice.
                    this.InterfaceTenantSettings.Add(y.InterfaceTenantId, def);
                    this.ReInitClientController(def);
                }

            });
            // Lists the names of the enabled tenants for the log.
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:loadClients", null, $"END: [{string.Join(" | ", this.LivestreamIntEnabledIds?.Select(x => ((InterfaceTenant)x).ToString()))}] enabled");

        }
        #endregion
        /// <summary>
        /// Saves new tenant settings to the game and, for the Dravavo tenant, to the registry
        /// configuration. When any tenant changed, it reapplies all settings and resends
        /// everything. It returns null on both paths; exceptions from the save calls are not caught
        /// here.
        /// </summary>
        public Exception SaveInterfaceDefinition(List<vLivestreamSetting> settings)
        {
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SaveInterfaceDefinition", null, $"START");
            var oldDbSettings = Program.ObjectModel.SelectedGame.LivestreamSettings;
            // Computed before SaveLivestreamSettings, so the comparison is made against the
            // settings as they were before saving.
            var changedTenantIds = settings.GetChangedTenantIds(oldDbSettings);

            Program.ObjectModel.SelectedGame.SaveLivestreamSettings(settings);
            var apiSettings = settings.FirstOrDefault(y => y.InterfaceTenantId == (int)InterfaceTenant.LT_DravavoApi);
            if (apiSettings != null)
            {
                // The Dravavo address and enabled flag are also persisted to the registry
                // configuration, so the next loadClients picks them up.
                this.DravavoApiServerConfiguration.Save(apiSettings.ServerAddress, apiSettings.Enabled);
            }

            // Built from the supplied list through GetDefinitions rather than through loadClients'
            // per-tenant bRED check.
            this.InterfaceTenantSettings = LiveStreamInterfaceTenantSetting.GetDefinitions(settings).ToDictionary(x => x.TenantId, x => x);
            // Clients are touched only when at least one tenant differs from the old settings.
            // Saving unchanged settings leaves the clients as they are.
            if (changedTenantIds.Count > 0)
            {
                this.InterfaceTenantSettings.Values.ForEach(y =>
                {
                    this.ReInitClientController(y);
                });
                // After reconfiguring, the full event set is sent again so the enabled tenants
                // receive the current state.
                this.SendComplete();
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SaveInterfaceDefinition", null, $"END: [{string.Join(" | ", this.LivestreamIntEnabledIds?.Select(x => ((InterfaceTenant)x).ToString()))}] enabled");
                return null;
            }
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SaveInterfaceDefinition", null, $"END: [{string.Join(" | ", this.LivestreamIntEnabledIds?.Select(x => ((InterfaceTenant)x).ToString()))}] enabled");
            return null;
        }

        /// <summary>
        /// Sende den Events an einen LiveTicker
        /// </summary>
        public void AddEvent(ILiveTickerEvent Event)
        {
            // Wraps the single event in an array so that one code path handles both single and
            // batch sends.
            this.AddEvents(new[] { Event });
        }
        /// <summary>
        /// Remembers whether the previous AddEvents call could send. This way the "not init"
        /// message is logged only on the first rejected call in a row. For example, three rejected
        /// calls after a successful one write only one log line.
        /// </summary>
        private bool _lastAddEventsSendEnabled = true;
        public async Task AddEvents(IEnumerable<ILiveTickerEvent> Events)
        {
            // Sending needs at least one enabled tenant setting and a completed Init.
            if (LivestreamAnyIntEnabled && this._isInit)
            {
                LiveStreamDataFactoryAction.HasActionEvents(Events);
                LiveStreamDataFactoryAction.HasClockEvents(Events);
                this._lastAddEventsSendEnabled = true;
                await Task.Run(() =>
                {
                    // Each event gets a fresh Guid key, so the same event passed twice is stored
                    // twice.
                    Parallel.ForEach(Events, x => this._Events.TryAdd(Guid.NewGuid(), x));
                    // The envelope holds only this batch, with both flags false. sendAllEvents
                    // sets both flags true for the full set.
                    var envelope = new LiveTickerEventModel(Program.ObjectModel.SelectedGameId.Value, Program.ObjectModel.SelectedGame.DatumZeit, false, false, Events.ToList());
                    var iCol = this.LivestreamIntEnabledIds;
                    // Unlike sendAllEvents, this sends to every enabled tenant's client without
                    // checking TickerValid.
                    Parallel.ForEach(iCol, x =>
                    {
                        this.ClientForTenant(x)?.SendEvents(envelope);
                    });
                });
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:AddEvents", Events, $"[{Events?.Count()}] Events sent");
            }
            else
            {
                // The predicate reads the flag before it is set to false below, so only the first
                // rejected call is logged.
                LivestreamLogger.LogIf(Program.ObjectModel?.SelectedGameId, "LSC:AddEvents", null, $"NOT Init or NOT AnyEnabled [_isInit: {_isInit} - LivestreamAnyIntEnabled: {this.LivestreamAnyIntEnabled}]", () => this._lastAddEventsSendEnabled);
                this._lastAddEventsSendEnabled = false;
                // If tenants are enabled but Init has not run, Init is started here. The events of
                // this call are not stored or sent.
                if (!_isInit && this.LivestreamAnyIntEnabled)
                {
                    LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:AddEvents", null, $"_isInit = false --> ReInit LTC");
                    await Init();
                }
            }
        }
        /// <summary>
        /// Sends a snapshot of the whole event store as one envelope to every enabled tenant that
        /// has a client.
        /// </summary>
        private async Task sendAllEvents()
        {
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:sendAllEvents", null, $"START");
            if (LivestreamAnyIntEnabled)
            {
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:sendAllEvents", null, $"  245 is enabled");
                await Task.Run(() =>
                {
                    // ToList takes the store's current values at this moment. Events added
                    // afterwards are not part of this envelope.
                    var envelope = new LiveTickerEventModel(Program.ObjectModel.SelectedGameId.Value, Program.ObjectModel.SelectedGame.DatumZeit, true, true, this._Events.Values.ToList());
                    this.LivestreamIntEnabledIds.ForEach(x =>
                    {
                        var ifDefinition = this.ClientForTenant(x);
                        if (ifDefinition != null)
                        {
                            // The Dravavo API always receives events. Every other tenant is sent
                            // to only while the live ticker reports TickerValid. SendTime and
                            // DeleteEvent apply the same rule.
                            if (ifDefinition.TenantId == (int)InterfaceTenant.LT_DravavoApi)
                                ifDefinition.SendEvents(envelope);
                            else
                            {
                                if (Program.ObjectModel.LiveTickerController.TickerValid)
                                    ifDefinition.SendEvents(envelope);
                            }
                        }
                    });
                });
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:sendAllEvents", null, $"  257 sent");
            }
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:sendAllEvents", null, $"END");

        }

        #region Time

        /// <summary>
        /// Sends the game clock to every enabled tenant with a client. Tenants other than Dravavo
        /// only receive it while TickerValid is true. Without an enabled tenant or a completed
        /// Init, it does nothing.
        /// </summary>
        public async Task SendTime(int GameId, DateTime GameStart, int ElapsedSeconds, bool FromTick = true)
        {
            // LivestreamIntEnabledIds is evaluated again inside the task, so a settings change in
            // between can alter the target list.
            if (this.LivestreamIntEnabledIds.Count > 0 && this._isInit)
            {
                await Task.Run(() =>
                {
                    Parallel.ForEach(LivestreamIntEnabledIds, x =>
                    {
                        var ifDefinition = this.ClientForTenant(x);
                        if (ifDefinition != null)
                        {
                            if (ifDefinition.TenantId == (int)InterfaceTenant.LT_DravavoApi)
                                ifDefinition.SendTime(GameId, GameStart, ElapsedSeconds, FromTick);
                            else
                            {
                                if (Program.ObjectModel.LiveTickerController.TickerValid)
                                    ifDefinition.SendTime(GameId, GameStart, ElapsedSeconds, FromTick);
                            }
                        }
                    });
                });
            }
        }

        #endregion

        /// <summary>
        /// Removes one ticker entry on every enabled tenant. Unlike SendTime, it does not require
        /// _isInit, only an enabled tenant.
        /// </summary>
        public async Task DeleteEvent(long EntryId)
        {
            var iCol = this.LivestreamIntEnabledIds;
            if (iCol.Count > 0)
            {
                await Task.Run(() =>
                {
                    Parallel.ForEach(iCol, x =>
                    {
                        var ifDefinition = this.ClientForTenant(x);
                        if (ifDefinition != null)
                        {
                            if (ifDefinition.TenantId == (int)InterfaceTenant.LT_DravavoApi)
                                ifDefinition.DeleteEvent(EntryId, Program.ObjectModel.SelectedGameId.GetValueOrDefault(), Program.ObjectModel.SelectedGame.DatumZeit);
                            else
                            {
                                if (Program.ObjectModel.LiveTickerController.TickerValid)
                                    ifDefinition.DeleteEvent(EntryId, Program.ObjectModel.SelectedGameId.GetValueOrDefault(), Program.ObjectModel.SelectedGame.DatumZeit);
                            }
                        }
                    });
                });
            }

        }

        /// <summary>
        /// Rebuilds the complete event set, sends it and then sends the current time. All of this
        /// runs in a task that is waited on with TimeoutAfter(10), which the log text calls 10s.
        /// Every exception is logged and none reaches the caller.
        /// </summary>
        public async Task SendComplete()
        {
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"START");
            try
            {
                var iCol = this.LivestreamIntEnabledIds;
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"  296 - [icol: {iCol.Count} - isInit: {_isInit} - inSend: {this._isInSendComplete}]");
                // Requires an enabled tenant, a completed Init and no full resend already in
                // progress.
                if (iCol.Count > 0 && this._isInit && !this._isInSendComplete)
                {
                    this._isInSendComplete = true;
                    var task = Task.Run(async () =>
                    {
                        try
                        {
                            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"  305 - relaodCompleteEvents");
                            // The store must be rebuilt before sendAllEvents, which sends whatever
                            // the store holds.
                            this.relaodCompleteEvents();
                            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"  307 - start sendAllEvents");
                            try
                            {
                                await this.sendAllEvents();
                                // The time is sent only for a selected game with a positive
                                // SpielID, and it is passed with FromTick false.
                                if (Program.ObjectModel.SelectedGame?.SpielID > 0)
                                {
                                    var elapsedSeconds = Program.ObjectModel.SelectedGame.TotalElapsedSeconds;
                                    await this.SendTime(Program.ObjectModel.SelectedGameId.Value, Program.ObjectModel.SelectedGame.DatumZeit, elapsedSeconds, false);
                                }
                            }
                            catch (Exception ex)
                            {
                                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"  315 - ERROR - sendAllEvents: [{ex.GetMessageWithInnerException()}]");
                            }
                        }
                        catch (Exception ex)
                        {
                            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"  319 - ERROR - task.Run(async): [{ex.GetMessageWithInnerException()}]");
                        }
                    });
                    try
                    {
                        // A timeout or a fault in the wait lands in the catch below and is only
                        // logged.
                        await task.TimeoutAfter(10);
                        LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"  325 - ended within 10s");
                    }
                    catch (Exception)
                    {
                        LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"  329 - NOT ended within 10s");
                    }
                    // Cleared whether or not the wait finished in time, so the next SendComplete
                    // can start.
                    this._isInSendComplete = false;
                }
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"END");
            }
            catch (Exception ex)
            {
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:SendComplete", null, $"ERROR: {ex.GetMessageWithInnerException()}");
            }
        }
        /// <summary>
        /// Replaces the event store with header, line-up, action and MTO events for the selected
        /// game. If the game is finished or fixed, or no game is selected, the store stays empty,
        /// and sendAllEvents then sends an empty list.
        /// </summary>
        private void relaodCompleteEvents()
        {
            lock (isReloading)
            {
                // A new dictionary is assigned rather than cleared, so a snapshot other code has
                // already taken of the old store is not affected.
                _Events = new ConcurrentDictionary<Guid, ILiveTickerEvent>();

                if (Program.ObjectModel.SelectedGame != null)
                {
                    if (!Program.ObjectModel.SelectedGame.Spiel.bFinished.GetValueOrDefault())
                    {
                        if (!Program.ObjectModel.SelectedGame.Spiel.bFixed.GetValueOrDefault())
                        {
                            this._Events.TryAdd(Guid.NewGuid(), LiveStreamDataFactoryHeader.GetEvent(Program.ObjectModel.SelectedGame));
                            // Parallel.ForEach adds into the concurrent store. Guid keys mean
                            // every item is kept, and the dictionary does not preserve the source
                            // order.
                            Parallel.ForEach(LiveStreamDataFactoryLineUp.GetData(Program.ObjectModel.SelectedGame).ToList(), x => _Events.TryAdd(Guid.NewGuid(), x));
                            Parallel.ForEach(LiveStreamDataFactoryAction.GetData(Program.ObjectModel.SelectedGame).ToList(), x => _Events.TryAdd(Guid.NewGuid(), x));
                            Parallel.ForEach(LiveStreamDataFactoryMTO.GetData(Program.ObjectModel.SelectedGame).ToList(), x => _Events.TryAdd(Guid.NewGuid(), x));

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null without testing when the tenant is disabled. Otherwise it returns the
        /// client's connection error or null. It also returns null if no client exists after
        /// ReInitClientController.
        /// </summary>
        public Exception CheckConnection(LiveStreamInterfaceTenantSetting ifDefinition)
        {
            try
            {
                if (!ifDefinition.Enabled)
                    return null;
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:CheckConnection", null, $"START - [{ifDefinition.Tenant} : {ifDefinition.EndpointDefinition.Url}]");
                // This makes sure an enabled tenant has a client before it is tested. An existing
                // client keeps its endpoint, which is why the endpoint is passed to
                // CheckConnection directly.
                this.ReInitClientController(ifDefinition);
                var ex = this.ClientForTenant(ifDefinition.TenantId)?.CheckConnection(ifDefinition.EndpointDefinition);
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:CheckConnection", null, $"END - [{ifDefinition.Tenant} : {(ex == null ? "SUCCESFUL" : "ERROR: " + ex.GetMessageWithInnerException())}]");
                return ex;
            }
            catch (Exception ex)
            {
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "LSC:CheckConnection", null, $"END - [{ifDefinition.Tenant} : ERROR: {ex.GetMessageWithInnerException()}]");
                // An exception from the setup or the check is returned to the caller rather than
                // thrown.
                return ex;
            }
        }

        #region IDisposable
        /// <summary>
        /// Makes repeated Dispose calls no-ops after the first.
        /// </summary>
        private bool _disposed = false;

        ~LiveStreamController()
        {
            // From the finalizer, disposing is false, so only the _disposed flag is set.
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only an explicit Dispose clears the client collection and the settings. After that,
        /// members such as ClientForTenant throw on the null collection.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (this._LiveStreamClientControllerCollection != null)
                        this._LiveStreamClientControllerCollection = null;
                    this.InterfaceTenantSettings = null;
                }
                this._disposed = true;
            }
        }
        #endregion
    }
}
