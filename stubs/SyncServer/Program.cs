// Stand-in for the live-ticker sync web service (SyncService.svc): starts a WCF host on
// http://127.0.0.1:<port>/SyncService.svc (BasicHttpBinding, no security) over a fresh SQLite
// database made from seed.sql at every start.
// Usage: mono SyncServer.exe [port (8733)] [data folder ("-" or none: a new temporary folder)]
//        [livestream port (58188): the media logger's address (tenant 99) points at it]
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using LT.Client.SyncServer;

namespace SyncServer
{
	internal static class Program
	{
		static int Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8733;
			string dataDir = args.Length > 1 && args[1] != "-" ? args[1] : Path.Combine(Path.GetTempPath(), "SyncServer-" + Guid.NewGuid().ToString("N"));
			int livePort = args.Length > 2 ? int.Parse(args[2]) : 58188;
			Directory.CreateDirectory(dataDir);
			string dbFile = Path.Combine(dataDir, "SyncServer.sqlite");
			Db.Create(dbFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql"));
			Db.Exec("UPDATE tblSysConfiguration SET configValue = @url WHERE configType = @type AND configSection = @section AND configParam = @param", new { url = "http://127.0.0.1:" + livePort, type = "interface", section = "medialogger", param = "url" });

			// The same message sizes and reader quotas as the client's binding.
			var binding = new BasicHttpBinding(BasicHttpSecurityMode.None)
			{
				MaxBufferPoolSize = 2000000000,
				MaxReceivedMessageSize = 2000000000,
				MaxBufferSize = 2000000000,
				ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
				{
					MaxDepth = 32,
					MaxStringContentLength = 20971520,
					MaxArrayLength = 20971520,
					MaxBytesPerRead = 20971520,
					MaxNameTableCharCount = 20971520
				},
				SendTimeout = TimeSpan.FromMinutes(5),
				ReceiveTimeout = TimeSpan.FromMinutes(5)
			};
			string address = "http://127.0.0.1:" + port + "/SyncService.svc";
			var host = new ServiceHost(new SyncService());
			host.AddServiceEndpoint(typeof(ISyncService), binding, address);
			host.Open();
			Console.WriteLine("SyncServer listening on " + address + " (database " + dbFile + ")");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
