using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LT.Client;
using LT.Client.Interface;
using LT.Client.LiveTicker;
using LT.Interface.LiveStream;
using LT.Interface.LiveStream.Model;
using Xunit;
using static LT.Tests.UI;

namespace LT.Tests
{
    /// <summary>
    /// Starts the livestream stand-in (stubs/LiveStreamServer) on a free loopback port.
    /// </summary>
    public class LiveStreamServerFixture : IDisposable
    {
        private readonly Process _Server;
        public int Port { get; }

        public LiveStreamServerFixture()
        {
            Port = LiveStreamTests.FreePort();
            _Server = LiveStreamTests.StartStandIn("LiveStreamServer", Port, Port.ToString());
        }

        public string Get(string Path)
        {
            using (var client = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return client.DownloadString($"http://127.0.0.1:{Port}{Path}");
        }

        public void Dispose()
        {
            if (!_Server.HasExited) _Server.Kill();
            _Server.Dispose();
        }
    }

    /// <summary>
    /// The livestream tests over the selected game, whose livestream settings enable tenant 10.
    /// </summary>
    [Collection("SelectedGame")]
    public class LiveStreamTests : IClassFixture<LiveStreamServerFixture>
    {
        private readonly LiveStreamServerFixture _Server;
        private readonly CacheFixture _Cache;

        public LiveStreamTests(LiveStreamServerFixture Server, CacheFixture Cache)
        {
            _Server = Server;
            _Cache = Cache;
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts a stand-in of stubs/ and waits until it takes connections on Port.
        /// </summary>
        internal static Process StartStandIn(string Name, int Port, string Arguments)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test output folder until one holds stubs/Name. The stub must exist
            // in some ancestor, or dir ends as null.
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "stubs", Name)))
                dir = dir.Parent;
            var exe = Path.Combine(dir.FullName, "stubs", Name, "bin", "Debug", "net48", Name + ".exe");
            // Under Mono the exe is started through the mono launcher, with its path quoted as the
            // first argument.
            var onMono = Type.GetType("Mono.Runtime") != null;
            var server = Process.Start(new ProcessStartInfo(onMono ? "mono" : exe, (onMono ? $"\"{exe}\" " : "") + Arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            // Up to 100 tries, 100 ms apart: about 10 seconds. The process is returned even if it
            // never listened, so the failure shows in the test that uses it.
            for (int i = 0; i < 100; i++)
            {
                // The connection is closed at once; it only proves that the port accepts.
                try { using (new TcpClient("127.0.0.1", Port)) return server; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return server;
        }

        private async Task<LiveStreamController> controllerOnStandIn()
        {
            var controller = new LiveStreamController();
            await controller.Init();
            // The check points the tenant-10 client at the stand-in.
            Assert.Null(controller.CheckConnection(LiveStreamInterfaceTenantSetting.GetDefinition(InterfaceTenant.LT_DravavoApi, true, $"127.0.0.1:{_Server.Port}", false)));
            Assert.True(controller.LastServiceStatusIsConnectedForTenant((int)InterfaceTenant.LT_DravavoApi));
            return controller;
        }

        private string heldEvents() => _Server.Get($"/games/{Program.ObjectModel.SelectedGameId}/events");

        [Fact]
        public async Task SendComplete_DeliversHeaderLineUpAndActions()
        {
            var controller = await controllerOnStandIn();
            await controller.SendComplete();

            var json = heldEvents();
            Assert.Contains("\"ActionCode\":\"Header\"", json);
            Assert.Contains("\"ActionCode\":\"TeamInfo\"", json);
            foreach (LiveTickerEventAction action in LiveStreamDataFactoryAction.GetData(Program.ObjectModel.SelectedGame))
                Assert.Contains($"\"EntryId\":{action.EntryId},", json);
        }

        [Fact]
        public async Task AddedEventAndDeletion_Arrive()
        {
            var controller = await controllerOnStandIn();
            const long entryId = 990001;
            await controller.AddEvents(new ILiveTickerEvent[] { new LiveTickerEventAction { ActionCode = "FT", EntryId = entryId, Seconds = 61, ScoreHome = 1, EventTimeUTC = DateTime.UtcNow } });
            Assert.Contains($"\"EntryId\":{entryId},", heldEvents());

            await controller.DeleteEvent(entryId);
            Assert.DoesNotContain($"\"EntryId\":{entryId},", heldEvents());
        }

        [Fact]
        public void CheckConnection_ReportsAnUnreachableAddress()
        {
            // Nothing listens on a freshly freed port, so the first check must fail.
            var client = new ClientFactory(new DravavoApiEndpointDefinition("", "127.0.0.1", FreePort().ToString(), null), false);
            bool? reported = null;
            client.OnConnectionStateChanged += (tenant, connected) => reported = connected;

            Assert.NotNull(client.CheckConnection(null));
            Assert.False(client.LastServiceStatusOnline);

            Assert.Null(client.CheckConnection(new DravavoApiEndpointDefinition("", "127.0.0.1", _Server.Port.ToString(), null)));
            Assert.True(client.LastServiceStatusOnline);
            // reported stays null unless the event was raised, so true proves the change was
            // reported.
            Assert.True(reported);
        }

        /// <summary>
        /// A livestream state change, raised on a client's thread, reaches the reopened ticker and
        /// not the closed one.
        /// </summary>
        [Fact]
        public void ReopenedTicker_FollowsTheLivestreamState()
        {
            Program.ObjectModel.SetSelectedGame(_Cache.NewGame().DORLERIXSpielId);
            Func<frmLiveTicker> open = () => { var f = new frmLiveTicker { FormName = "frmLiveTicker" }; Program.OpenForms.Add(f.FormName, f); f.Show(); return f; };
            try
            {
                // A ticker is opened and closed first, so that a closed one exists whose handler
                // must no longer run.
                open().Close();
                var ticker = open();
                // The private handler is invoked by reflection on a pool thread, as a client's
                // thread raises it.
                var changed = Task.Run(() => typeof(LiveStreamController).GetMethod("_LiveStreamClientController_OnConnectionStateChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Program.LiveStreamDataServiceController, new object[] { (int)InterfaceTenant.LT_DravavoApi, false }));
                WaitFor(() => changed.IsCompleted, 100);
                // The task's exception goes into the message so a failure shows the handler's
                // error.
                Assert.True(changed.Status == TaskStatus.RanToCompletion, changed.Exception?.ToString());
                var image = Ctl<PictureBox>(ticker, "imgLiveStream");
                var toolTip = Ctl<ToolTip>(ticker, "m_ToolTip");
                // With false passed, the reopened ticker's tooltip shows the txt0280 text.
                Assert.Equal(ResManager.Instance.GetText("txt0280"), toolTip.GetToolTip(image));
                ticker.Close();
            }
            finally
            {
                // Other tests in the collection expect the shared game to be selected again.
                Program.ObjectModel.SetSelectedGame(CacheFixture.GameId);
            }
        }
    }
}
