/*
 * Keeps the game's downloadable resources in step with a server manifest and wraps the WWW
 * requests used for other server calls. A single persistent component runs each request as a
 * coroutine and writes the reply into the first slot of an array the caller passes in. Some of
 * these requests raise a static state event around their Connecting/NotConnect phases. Updating
 * takes two calls in order: CheckAndUpdateResFile builds the list of changed files and reports
 * whether a download is needed. StartUpdateResFile then downloads that list, tracks byte and file
 * counts that Update reports every frame, and finally saves the manifest locally.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;

namespace DalneLio.Px.Net
{
    public class NetHttpUtil : MonoBehaviour, IDisposable
    {
        public const string ResJsonName = "resource.json";
        /// <summary>
        /// Formatted in Awake with the data version code, so version code 7 gives "Px/Res_7/"; the
        /// result is put between the server URL and each file path.
        /// </summary>
        public const string ResPath = "Px/Res_{0}/";//正式！
        /// <summary>
        /// When null or empty, CheckAndUpdateResFile first requests the server base info before
        /// comparing resources.
        /// </summary>
        public static string NetResInfoFileMD5;
        /// <summary>
        /// Static and shared: ReadNetResourceJsonFile replaces it with the parsed manifest and
        /// filterFreshRes then removes other-platform entries from it in place.
        /// </summary>
        public static List<InfoNetResFile> InfoNetResList;

        public enum HttpState
        {
            NotConnect,
            Connecting
        }

        //下载相关
        public enum ResDownloadState
        {
            DownloadNeed,
            Downloading,
            DownloadDone,
            DownloadError,
            DownloadNoNeed
        }

        public delegate void HttpStateHandler(HttpState state, bool showHint = true);
        /// <summary>
        /// The two asset bundle platforms the manifest may hold files for; filterFreshRes drops
        /// entries for whichever one the app is not running on.
        /// </summary>
        public static readonly string[] DownloadPlatforms = { AssetBundles.Utility.GetPlatformForAssetBundles(RuntimePlatform.Android), AssetBundles.Utility.GetPlatformForAssetBundles(RuntimePlatform.IPhonePlayer) };

        private static NetHttpUtil _instance;
        /// <summary>
        /// Creates a hidden holder object on first use; AddComponent runs Awake at once, which also
        /// assigns _instance and keeps the object across scene loads.
        /// </summary>
        public static NetHttpUtil Instance
        {
            get
            {
                if (_instance == null)//没有指定，或者删除了
                {
                    GameObject WaitingHTTP = new GameObject("_NetHttpUtil");
                    _instance = WaitingHTTP.AddComponent<NetHttpUtil>();
                }
                return _instance;
            }
        }

        public static string GetResLocalSaveFilePath()
        {
            return Application.persistentDataPath + "/";
        }

        /// <summary>
        /// Download counters written by CheckAndUpdateResFile and StartUpdateResFile and read by
        /// Update for progress reports.
        /// </summary>
        private long _allUpdateFileSize = 0;
        private long _downloadedSize = 0;
        private int _allUpdateFileCount = 0;
        private int _downloadedCount = 0;
        private int _downloadProgress = 0;
        /// <summary>
        /// Update only reports progress while this is Downloading.
        /// </summary>
        private ResDownloadState _downloadState = ResDownloadState.DownloadNoNeed;

        public string ResURLPath;

        /// <summary>
        /// Set by CheckAndUpdateResFile; StartUpdateResFile reads it, so it stays null until the
        /// check has finished.
        /// </summary>
        private List<InfoNetResFile> fresherList;
        public static string GiftURLPath;
        public string ResJsonNetUrl()
        {
            // With version code 7 this is the resource server URL followed by
            // "Px/Res_7/resource.json".
            return NetConfig.ResServerUrl + ResURLPath + ResJsonName;
        }
        public  string ResJsonLocalFilePath()
        {

            return GetResLocalSaveFilePath() + ResJsonName;
        }

        static HttpStateHandler onHttpStateChange;

        /// <summary>
        /// Registers with ApplicationController so Dispose can later clear the singleton and
        /// destroy its object.
        /// </summary>
        void Awake()
        {
            ResURLPath = String.Format(ResPath, Datas.GetDataVersion().versionCode);
            _instance = this;
            DontDestroyOnLoad(this.gameObject);
            ApplicationController.RegisterDisposable(this);
        }

        public void Dispose()
        {
            // Clearing the static reference makes the next Instance access build a fresh
            // component.
            _instance = null;
            Destroy(this.gameObject);
        }

        //get方式取数据
        public IEnumerator HttpGetText(string[] returnValue, string url, string parameters)
        {
            // The random number appended as "&R=" makes each request body differ from the last.
            System.Random seed = new System.Random();
            int randomNum = seed.Next();
            parameters = parameters + "&R=" + randomNum;
            byte[] bs = Encoding.UTF8.GetBytes(parameters);
            // Passing a byte body makes WWW send a POST even though the parameters look like a
            // query string.
            WWW www = new WWW(url, bs);
            yield return www;
            // On failure the array slot is left as it was, so a fresh array still holds null;
            // callers test for null or empty.
            if (www.error != null)
            {
                Debug.Log("error :" + www.error + ",url:" + url + ",parameters:" + parameters);
                NetReciverManager.ReceiveNetState(NetManager.ConnectionState.ConnectFailed);
            }
            else
            {
                // Results travel through the array because C# iterators cannot take out or ref
                // parameters.
                returnValue[0] = new System.Text.UTF8Encoding(false).GetString(www.bytes);
                Debug.LogWarning("HttpGetText success:" + returnValue[0]);
            }
        }

        //post方式取数据
        public IEnumerator HttpPostMethod(string[] returnResult, string url, Dictionary<string, string> paramters, bool showHint = true)
        {
            // Each dictionary entry becomes one form field; the keys are copied to a list first so
            // the form is built by index.
            Debug.Log("Http Post Request:" + url);
            WWWForm paramatersForm = new WWWForm();
            List<string> paraKeys = new List<string>(paramters.Keys);

            for (int i = 0; i < paraKeys.Count; i++)
            {
                paramatersForm.AddField(paraKeys[i], paramters[paraKeys[i]]);
            }

            WWW www = new WWW(url, paramatersForm);
            // The state event fires before waiting and NotConnect fires after the wait whether or
            // not the request failed.
            onHttpStateChange(HttpState.Connecting, showHint);
            yield return www;
            onHttpStateChange(HttpState.NotConnect, showHint);
            if (www.error != null)
            {
                Debug.Log("error :" + www.error + ",url:" + url);
                NetReciverManager.ReceiveNetState(NetManager.ConnectionState.ConnectFailed);
            }
            else
            {
                returnResult[0] = new System.Text.UTF8Encoding(false).GetString(www.bytes);
                Debug.LogWarning("HttpGetText success:" + returnResult[0]);
            }
        }

        //http get方式下载信息表
        public IEnumerator HttpGetMethod(string[] returnResult, string url)
        {
            Debug.Log("Http Request:" + url);
            // Reset first so a failed request leaves an empty string rather than an older value.
            returnResult[0] = string.Empty;
            WWW www = new WWW(url);
            onHttpStateChange(HttpState.Connecting, true);
            yield return www;
            onHttpStateChange(HttpState.NotConnect, true);
            if (www.error != null)
            {
                Debug.Log("error :" + www.error + ",url:" + url);
                NetReciverManager.ReceiveNetState(NetManager.ConnectionState.ConnectFailed);
            }
            else
            {
                returnResult[0] = new System.Text.UTF8Encoding(false).GetString(www.bytes);
                Debug.LogWarning("HttpGetText success:" + returnResult[0]);
            }
        }

        //the method that returns the passed str to UrlEncode code
        public static string UrlEncode(string str)
        {
            // Every UTF-8 byte is percent-encoded, letters included, so "A" (byte 65) becomes
            // "%41".
            StringBuilder sb = new StringBuilder();
            byte[] byStr = System.Text.Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < byStr.Length; i++)
            {
                sb.Append(@"%" + Convert.ToString(byStr[i], 16));
            }
            return (sb.ToString());
        }

        //下载文件
        public IEnumerator DownloadFile(string fileURL, string savePath)
        {
            System.Random seed = new System.Random();
            System.Random randomNum = new System.Random(seed.Next());
            string param = randomNum + "";
            byte[] bs = Encoding.UTF8.GetBytes(param);
            Debug.Log("DownloadFile---->文件开始下载:" + fileURL);
            WWW www = new WWW(fileURL, bs);
            yield return www;

            if (www.error != null)
            {
                Debug.Log("error :" + www.error);
                NetReciverManager.ReceiveNetState(NetManager.ConnectionState.ConnectFailed);
            }
            else
            {
                // The folder is everything before the last '/', so ".../Px/Res_7/ui/a.bundle"
                // gives ".../Px/Res_7/ui", which is created if missing.
                string dirPath = savePath.Replace("\\", "/").Substring(0, savePath.LastIndexOf("/"));
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                // Overwrites any existing file; when the request errors nothing is written.
                File.WriteAllBytes(savePath, www.bytes);//创建文件
                Debug.Log("DownloadFile---->文件下载成功:" + savePath);
            }
        }

        //--------------------------------检查是否需要更新资源-----------------------------------


        //获取网络资源列表
        IEnumerator ReadNetResourceJsonFile(string fileURL)
        {
            string[] returnText = new string[1];
            // Waiting on the nested coroutine means the reply is in returnText once this line
            // resumes.
            yield return StartCoroutine(HttpGetText(returnText, fileURL, ""));
            // If the request failed, returnText[0] is null and the list is left empty.
            InfoNetResList = new List<InfoNetResFile>();
            if (string.IsNullOrEmpty(returnText[0]))
            {
                yield break;
            }
            // Expects the manifest to be a JSON array, each element becoming one InfoNetResFile.
            InfoNetResFile[] jsonData = JsonReader.Deserialize<InfoNetResFile[]>(returnText[0]);
            for (int i = 0; i < jsonData.Length; i++)
            {
                InfoNetResFile dataJson = jsonData[i];
                InfoNetResList.Add(dataJson);
            }
        }

        /// <summary>
        /// Walks depth first, adding a folder's files before descending into its subfolders.
        /// </summary>
        private static void GetAllFile(ref List<string> returnList, DirectoryInfo di)
        {
            FileInfo[] files = di.GetFiles();
            DirectoryInfo[] dirs = di.GetDirectories();
            foreach (FileInfo fi in files)
            {
                returnList.Add(fi.FullName);
            }
            foreach (DirectoryInfo d in dirs)
            {
                GetAllFile(ref returnList, d);
            }
        }

        public static IEnumerator GetLocalTexture(string picName, Action<Texture> callback)
        {
            //本地加载方式
            string str_loaclalPath = "file://" + GetResLocalSaveFilePath() + picName;
            WWW wwwTexture = new WWW(str_loaclalPath);
            yield return wwwTexture;
            Texture2D mPicture = wwwTexture.texture;
            if (callback != null)
            {
                callback(mPicture);
            }
        }

        /// <summary>
        /// Builds the same kind of entries as the remote manifest from the files actually on disk,
        /// so both lists can be matched by path and MD5.
        /// </summary>
        List<InfoNetResFile> ReadLocalResourceJsonFile(string path)
        {
            List<InfoNetResFile> LocalResourceList = new List<InfoNetResFile>();
            //遍历所有文件
            try
            {
                DirectoryInfo local = new DirectoryInfo(path);
                List<string> localresList = new List<string>();
                GetAllFile(ref localresList, local);
                foreach (string localResFile in localresList)
                {
                    // Skips Unity .meta files and names ending in a dot.
                    if (!localResFile.EndsWith(".meta") && !localResFile.EndsWith("."))
                    {
                        FileInfo filePathOne = new FileInfo(localResFile);
                        string temFileURL = localResFile.Replace("\\", "/");
                        string temSavePath = GetResLocalSaveFilePath().Replace("\\", "/");
                        // Turns absolute paths into manifest-style paths: with save folder
                        // "/data/app/" the file "/data/app/Px/a.bundle" becomes "/Px/a.bundle".
                        temFileURL = temFileURL.Replace(temSavePath, "/");
                        InfoNetResFile infoReskFile = new InfoNetResFile(filePathOne.Name, temFileURL, filePathOne.Length.ToString(), filePathOne.LastWriteTime.ToString("yy-MM-dd hh:mm:ss"), Utils.GetMD5HashFromFile(filePathOne));
                        LocalResourceList.Add(infoReskFile);
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception ends the scan and the entries gathered so far are still returned.
                Debug.Log("AGEditorUtil:GetFilesInfoByPath--->" + e);

            }
            return LocalResourceList;
        }

        //开始检查哪些资源需要更新
        IEnumerator filterFreshRes(List<InfoNetResFile>[] freshResList)
        {
            // Requires the network manifest to be read before the local scan, because both loops
            // below work on InfoNetResList.
            Debug.LogWarning("filterFreshRes--->" + ResJsonNetUrl());
            List<InfoNetResFile> fresherResList = new List<InfoNetResFile>();//最新的资源
            yield return StartCoroutine(ReadNetResourceJsonFile(ResJsonNetUrl()));//获取网络列表
            List<InfoNetResFile> localResList = ReadLocalResourceJsonFile(GetResLocalSaveFilePath());

            List<string> delDownloadPlatformsList = DownloadPlatforms.ToList();
            //最终删除的资源。以本地所在的平台为主，改平台不进行删除操作。
            for (int i = 0; i < DownloadPlatforms.Length; i++)
            {
                // If the running platform is not one of DownloadPlatforms, nothing is removed here
                // and entries for both platforms are filtered out below.
                if ((AssetBundles.Utility.GetPlatformForAssetBundles(Application.platform) != null)
                    && AssetBundles.Utility.GetPlatformForAssetBundles(Application.platform).Equals(DownloadPlatforms[i]))
                {
                    delDownloadPlatformsList.Remove(DownloadPlatforms[i]);
                }
            }

            //过滤需要删除的资源
            for (int i = 0; i < InfoNetResList.Count; i++)
            {
                for (int j = 0; j < delDownloadPlatformsList.Count; j++)
                {
                    // Compares the folder part of each path: for "Px/X/a.bundle" the folder "Px/X"
                    // is checked for ending with a removed platform name X.
                    if (InfoNetResList[i].getFilePath().Substring(0, InfoNetResList[i].getFilePath().LastIndexOf("/")).EndsWith(delDownloadPlatformsList[j]))
                    {
                        Debug.LogWarning("filterFreshRes--->" + InfoNetResList[i].getFilePath() + "is not this platform");
                        InfoNetResList.RemoveAt(i);
                        // Stepping back keeps the element that shifted into slot i from being
                        // skipped.
                        i--;
                        break;
                    }
                }
            }

            //遍历在线资源文件清单
            for (int i = 0; i < InfoNetResList.Count; i++)
            {
                bool isFresher = true;
                for (int j = 0; j < localResList.Count; j++)
                {
                    //比较远端与本端：文件路径和MD5值
                    if (InfoNetResList[i].getFilePath().Equals(localResList[j].getFilePath()) && InfoNetResList[i].getFileMD5().Equals(localResList[j].getFileMD5()))
                    {
                        isFresher = false;
                        break;
                    }
                }
                if (isFresher)
                {
                    fresherResList.Add(InfoNetResList[i]);
                }
            }//服务器端文件清单遍历
            // The result goes back through the array slot because the caller cannot get a return
            // value from the coroutine.
            freshResList[0] = fresherResList;
        }

        void Update()
        {
            if (_downloadState == ResDownloadState.Downloading)
            {
                // Sends progress every frame while downloading; the sizes are formatted by NetUtil
                // before reporting.
                NetReciverManager.ReceiveDownloadResProgress(ResDownloadState.Downloading, _allUpdateFileCount, _downloadedCount, NetUtil.FormatFileSize(_allUpdateFileSize), NetUtil.FormatFileSize(_downloadedSize), _downloadProgress);
            }
        }

        public IEnumerator CheckAndUpdateResFile()
        {
            if (string.IsNullOrEmpty(NetResInfoFileMD5))
            {
                // The callback ignores the returned config; only the request's side effects matter
                // here.
                yield return StartCoroutine(NetService.GetInstance().GetServerBaseInfo((GameBaseConfigData config) => { return; }));
            }
            List<InfoNetResFile>[] fresherListArray = new List<InfoNetResFile>[1];
            yield return StartCoroutine(filterFreshRes(fresherListArray));//获得最新的资源列表
            fresherList = fresherListArray[0];

            // Either branch reports once so listeners learn whether a download prompt is needed.
            if (fresherList.Count > 0)//有最新资源
            {
                _allUpdateFileSize = countAllResFileSize(fresherList);
                _downloadState = ResDownloadState.DownloadNeed;
                _allUpdateFileCount = fresherList.Count;
                NetReciverManager.ReceiveDownloadResProgress(_downloadState, fresherList.Count, 0, NetUtil.FormatFileSize(_allUpdateFileSize), string.Empty, _downloadProgress);
            }
            else
            {
                _downloadState = ResDownloadState.DownloadNoNeed;
                NetReciverManager.ReceiveDownloadResProgress(_downloadState, fresherList.Count, 0, NetUtil.FormatFileSize(_allUpdateFileSize), string.Empty, _downloadProgress);
            }
        }

        public IEnumerator StartUpdateResFile()
        {
            for (int i = 0; i < fresherList.Count; i++)
            {
                // The state is set inside the loop, so with an empty list it never becomes
                // Downloading and only the final report runs.
                _downloadState = ResDownloadState.Downloading;
                string localSavePath = GetResLocalSaveFilePath() + fresherList[i].getFilePath();
                // Manifest paths are only downloaded when they resolve inside the persistent data
                // folder; skipped files still count toward progress below.
                if (IsInsideFolder(GetResLocalSaveFilePath(), localSavePath))
                {
                    yield return StartCoroutine(DownloadFile(NetConfig.ResServerUrl + ResURLPath + fresherList[i].getFilePath(), localSavePath));
                }
                else
                {
                    Debug.LogWarning("StartUpdateResFile--->" + fresherList[i].getFilePath() + " is outside the resource folder");
                }
                _downloadedSize += long.Parse(fresherList[i].getFileSize().ToString());
                // Progress is a whole percentage of bytes: 30 of 120 bytes gives 25.
                _downloadProgress = (int)((float.Parse(_downloadedSize.ToString()) / float.Parse(_allUpdateFileSize.ToString())) * 100);
                if (_downloadedCount < fresherList.Count + 1)
                {
                    _downloadedCount++;
                }
            }
            // The manifest is saved only after every listed file has been processed.
            yield return StartCoroutine(DownloadFile(ResJsonNetUrl(), ResJsonLocalFilePath()));//更新本地的资源文件列表。
            _downloadState = ResDownloadState.DownloadDone;
            NetReciverManager.ReceiveDownloadResProgress(_downloadState, fresherList.Count, fresherList.Count, string.Empty, string.Empty, 100);
        }
        /// <summary>
        /// Full paths resolve any ".." parts, and the trailing separator stops "/data/app2/x" from
        /// passing as inside "/data/app".
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string fullBase = Path.GetFullPath(baseFolder);
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullBase += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.Ordinal);
        }

        private long countAllResFileSize(List<InfoNetResFile> resList)
        {
            long AllUpdateResSize = 0;
            for (int i = 0; i < resList.Count; i++)
            {
                // Sizes are parsed from the manifest's size text, so a non-numeric size throws
                // here.
                AllUpdateResSize = AllUpdateResSize + long.Parse(resList[i].getFileSize().ToString());
            }

            return AllUpdateResSize;
        }

        /// <summary>
        /// 开始访问server服务器列表
        /// </summary>
        public static IEnumerator GetServerList(Action<List<GameServerData>> callback)
        {
            Debug.LogWarning("GetServerList");
            // The channel and data version are sent as form parameters so the server can choose
            // which list to return.
            string param = "channel=" + Const.GameChannel + "&version=" + Datas.GetDataVersion().version;
            Debug.LogWarning("param:" + param);
            string url = NetConfig.ServerListUrl;
            string[] returnText = new string[1];
            // Runs HttpGetText on the singleton so this static method can wait on it.
            yield return CoroutineUtil.StartMonoCoroutine(Instance.HttpGetText(returnText, url, param));

            List<GameServerData> serversList = new List<GameServerData>();
            if (returnText[0].IsNOTNullOrEmpty())
            {
                // Each server entry must hold every key below with the cast type, otherwise the
                // dictionary lookup or cast throws.
                Dictionary<string, object>[] jsonDatas = JsonReader.Deserialize<Dictionary<string, object>[]>(returnText[0]);
                for (int i = 0; i < jsonDatas.Length; i++)
                {
                    Debug.LogWarning("mContent:" + returnText[0]);
                    GameServerData serverData = new GameServerData
                    {
                        id               = (string)jsonDatas[i]["id"],
                        ip               = (string)jsonDatas[i]["ip"],
                        port             = (int)jsonDatas[i]["port"],
                        name             = (string)jsonDatas[i]["name"],
                        state            = (int)jsonDatas[i]["state"],
                        TalkServerIp     = (string)jsonDatas[i]["chat_ip"],
                        TalkServerPort   = (int)jsonDatas[i]["chat_port"],
                        DAUrl            = (string)jsonDatas[i]["stat"],
                        GetOrderUrl      = (string)jsonDatas[i]["ipaynowsign"],
                        NotifyUrl        = (string)jsonDatas[i]["ipaynownotify"],
                        GooglePayValidataUrl   = (string)jsonDatas[i]["paygoogle"],
                        CreateRoleUrl    = (string)jsonDatas[i]["createrole"],
                        RandomNameUrl    = (string)jsonDatas[i]["namerandom"],
                        GetRoleUrl       = (string)jsonDatas[i]["getrole"],
                    };
                    // Fills the display text for the numeric state before the entry is listed.
                    serverData.UpdateStateDescription();
                    serversList.Add(serverData);
                }
            }
            if (callback != null)
            {
                // On a failed request the callback still runs, with an empty list.
                callback(serversList);
            }
        }

        /// <summary>
        /// Subscribers are stored in one static delegate shared by every instance; adds and removes
        /// are serialized by locking the type.
        /// </summary>
        public static event HttpStateHandler OnHttpStateChange
        {
            add
            {
                lock (typeof(NetHttpUtil))
                {
                    onHttpStateChange += value;
                }
            }
            remove
            {
                lock (typeof(NetHttpUtil))
                {
                    onHttpStateChange -= value;
                }
            }
        }


    }

}
