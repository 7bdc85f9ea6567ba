// Stand-in for the Unity engine: WWW and WWWForm doing real HTTP through System.Net.Http (file:// URLs read the file); coroutines poll isDone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class WWWForm
    {
        readonly List<(string name, byte[] data, string file, string mime)> m_Fields = new List<(string, byte[], string, string)>();
        bool m_ContainsFiles;

        public void AddField(string fieldName, string value) => AddField(fieldName, value, Encoding.UTF8);
        public void AddField(string fieldName, string value, Encoding e) => m_Fields.Add((fieldName, e.GetBytes(value ?? ""), null, null));
        public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());

        public Dictionary<string, string> headers => new Dictionary<string, string> { { "Content-Type", m_ContainsFiles ? "multipart/form-data; boundary=\"" + Boundary + "\"" : "application/x-www-form-urlencoded" } };
        const string Boundary = "StandInFormBoundary7d8a";

        public byte[] data
        {
            get
            {
                var ms = new MemoryStream();
                if (m_ContainsFiles)
                {
                    foreach (var f in m_Fields)
                    {
                        var head = "--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + f.name + "\"" + (f.file != null ? "; filename=\"" + f.file + "\"\r\nContent-Type: " + f.mime : "") + "\r\n\r\n";
                        var hb = Encoding.UTF8.GetBytes(head); ms.Write(hb, 0, hb.Length);
                        ms.Write(f.data, 0, f.data.Length);
                        ms.Write(new byte[] { 13, 10 }, 0, 2);
                    }
                    var end = Encoding.UTF8.GetBytes("--" + Boundary + "--\r\n"); ms.Write(end, 0, end.Length);
                }
                else
                {
                    bool first = true;
                    foreach (var f in m_Fields)
                    {
                        var s = (first ? "" : "&") + Uri.EscapeDataString(f.name) + "=" + Uri.EscapeDataString(Encoding.UTF8.GetString(f.data));
                        var b = Encoding.UTF8.GetBytes(s); ms.Write(b, 0, b.Length);
                        first = false;
                    }
                }
                return ms.ToArray();
            }
        }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        volatile bool m_Done;
        byte[] m_Bytes = new byte[0];
        string m_Error;
        Dictionary<string, string> m_Headers = new Dictionary<string, string>();
        Texture2D m_Texture;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        /// <summary>Host setting: maps each requested address to the one actually fetched (e.g. to a stand-in server on 127.0.0.1); url keeps the address asked for.</summary>
        public static Func<string, string> UrlRewrite;

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            string target = UrlRewrite != null ? UrlRewrite(url) : url;
            Task.Run(() => Run(target, postData, headers));
        }

        async Task Run(string url, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    string path = Uri.UnescapeDataString(url.Substring(7));
                    if (File.Exists(path)) m_Bytes = File.ReadAllBytes(path);
                    else m_Error = "Couldn't open file " + path;
                    return;
                }
                var req = new HttpRequestMessage(postData != null ? HttpMethod.Post : HttpMethod.Get, url);
                string contentType = "application/x-www-form-urlencoded";
                if (headers != null)
                    foreach (var kv in headers)
                    {
                        if (kv.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) contentType = kv.Value;
                        else req.Headers.TryAddWithoutValidation(kv.Key, kv.Value);
                    }
                if (postData != null)
                {
                    req.Content = new ByteArrayContent(postData);
                    req.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
                }
                using (var resp = await s_Client.SendAsync(req).ConfigureAwait(false))
                {
                    m_Bytes = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    var h = new Dictionary<string, string> { { "STATUS", "HTTP/1.1 " + (int)resp.StatusCode + " " + resp.ReasonPhrase } };
                    foreach (var kv in resp.Headers) h[kv.Key.ToUpperInvariant()] = string.Join(", ", kv.Value);
                    foreach (var kv in resp.Content.Headers) h[kv.Key.ToUpperInvariant()] = string.Join(", ", kv.Value);
                    m_Headers = h;
                    if ((int)resp.StatusCode >= 400) m_Error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                m_Error = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            finally { m_Done = true; }
        }

        public string url { get; }
        public bool isDone => m_Done;
        /// <summary>
        /// Progress jumps from 0 to 1 on completion; Unity reports partial download progress.
        /// </summary>
        public float progress => m_Done ? 1f : 0f;
        public string error => m_Done ? m_Error : null;
        public byte[] bytes => m_Done ? m_Bytes : new byte[0];
        public string text => m_Done ? Encoding.UTF8.GetString(m_Bytes) : "";
        public Texture2D texture
        {
            get
            {
                // LoadImage in this stub does not decode, so this yields a blank 2x2 texture. It
                // is created once and cached, even if read before the download finished. Unity
                // decodes the downloaded image and allocates a new texture on each read.
                if (m_Texture == null) { m_Texture = new Texture2D(2, 2); m_Texture.LoadImage(bytes); }
                return m_Texture;
            }
        }
        public override bool keepWaiting => !m_Done;
        /// <summary>
        /// Dispose does nothing here; in Unity it aborts a running request and frees its resources.
        /// </summary>
        public void Dispose() { }

        public static string EscapeURL(string s) => EscapeURL(s, Encoding.UTF8);
        public static string EscapeURL(string s, Encoding e)
        {
            if (s == null) return null;
            var sb = new StringBuilder();
            foreach (byte b in e.GetBytes(s))
            {
                char c = (char)b;
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_' || c == '.' || c == '*') sb.Append(c);
                else if (c == ' ') sb.Append('+');
                else sb.Append('%').Append(((int)b).ToString("x2"));
            }
            return sb.ToString();
        }
    }

    public class AssetBundle : Object
    {
        /// <summary>
        /// Contains always answers false and Unload does nothing, while Unity checks and releases
        /// the bundle's assets.
        /// </summary>
        public bool Contains(string name) => false;
        public void Unload(bool unloadAllLoadedObjects) { }
    }
    public class AssetBundleManifest : Object
    {
    }
}
