// Stand-in for the livestream service: receives the client's events over HTTP (JSON) on
// 127.0.0.1 and keeps them per game, so that a run or a test can read them back.
//   POST   /games/{gameId}/events            body: the event envelope; ReplaceExisting=true replaces all
//   PUT    /games/{gameId}/time              body: the last time, kept as sent
//   DELETE /games/{gameId}/events/{entryId}  removes the events with that EntryId
//   GET    /status                           {"Online":true,"Games":n}
//   GET    /games/{gameId}/events            {"GameId":..,"Events":[..],"Time":{..}} as kept
// Usage: mono LiveStreamServer.exe [port]   (default 58188)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace LT.Stubs.LiveStreamServer
{
    internal class GameData
    {
        public List<Dictionary<string, object>> Events = new List<Dictionary<string, object>>();
        public Dictionary<string, object> Time;
    }

    internal static class Program
    {
        private static readonly Dictionary<int, GameData> _Games = new Dictionary<int, GameData>();
        private static readonly object _Lock = new object();
        private static readonly JavaScriptSerializer _Json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue, RecursionLimit = 200 };

        private static int Main(string[] args)
        {
            int port = 58188;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: LiveStreamServer.exe [port]");
                return 2;
            }
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"LiveStreamServer listening on http://127.0.0.1:{port}/");
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { break; }
                ThreadPool.QueueUserWorkItem(_ => handle(context));
            }
            return 0;
        }

        private static void handle(HttpListenerContext Context)
        {
            var method = Context.Request.HttpMethod;
            var path = Context.Request.Url.AbsolutePath.TrimEnd('/');
            string body = "";
            int status = 200;
            string answer;
            try
            {
                using (var reader = new StreamReader(Context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                answer = route(method, path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries), body, ref status);
            }
            catch (Exception ex)
            {
                status = 400;
                answer = _Json.Serialize(new Dictionary<string, object> { { "Error", ex.Message } });
            }
            Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {method} {path} ({body.Length} bytes) -> {status} {(answer.Length > 200 ? answer.Substring(0, 200) + "..." : answer)}");
            try
            {
                var bytes = Encoding.UTF8.GetBytes(answer);
                Context.Response.StatusCode = status;
                Context.Response.ContentType = "application/json; charset=utf-8";
                Context.Response.ContentLength64 = bytes.Length;
                Context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                Context.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"  answer not sent: {ex.Message}");
            }
        }

        private static string route(string Method, string[] Parts, string Body, ref int Status)
        {
            lock (_Lock)
            {
                if (Method == "GET" && Parts.Length == 1 && Parts[0] == "status")
                    return _Json.Serialize(new Dictionary<string, object> { { "Online", true }, { "Games", _Games.Count } });

                if (Parts.Length >= 3 && Parts[0] == "games" && int.TryParse(Parts[1], out int gameId))
                {
                    if (!_Games.TryGetValue(gameId, out GameData game))
                        _Games[gameId] = game = new GameData();

                    if (Parts.Length == 3 && Parts[2] == "events" && Method == "POST")
                    {
                        var envelope = _Json.Deserialize<Dictionary<string, object>>(Body);
                        var events = ((envelope.TryGetValue("Events", out object e) ? e as System.Collections.ArrayList : null) ?? new System.Collections.ArrayList())
                            .OfType<Dictionary<string, object>>().ToList();
                        if (envelope.TryGetValue("ReplaceExisting", out object replace) && replace is bool r && r)
                            game.Events.Clear();
                        game.Events.AddRange(events);
                        return _Json.Serialize(new Dictionary<string, object> { { "Received", events.Count }, { "Held", game.Events.Count } });
                    }
                    if (Parts.Length == 3 && Parts[2] == "events" && Method == "GET")
                        return _Json.Serialize(new Dictionary<string, object> { { "GameId", gameId }, { "Events", game.Events }, { "Time", game.Time } });
                    if (Parts.Length == 3 && Parts[2] == "time" && Method == "PUT")
                    {
                        game.Time = _Json.Deserialize<Dictionary<string, object>>(Body);
                        return _Json.Serialize(new Dictionary<string, object> { { "Time", game.Time } });
                    }
                    if (Parts.Length == 4 && Parts[2] == "events" && Method == "DELETE" && long.TryParse(Parts[3], out long entryId))
                    {
                        int deleted = entryId > 0 ? game.Events.RemoveAll(y => y.TryGetValue("EntryId", out object id) && Convert.ToInt64(id) == entryId) : 0;
                        return _Json.Serialize(new Dictionary<string, object> { { "Deleted", deleted }, { "Held", game.Events.Count } });
                    }
                }
                Status = 404;
                return _Json.Serialize(new Dictionary<string, object> { { "Error", $"no route for {Method} /{string.Join("/", Parts)}" } });
            }
        }
    }
}
