// Stand-in for the game's HTTP servers (server list, account/role service, resource server): the server list naming
// the stand-in game and chat servers, getrole/createrole/namerandom, and under Px/Res_<version>/ baseinfo.json,
// resource.json (the list of files) and the config tables from the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace DalneLio.GameServer
{
    public class HttpSide
    {
        readonly HttpListener m_Listener = new HttpListener();
        readonly Accounts m_Accounts;
        readonly string m_DataDir;
        readonly int m_GamePort, m_ChatPort;
        static readonly string[] s_Names = { "Ash", "Brook", "Cedar", "Dune", "Ember", "Flint", "Grove", "Haze" };
        // baseinfo.json's announcements: the rows of an announcement table, as JSON text.
        const string s_Announcement = "[{\"typeName\": \"Event\", \"title\": \"Server event\", \"text\": \"This server opened today: a gift waits in the mail.\", \"time\": \"2026-12-13\", \"image\": \"\"}]";

        public int Port { get; }

        public HttpSide(int port, Accounts accounts, string dataDir, int gamePort, int chatPort)
        {
            m_Accounts = accounts; m_DataDir = dataDir; m_GamePort = gamePort; m_ChatPort = chatPort;
            Port = port != 0 ? port : FreePort();
            m_Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            m_Listener.Start();
            new Thread(Loop) { IsBackground = true, Name = "HttpSide" }.Start();
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        public void Stop() => m_Listener.Stop();

        void Loop()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = m_Listener.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => { try { Serve(ctx); } catch (Exception e) { Log.Write("http: " + e.Message); } });
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            var form = ReadForm(ctx.Request);
            int status = 200;
            byte[] body;
            try { body = Answer(path, form, ref status); }
            catch (Exception e) { status = 500; body = Encoding.UTF8.GetBytes(e.Message); }
            Log.Write("http " + ctx.Request.HttpMethod + " " + path + " -> " + status);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        static Dictionary<string, string> ReadForm(HttpListenerRequest req)
        {
            var d = new Dictionary<string, string>();
            string text = req.Url.Query.TrimStart('?');
            if (req.HasEntityBody) using (var r = new StreamReader(req.InputStream)) text += "&" + r.ReadToEnd();
            foreach (var pair in text.Split('&'))
            {
                int i = pair.IndexOf('=');
                if (i > 0) d[Uri.UnescapeDataString(pair.Substring(0, i).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(i + 1).Replace('+', ' '));
            }
            return d;
        }

        static byte[] Json(object o) => JsonSerializer.SerializeToUtf8Bytes(o);
        static string Get(Dictionary<string, string> f, string k) => f.TryGetValue(k, out var v) ? v : "";

        byte[] Answer(string path, Dictionary<string, string> form, ref int status)
        {
            string last = path.TrimEnd('/').Split('/').Last();
            switch (last)
            {
                case "getserverlist": return Json(new[] { ServerEntry() });
                case "getrole":
                {
                    var role = m_Accounts.Find(Get(form, "platform"), Get(form, "account"), Get(form, "serverid"));
                    return role == null ? Json(new Dictionary<string, object> { { "status", 1 } }) : RoleAnswer(role);
                }
                case "createrole":
                {
                    var role = m_Accounts.Create(Get(form, "platform"), Get(form, "account"), Get(form, "serverid"), Get(form, "rolename"));
                    return role == null ? Json(new Dictionary<string, object> { { "status", 2 } }) : RoleAnswer(role);
                }
                case "namerandom": return Encoding.UTF8.GetBytes(s_Names[new Random().Next(s_Names.Length)] + new Random().Next(100, 999));
            }
            if (path.Contains("/Px/Res_"))
            {
                if (last == "resource.json") return ResourceList();
                if (last == "baseinfo.json")
                    return Json(new Dictionary<string, object> { { "GameAnnouncementText", s_Announcement }, { "GameResInfoFileMD5", Md5(ResourceList()) }, { "GameVersion", 1 } });
                string file = Path.Combine(m_DataDir, last);
                if (last.EndsWith(".json") && File.Exists(file)) return File.ReadAllBytes(file);
            }
            status = 404;
            return Encoding.UTF8.GetBytes("not served: " + path);
        }

        byte[] RoleAnswer(Accounts.RoleRecord role) =>
            Json(new Dictionary<string, object> { { "status", 0 }, { "info", role.Token }, { "roleid", role.Id } });

        Dictionary<string, object> ServerEntry()
        {
            string http = "http://127.0.0.1:" + Port + "/";
            return new Dictionary<string, object>
            {
                { "id", "1" }, { "ip", "127.0.0.1" }, { "port", m_GamePort }, { "name", "Stand-in" }, { "state", 1 },
                { "chat_ip", "127.0.0.1" }, { "chat_port", m_ChatPort }, { "stat", "" }, { "ipaynowsign", "" }, { "ipaynownotify", "" },
                { "paygoogle", "" }, { "createrole", http + "createrole" }, { "namerandom", http + "namerandom" }, { "getrole", http + "getrole" },
            };
        }

        // One entry per table file: name, path from the resource root (leading '/'), size, time, MD5.
        byte[] ResourceList()
        {
            var list = new List<Dictionary<string, string>>();
            foreach (var f in Directory.GetFiles(m_DataDir, "*.json").OrderBy(f => f, StringComparer.Ordinal))
            {
                var info = new FileInfo(f);
                list.Add(new Dictionary<string, string>
                {
                    { "fileName", info.Name }, { "filePath", "/" + info.Name }, { "fileSize", info.Length.ToString() },
                    { "fileLastModifyTime", info.LastWriteTime.ToString("yy-MM-dd hh:mm:ss") }, { "fileMD5", Md5(File.ReadAllBytes(f)) },
                });
            }
            return Json(list);
        }

        static string Md5(byte[] data)
        {
            using (var md5 = MD5.Create()) return string.Concat(md5.ComputeHash(data).Select(b => b.ToString("x2")));
        }
    }
}
