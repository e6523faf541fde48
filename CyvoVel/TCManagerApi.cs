/*
 * Keeps a dictionary of thin clients keyed by IP string, each created with port 5680, and fronts
 * most per-client operations with one guard. The guard looks the client up by the IP of the passed
 * ThinClient, refuses with false while it reports Operating(), calls the matching ThinClient
 * method, and turns any exception into a logged false. Scans run on background threads that read
 * the shared dictionary without locking and raise OnNewThinClient for each client whose
 * IsAvailable() succeeds. ManagerPrepareUpdate unpacks and checks an update package in a temp
 * folder, then points the FreeNFS registry root at it and restarts jycommon.exe.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Management;
using System.Linq;
using System.IO;
using Newtonsoft.Json.Linq;

namespace CyvoVel
{
    public class TCManagerApi
    {
        /// <summary>
        /// Log events carry the text built by Logger, a timestamp followed by the message, as the
        /// EventArgs payload.
        /// </summary>
        public delegate void UserLogger(object sender, EventArgs<object> e);

        /// <summary>
        /// Discovery events carry the ThinClient that answered IsAvailable() as the payload; the
        /// sender is this manager for bulk scans and the string "oneTc" for a single-IP scan.
        /// </summary>
        public delegate void UserEventer(object sender, EventArgs<object> e);

        /// <summary>
        /// Set to true only by the ManagerScanThinClients worker, about five seconds after its last
        /// per-client thread was started; it is not reset to false when a scan starts, so a caller
        /// reusing it resets it through ManagerIsThreadEnd first.
        /// </summary>
        private bool _isThreadOver = false;
        /// <summary>
        /// Pause in milliseconds between starting per-client threads in ManagerScanThinClients,
        /// chosen once by the constructor.
        /// </summary>
        private int TimeDelay;
        public Thread threadScanTc;
        /// <summary>
        /// Static, so every manager instance shares these; they stay empty until
        /// UnpackUpdatePackage cuts a version string out of an update script, and each package sets
        /// at most one of the two.
        /// </summary>
        static string FirmwareVersion = "";
        static string UIVertion = "";

        /// <summary>
        /// Invoked without a null check by Logger, so attach a handler first; otherwise each log
        /// call ends in the catch there.
        /// </summary>
        public event UserLogger OnUserLogger;
        /// <summary>
        /// Invoked directly from scan threads, so attach a handler before any scan starts; handlers
        /// run on those worker threads, not on the caller's thread.
        /// </summary>
        public event UserEventer OnNewThinClient;
        /// <summary>
        /// Every guard method indexes this with tc.IP, so a client is found only if its key equals
        /// that IP; it is read by scan threads and by the caller's thread without any lock.
        /// </summary>
        public Dictionary<string, ThinClient> tcMgr = new Dictionary<string, ThinClient>();
        public List<Thread> task = new List<Thread>();
        /// <summary>
        /// Cleared at the start of ManagerScanThinClients and set by ManagerStopScanThinClient;
        /// only that scan's loop reads it.
        /// </summary>
        public bool StopScanFlag = false;
        public HttpFileServer.HTTPServer httpserver;

        /// <summary>
        /// On Windows XP the scan pacing is 200 ms per client, elsewhere 40 ms; for 100 clients
        /// that is about 20 s versus 4 s just to start the per-client threads.
        /// </summary>
        public TCManagerApi()
        {
            // Matches text inside the friendly OS name; any other Windows version gets the shorter
            // delay.
            if (GlobalUtils.GetOSFriendlyName().Contains("Microsoft Windows XP"))
            {
                TimeDelay = 200;
            }
            else
            {
                TimeDelay = 40;
            }
        }

        /// <summary>
        /// Returns the 14-character value last cut from a ~/lastupdate line by UnpackUpdatePackage,
        /// or an empty string before any such package has been unpacked.
        /// </summary>
        public string ManagerFirmwareVersion()
        {
            return FirmwareVersion;
        }

        /// <summary>
        /// Same as ManagerFirmwareVersion but for the value taken from a ~/logoupdate line.
        /// </summary>
        public string ManagerUIVertion()
        {
            return UIVertion;
        }
        /// <summary>
        /// 扫描线程是否结束
        /// </summary>
        public bool ManagerIsThreadEnd
        {
            // Polled by callers to learn that ManagerScanThinClients has finished starting its
            // threads and its five second wait has passed.
            get { return _isThreadOver; }
            set { _isThreadOver = value; }
        }

        /// <summary>
        /// Points the FreeNFS settings under HKEY_CURRENT_USER at the parent directory of workDir
        /// and makes sure jycommon.exe runs with that setting; returns false for an empty or
        /// missing directory, a missing jycommon.exe, or any exception.
        /// </summary>
        public bool StartNFSServer(string workDir)
        {
            try
            {
                // UnpackUpdatePackage signals failure with an empty string, which ends here before
                // the registry is touched.
                if (workDir == string.Empty)
                {
                    return false;
                }

                if (!Directory.Exists(workDir))
                {
                    return false;
                }

                string root = string.Empty;
                // Opened writable because Root and CodePage are written back below; a null result
                // means the key does not exist yet.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\FreeNFS", true))
                {
                    if (key == null)
                    {
                        // Retries the same open; when it is still null the key is created with
                        // CreateSubKey and filled in.
                        using (Microsoft.Win32.RegistryKey keyWriteable = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\FreeNFS", true))
                        {
                            if (keyWriteable == null)
                            {
                                using (Microsoft.Win32.RegistryKey skey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\FreeNFS"))
                                {
                                    // GetDirectoryName drops the last path part; for the unpack
                                    // folder, which ends in a separator such as C:\Temp\jyupdate\,
                                    // it yields C:\Temp\jyupdate, the folder itself.
                                    skey.SetValue("Root", Path.GetDirectoryName(workDir), Microsoft.Win32.RegistryValueKind.String);
                                    // 65001 is the UTF-8 code page, stored as a DWORD.
                                    skey.SetValue("CodePage", 65001, Microsoft.Win32.RegistryValueKind.DWord);
                                }
                            }
                            else
                            {
                                keyWriteable.SetValue("Root", Path.GetDirectoryName(workDir), Microsoft.Win32.RegistryValueKind.String);
                                keyWriteable.SetValue("CodePage", 65001, Microsoft.Win32.RegistryValueKind.DWord);
                            }
                        }
                    }
                    else
                    {
                        // The previous Root is read before it is overwritten so the check below
                        // can tell whether the served folder changed; on the creation paths root
                        // stays empty and never matches.
                        root = Convert.ToString(key.GetValue("Root"));
                        key.SetValue("Root", Path.GetDirectoryName(workDir), Microsoft.Win32.RegistryValueKind.String);
                        key.SetValue("CodePage", 65001, Microsoft.Win32.RegistryValueKind.DWord);
                    }

                    // jycommon is restarted when the served folder changed or the process is not
                    // running; otherwise the running instance is left alone.
                    if (!root.Equals(Path.GetDirectoryName(workDir)) || !GlobalUtils.ValidProcess("jycommon"))
                    {
                        // Nothing is killed when the executable is absent from the application
                        // folder, so a running instance keeps its old settings and the method
                        // reports false.
                        if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\jycommon.exe"))
                        {
                            Logger("Not found jycommon.exe");
                            Util.log("jycommon.exe FilePath:" + AppDomain.CurrentDomain.BaseDirectory + "\\jycommon.exe");
                            return false;
                        }

                        // The kill, start, wait and 500 ms sleep run in this order after the
                        // registry writes above, so the started process is launched with Root
                        // already set to the new folder.
                        GlobalUtils.KillProcess("jycommon");
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\jycommon.exe");
                        GlobalUtils.WaitProcess("jycommon");
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including registry access errors or a failed Process.Start, is
                // logged and reported as false.
                Util.log(ex.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the file's MD5 as 32 lowercase hex characters, two per byte via "x2" (a byte of
        /// 10 becomes "0a"), the form searched for in the package's md5 text.
        /// </summary>
        private string GetMD5HashFromFile(string fileName)
        {
            // Opened with FileMode.Open, so a missing file throws; in UnpackUpdatePackage the
            // catch then yields an empty result.
            FileStream file = new FileStream(fileName, System.IO.FileMode.Open);
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(file);
            file.Close();

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }

            return sb.ToString();
        }
        /// <summary>
        /// 解压升级包
        /// </summary>
        /// <param name="package"></param>
        /// <returns></returns>
        private string UnpackUpdatePackage(string package)
        {
            StreamWriter streamWriter = null;
            StreamReader streamReader = null;
            try
            {
                // 创建安装包
                string jyupdatePath = Path.GetTempPath() + "jyupdate\\";
                // Any folder left by an earlier unpack is removed with its contents, so stale
                // files never mix with the new package.
                if (Directory.Exists(jyupdatePath))
                {
                    Directory.Delete(jyupdatePath, true);
                }
                Directory.CreateDirectory(jyupdatePath);

                // Header blocks are read as characters; base64 text and NUL padding are
                // single-byte, so 1024 + 204800 characters line up with the byte offset 205824
                // used for the archive below.
                streamReader = new StreamReader(package);
                string md5 = "";
                string script = "";
                char[] md5Block = new char[1024];
                char[] scriptBlock = new char[51200 * 4];
                // If fewer than 1024 characters come back, md5 stays empty and the hash check
                // below fails or throws, so a truncated package returns an empty string.
                if (streamReader.Read(md5Block, 0, 1024) == 1024)
                {
                    streamWriter = new StreamWriter(jyupdatePath + "jyupdate.md5");
                    // Trailing NUL padding is trimmed before base64 decoding; the decoded bytes
                    // are read as ASCII text and also written to jyupdate.md5.
                    md5 = System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(new string(md5Block).Trim('\0')));
                    streamWriter.Write(md5);
                    streamWriter.Close();
                    streamWriter.Dispose();
                }
                if (streamReader.Read(scriptBlock, 0, 51200 * 4) == 51200 * 4)
                {
                    streamWriter = new StreamWriter(jyupdatePath + "jyupdate.sh");
                    // The script is stored exactly as decoded so its MD5 can be compared with the
                    // listed sum before any rewriting below.
                    streamWriter.Write(System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(new string(scriptBlock).Trim('\0'))));
                    streamWriter.Close();
                    streamWriter.Dispose();
                }
                streamReader.Close();
                streamReader.Dispose();

                // The whole file is read again as bytes; a file shorter than 205824 bytes gives a
                // negative array length, which throws and ends in the catch.
                byte[] buffer = File.ReadAllBytes(package);
                byte[] archive = new byte[buffer.Length - (1024 + 51200 * 4)];
                Array.Copy(buffer, (1024 + 51200 * 4), archive, 0, buffer.Length - (1024 + 51200 * 4));
                File.WriteAllBytes(jyupdatePath + "jyupdate.tar.gz", archive);

                // Contains only checks that each 32-character hex hash appears somewhere in the
                // md5 text, so the text's layout does not matter; the match is against lowercase
                // hex, the case GetMD5HashFromFile produces.
                if (!md5.Contains(GetMD5HashFromFile(jyupdatePath + "jyupdate.sh")) ||
                    !md5.Contains(GetMD5HashFromFile(jyupdatePath + "jyupdate.tar.gz")))
                {
                    return string.Empty;
                }

                streamReader = new StreamReader(jyupdatePath + "jyupdate.sh");
                script = streamReader.ReadToEnd();
                streamReader.Close();
                streamReader.Dispose();
                // Removes the script's own tar extraction and umount commands; the archive is
                // instead unpacked into the same folder by UnPackTarGzArchive below.
                script = script.Replace("tar zxvf jyupdate.tar.gz -C ./", string.Empty).Replace("umount /tm/nfs", string.Empty).Replace("umount /tmp/nfs", string.Empty);

                // A ~/logoupdate script is checked first, so a script with both markers only
                // updates UIVertion.
                if (script.Contains("~/logoupdate"))
                {
                    // The home-relative path is made absolute; the version is then the 14
                    // characters starting 16 before the first marker. With the marker at index
                    // 100, Substring(84, 14) takes indices 84 to 97, leaving two characters before
                    // the marker. A marker fewer than 16 characters from the start throws and ends
                    // in the catch.
                    script = script.Replace("~/logoupdate", "/home/root/logoupdate");
                    string marker = "/home/root/logoupdate";
                    UIVertion = script.Substring(script.IndexOf(marker) - 16, 14);
                }
                else if (script.Contains("~/lastupdate"))
                {
                    // Same extraction for ~/lastupdate, but from the last occurrence, and stored
                    // in FirmwareVersion.
                    script = script.Replace("~/lastupdate", "/home/root/lastupdate");
                    string marker = "/home/root/lastupdate";
                    FirmwareVersion = script.Substring(script.LastIndexOf(marker) - 16, 14);
                }

                // The rewritten script replaces the checked copy on disk after the hash check, so
                // its content no longer matches the listed sum.
                File.WriteAllText(jyupdatePath + "jyupdate.sh", script);
                // The archive is unpacked into the same folder, the path that StartNFSServer later
                // turns into the FreeNFS root.
                ICSharpZipCodeImpl.UnPackTarGzArchive(jyupdatePath + "jyupdate.tar.gz", jyupdatePath);

                return jyupdatePath;
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
                // Closing here covers a failure while a reader or writer is still open; closing an
                // already closed stream does not throw.
                if (streamWriter != null) streamWriter.Close();
                if (streamReader != null) streamReader.Close();
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the live dictionary, not a copy; callers that change it affect the guard methods
        /// and any scan threads reading it.
        /// </summary>
        public Dictionary<string, ThinClient> Manager()
        {
            return tcMgr;
        }

        /// <summary>
        /// Replaces the whole set with one ThinClient per IP on port 5680; a repeated IP just
        /// overwrites its earlier entry. Always returns true; a failure such as a null collection
        /// is only logged, leaving the dictionary cleared or partly filled.
        /// </summary>
        public bool ManagerInit(int cnt, string[] collection)
        {
            try
            {
                // Clearing first drops every client absent from the new collection.
                tcMgr.Clear();

                foreach (string tc in collection)
                {
                    tcMgr[tc] = new ThinClient(tc, 5680);
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return true;
        }

        /// <summary>
        /// Same rebuild as ManagerInit but from a List; it also always returns true.
        /// </summary>
        public bool ManagerDataInit(List<string> collection)
        {
            try
            {
                tcMgr.Clear();

                foreach (string tc in collection)
                {
                    tcMgr[tc] = new ThinClient(tc, 5680);
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return true;
        }

        /// <summary>
        /// Adds tcIp if no entry has that IP, then probes only that client on a new thread. true
        /// means the thread was started, not that the client answered; false means it is busy or
        /// adding or starting failed.
        /// </summary>
        public bool ManagerScanThinClient(string tcIp)
        {
            bool success = false;
            bool listed = false;

            try
            {
                //扫描在ipList中的TC
                foreach (KeyValuePair<string, ThinClient> entry in tcMgr)
                {
                    // Compares the stored client's IP property rather than the key; the key tcIp
                    // is used from here on.
                    if (tcMgr[entry.Key].IP == tcIp)
                    {
                        listed = true;
                    }
                }

                if (!listed)
                {
                    // New entries get port 5680, the same as ManagerInit.
                    tcMgr.Add(tcIp, new ThinClient(tcIp, 5680));
                }

                // A client busy with another operation is not probed.
                if (tcMgr[tcIp] != null && tcMgr[tcIp].Operating())
                {
                    return false;
                }

                // IsAvailable runs on this thread, so the method returns without waiting for the
                // probe.
                Thread scan = new Thread(() =>
                {
                    if (tcMgr[tcIp] != null)
                    {
                        Logger("Scanning - " + tcIp);

                        if (tcMgr[tcIp].IsAvailable())
                        {
                            Logger(tcIp + " is available.");
                            // The sender is the string "oneTc", unlike the bulk scans, which pass
                            // this manager.
                            OnNewThinClient("oneTc", new EventArgs<object>(tcMgr[tcIp]));
                        }
                    }
                });
                // success is set only after Start returns, so an exception creating or starting
                // the thread gives false.
                scan.Start();
                success = true;


            }
            catch (Exception ex)
            {
                Logger("add " + tcIp + " fail");
                Util.log(ex.ToString());
            }

            return success;
        }

        /// <summary>
        /// Probes every client at once: refuses with false if any one is busy, otherwise starts one
        /// thread per client with no pacing and no stop check, and returns true even when starting
        /// failed.
        /// </summary>
        public bool ManagerScan()
        {
            try
            {
                foreach (KeyValuePair<string, ThinClient> entry in tcMgr)
                {
                    // Any single busy client vetoes the whole scan.
                    if (tcMgr[entry.Key] != null && tcMgr[entry.Key].Operating())
                    {
                        return false;
                    }
                }
                // A snapshot is iterated so the scan thread does not enumerate the dictionary
                // while other code changes it; the worker threads still index the live dictionary
                // by key.
                List<KeyValuePair<string, ThinClient>> clients = tcMgr.ToList();
                Thread scan = new Thread(() =>
                {
                    //扫描在ipList中的TC
                    foreach (KeyValuePair<string, ThinClient> entry in clients)
                    {
                        // Declared inside the loop so each worker lambda captures its own key, not
                        // a shared loop variable.
                        string tc = entry.Key;

                        Thread work = new Thread(() =>
                        {
                            if (tcMgr[tc] != null)
                            {
                                Logger("Scanning - " + tc);

                                if (tcMgr[tc].IsAvailable())
                                {
                                    Logger(tc + " is available.");
                                    OnNewThinClient(this, new EventArgs<object>(tcMgr[tc]));
                                }
                            }
                        });

                        work.Start();
                    }
                });

                // Starting the outer thread is the only work done on the caller's thread, so the
                // method returns almost immediately.
                scan.Start();
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return true;
        }

        /// <summary>
        /// Paced bulk scan: refuses if any client is busy, otherwise starts one worker per snapshot
        /// entry, TimeDelay ms apart, stops starting new workers once StopScanFlag is set, then
        /// after a five second wait sets _isThreadOver. Returns true unless a client is busy.
        /// </summary>
        public bool ManagerScanThinClients()
        {
            try
            {
                foreach (KeyValuePair<string, ThinClient> entry in tcMgr)
                {
                    if (tcMgr[entry.Key] != null && tcMgr[entry.Key].Operating())
                    {
                        return false;
                    }
                }

                // Cleared here so a stop request from an earlier scan does not end this one at
                // once.
                StopScanFlag = false;
                // 扫描的是此刻列表的副本，扫描期间增加或重新初始化终端不影响遍历
                List<KeyValuePair<string, ThinClient>> clients = tcMgr.ToList();
                //开启线程异步扫描ipList中的TC
                Thread scanThread = new Thread(() =>
                {
                    //异步扫描在ipList中的TC
                    foreach (KeyValuePair<string, ThinClient> entry in clients)
                    {
                        string tc = entry.Key;

                        Thread work = new Thread(() =>
                        {
                            // Each worker catches its own errors, for example a key removed by
                            // ManagerInit after the snapshot was taken, and writes only the
                            // message to the console.
                            try
                            {
                                if (tcMgr[tc] != null)
                                {
                                    Logger("Scanning - " + tc);

                                    if (tcMgr[tc].IsAvailable())
                                    {
                                        Logger(tc + " is available.");
                                        OnNewThinClient(this, new EventArgs<object>(tcMgr[tc]));
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        });

                        work.Start();

                        // With 40 ms, 50 clients take about 2 s to start; with 200 ms on XP, about
                        // 10 s.
                        Thread.Sleep(TimeDelay);

                        // Checked after the sleep, so a stop is seen within one TimeDelay; workers
                        // already started keep running.
                        if (StopScanFlag)
                        {
                            break;
                        }
                    }

                    // The end flag waits five seconds after the last start instead of joining the
                    // workers, so a slow worker can still report a client after it is set.
                    Thread.Sleep(5000);

                    _isThreadOver = true;
                });

                scanThread.Start();
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return true;
        }

        /// <summary>
        /// Only the loop in ManagerScanThinClients reads this flag; ManagerScan and single-client
        /// scans are not stopped by it.
        /// </summary>
        public void ManagerStopScanThinClient()
        {
            StopScanFlag = true;
            Logger("Stop scan！");
        }

        /// <summary>
        /// Probes one known client synchronously: the probe runs on a new thread that is joined at
        /// once, so the caller blocks until IsAvailable returns. Unlike the other scans it raises
        /// no event and returns the probe result; an IP missing from tcMgr throws
        /// KeyNotFoundException, which is logged and gives false.
        /// </summary>
        public bool ManagerScanThinClient(ThinClient tc)
        {
            bool result = false;

            try
            {
                string ip = tc.IP;
                // The busy check runs on the caller's thread before the probe thread is created.
                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                Thread work = new Thread(() =>
                {
                    if (tcMgr[ip] != null && tcMgr[ip].IsAvailable())
                    {
                        result = true;
                    }
                });

                work.Start();
                // Join also makes the probe thread's write to result visible before it is returned
                // below.
                work.Join();
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Has no try block, so an IP not in tcMgr raises KeyNotFoundException to the caller
        /// instead of returning a value.
        /// </summary>
        public bool ManagerIsBusy(ThinClient tc)
        {
            string ip = tc.IP;
            if (tcMgr[ip] != null && tcMgr[ip].Operating())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the JArray from getConnections(true), or null when the client is busy, missing
        /// or the call throws; callers treat null as no answer, not as an empty list.
        /// </summary>
        public JArray ManagerGetConnections(ThinClient tc)
        {
            JArray connections = null;

            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return connections;
                }

                if (tcMgr[ip] != null)
                {
                    connections = tcMgr[ip].getConnections(true);
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return connections;
        }

        public bool ManagerAddConnection(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }


        /// <summary>
        /// Unpacks the package and, on success, points FreeNFS at the unpacked folder; an empty
        /// path from a failed unpack makes StartNFSServer return false at once.
        /// </summary>
        public bool ManagerPrepareUpdate(string package)
        {
            string jyupdatePath = UnpackUpdatePackage(package);

            return StartNFSServer(jyupdatePath);
        }

        /// <summary>
        /// Like the methods after it, tc is used only for its IP; the instance stored in tcMgr
        /// under that IP receives the call, which may be a different object from tc. A busy client,
        /// false from the call, or an exception (including KeyNotFoundException for an unknown IP)
        /// all give false, and only success is logged.
        /// </summary>
        public bool ManagerSystemUpdate(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SystemUpdate())
                {
                    Logger("Update " + ip + " done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Passes the JArray unchanged to setConnections on the stored client; a null array is
        /// passed through as is.
        /// </summary>
        public bool ManagerSetConnections(ThinClient tc, JArray connections)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].setConnections(connections))
                {
                    Logger("Set " + ip + " connections done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Forwards enable to SetAP6335Enable and logs the ap6335 message on success.
        /// </summary>
        public bool ManagerSetAP6335Enable(ThinClient tc, bool enable)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetAP6335Enable(enable))
                {
                    Logger("Set " + ip + " ap6335 done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls SetReActive with no arguments; success is logged as "Active &lt;ip&gt; done.".
        /// </summary>
        public bool ManagerSetReActive(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetReActive())
                {
                    Logger("Active " + ip + " done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls SetTCSleep; only a true result is logged.
        /// </summary>
        public bool ManagerSetIntosleep(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetTCSleep())
                {
                    Logger("Set " + ip + " into sleep done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls SetTCWake with the same busy guard as ManagerSetIntosleep.
        /// </summary>
        public bool ManagerSetWakeup(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetTCWake())
                {
                    Logger("Set " + ip + " wakeup done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Checks for a null entry before Operating() as two steps; the outcome is the same as the
        /// combined check elsewhere. Passes onOff to autoMatically and logs nothing.
        /// </summary>
        public bool ManagerAutomatically(ThinClient tc, bool onOff)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] == null)
                {
                    return false;
                }

                if (tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip].autoMatically(onOff))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Same guard as ManagerAutomatically; onOff goes to SpiceToolbar and nothing is logged.
        /// </summary>
        public bool ManagerSpiceToolbar(ThinClient tc, bool onOff)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] == null)
                {
                    return false;
                }

                if (tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip].SpiceToolbar(onOff))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// onOff is forwarded to VmwareToolbar; no log entry on either result.
        /// </summary>
        public bool ManagerVmwareToolbar(ThinClient tc, bool onOff)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] == null)
                {
                    return false;
                }

                if (tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip].VmwareToolbar(onOff))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Forwards onOff to CitrixHDXCamera and returns its result unless the client is busy,
        /// missing or the call throws.
        /// </summary>
        public bool ManagerCitrixHDXCamera(ThinClient tc, bool onOff)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] == null)
                {
                    return false;
                }

                if (tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip].CitrixHDXCamera(onOff))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Forwards onOff to CitrixToolbar with the same guard and no logging.
        /// </summary>
        public bool ManagerCitrixToolbar(ThinClient tc, bool onOff)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] == null)
                {
                    return false;
                }

                if (tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip].CitrixToolbar(onOff))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Forwards onOff to CitrixPrinter; the result is returned without logging.
        /// </summary>
        public bool ManagerCitrixPrinter(ThinClient tc, bool onOff)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] == null)
                {
                    return false;
                }

                if (tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip].CitrixPrinter(onOff))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Forwards onOff to VAudio with the null-then-busy guard.
        /// </summary>
        public bool ManagerVAudio(ThinClient tc, bool onOff)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] == null)
                {
                    return false;
                }

                if (tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip].VAudio(onOff))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// refresh defaults to false and is passed to UpdateConnections unchanged.
        /// </summary>
        public bool ManagerUpdateConnections(ThinClient tc, bool refresh = false)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] == null)
                {
                    return false;
                }

                if (tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip].UpdateConnections(refresh))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Passes id to DelectConnection; the success log line does not include the IP.
        /// </summary>
        public bool ManagerDelectConnection(ThinClient tc, string id)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].DelectConnection(id))
                {
                    Logger("DelectConnection connections done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls syncTime on the stored client and logs "Adjust &lt;ip&gt; time done." on success.
        /// </summary>
        public bool ManagerTime(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].syncTime())
                {
                    Logger("Adjust " + ip + " time done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls SetZone; on success it logs the same "Adjust &lt;ip&gt; time done." text as
        /// ManagerTime.
        /// </summary>
        public bool ManagerSetZone(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetZone())
                {
                    Logger("Adjust " + ip + " time done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// res is passed to setResolution unchanged; its format is whatever that method expects.
        /// </summary>
        public bool ManagerDisplay(ThinClient tc, string res)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].setResolution(res))
                {
                    Logger("Setup " + ip + " display parameter done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// lang goes to SetLanguage unchanged; success is logged.
        /// </summary>
        public bool ManagerLanguage(ThinClient tc, string lang)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetLanguage(lang))
                {
                    Logger("Setup " + ip + " language parameter done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        //设置双屏模式
        public bool ManagerSetDualMonitor(ThinClient tc, string mode)
        {
            // mode is forwarded to SetDualMonitor; the busy check comes first, so no call is made
            // while another operation runs.
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetDualMonitor(mode))
                {
                    Logger("Setup " + ip + " dual monitor parameter done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        //设置节能模式开启或者关闭参数
        public bool ManagerSetMonitorPowerSave(ThinClient tc, bool on, int minutes)
        {
            // on and minutes are both forwarded to SetMonitorPowerSave, including minutes when on
            // is false.
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetMonitorPowerSave(on, minutes))
                {
                    Logger("Setup " + ip + " dual monitor parameter done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        //设置用户连接管理
        public bool ManagerSetUserConnectionWindow(ThinClient tc, bool on)
        {
            // on is forwarded to SetUserConnectionWindow; success logs the user connection window
            // message.
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetUserConnectionWindow(on))
                {
                    Logger("Setup " + ip + " user connection window parameter done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }


        /// <summary>
        /// password is forwarded to Password unchanged; the log line names only the IP, never the
        /// password.
        /// </summary>
        public bool ManagerPassword(ThinClient tc, string password)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].Password(password))
                {
                    Logger("Setup " + ip + " password done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls Reboot and logs "reboot &lt;ip&gt; done." on success.
        /// </summary>
        public bool ManagerReboot(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].Reboot())
                {
                    Logger("reboot " + ip + " done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls Halt; its success is logged as a shutdown.
        /// </summary>
        public bool ManagerHalt(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].Halt())
                {
                    Logger("shutdown " + ip + " done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls Factory; success is logged as a restore to factory settings.
        /// </summary>
        public bool ManagerFactory(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].Factory())
                {
                    Logger("restore " + ip + " to factory setting done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls EncryptKey with no arguments and logs the upload on success.
        /// </summary>
        public bool ManagerEncryptKey(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].EncryptKey())
                {
                    Logger("upload encrypt key to " + ip + " done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Returns only the bool from GetNetworkInfo; no other data is passed back through this
        /// method.
        /// </summary>
        public bool ManagerGetNetworkConfig(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].GetNetworkInfo())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls NetworkSetting, which takes no arguments here, and returns its bool.
        /// </summary>
        public bool ManagerNetworkSetting(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].NetworkSetting())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls IEEE8021xSetting with no arguments and no logging.
        /// </summary>
        public bool Manager8021xSetting(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].IEEE8021xSetting())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls WiFiSetting with the same guard and no logging.
        /// </summary>
        public bool ManagerWiFiSetting(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].WiFiSetting())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Unlike the other guards, a busy client gets one retry: after a 100 ms sleep Operating()
        /// is asked again, and only a second true gives false.
        /// </summary>
        public bool ManagerGetResolution(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    System.Threading.Thread.Sleep(100);
                    // The outer condition already proved the entry is not null, so this second
                    // Operating() call needs no null check.
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }

                if (tcMgr[ip] != null && tcMgr[ip].GetResolution())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Returns only the bool from GetLanguage.
        /// </summary>
        public bool ManagerGetLanguage(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].GetLanguage())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Returns only the bool from GetMonitorPowerSave.
        /// </summary>
        public bool ManagerGetMonitorPowerSave(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].GetMonitorPowerSave())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Returns only the bool from GetUserConnectionWindow.
        /// </summary>
        public bool ManagerGetUserConnectionsWindow(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].GetUserConnectionWindow())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Returns only the bool from GetDualMonitor.
        /// </summary>
        public bool ManagerGetDualMonitor(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].GetDualMonitor())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// usbOperate is forwarded to USBRedirect; the log line joins the IP and usbOperate with no
        /// separator, as "&lt;ip&gt;&lt;usbOperate&gt; Usb done.".
        /// </summary>
        public bool ManagerUSBOperate(ThinClient tc, string usbOperate)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].USBRedirect(usbOperate))
                {
                    Logger(ip + usbOperate + " Usb done.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// true means IsUsbEnableRedirect returned true; false also covers busy, unknown IP and
        /// errors, so it cannot tell disabled from no answer.
        /// </summary>
        public bool ManagerIsEnableUsb(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].IsUsbEnableRedirect())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// This overload calls ScreenShotByNFS; the overload with a file path uses ScreenShotByTCP
        /// instead.
        /// </summary>
        public bool ManagerScreenshot(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].ScreenShotByNFS())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// filePath is handed to ScreenShotByTCP; the other overload takes no path.
        /// </summary>
        public bool ManagerScreenshot(ThinClient tc, string filePath)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].ScreenShotByTCP(filePath))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls StarWeatherometerTC and returns its bool.
        /// </summary>
        public bool ManagerWeatherometer(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].StarWeatherometerTC())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// A busy client reads as not running, since busy and a false answer both return false.
        /// </summary>
        public bool ManagerIsWeatherometerRunning(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].IsWeatherometerRunning())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Returns only the bool from TCRunningTime.
        /// </summary>
        public bool ManagerRunningTime(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].TCRunningTime())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls UsbPortStatus and returns its bool.
        /// </summary>
        public bool ManagerUsbCount(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].UsbPortStatus())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls TemperatureStatus and returns its bool.
        /// </summary>
        public bool ManagerTemperature(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].TemperatureStatus())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls ChipID and returns its bool.
        /// </summary>
        public bool ManagerChipId(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].ChipID())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls SystemVersion_OEM; ManagerversionQuasavia calls SystemVersion_QuasaVia instead.
        /// </summary>
        public bool ManagerVersionOEM(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SystemVersion_OEM())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls SystemVersion_QuasaVia and returns its bool.
        /// </summary>
        public bool ManagerversionQuasavia(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SystemVersion_QuasaVia())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// jarray is passed by ref so GetCitrixCertificates can replace it; when the client is busy
        /// or unknown, the caller's array is left as it was.
        /// </summary>
        public bool ManagerGetCitrixCer(ThinClient tc, ref JArray jarray)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].GetCitrixCertificates(ref jarray))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// filePath goes to IssuedCitrixCertificate unchanged.
        /// </summary>
        public bool ManagerIssuedCitrixCer(ThinClient tc, string filePath)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].IssuedCitrixCertificate(filePath))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// CerFileName goes to DeleteCitrixCer unchanged.
        /// </summary>
        public bool ManagerDeleteCitrixCer(ThinClient tc, string CerFileName)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].DeleteCitrixCer(CerFileName))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// fileName is passed to IsuuediTALCCertificate unchanged.
        /// </summary>
        public bool ManagerIssuediTALCCertificate(ThinClient tc, string fileName)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].IsuuediTALCCertificate(fileName))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls DeleteiTALCCertificate, which takes no file name here.
        /// </summary>
        public bool ManagerDeleteTeachingSoftwareCer(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].DeleteiTALCCertificate())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// enable is passed to iTALCSwitch.
        /// </summary>
        public bool ManagerTeachingSoftwareSwitch(ThinClient tc, bool enable)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].iTALCSwitch(enable))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls DeleteTCMCertificate with no arguments.
        /// </summary>
        public bool ManagerDelTCMCertificate(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].DeleteTCMCertificate())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls GetConnectionType and returns only its bool.
        /// </summary>
        public bool ManagerGetConnectType(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }
                if (tcMgr[ip] != null && tcMgr[ip].GetConnectionType())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Maps to IsEncrypted; busy and errors also give false.
        /// </summary>
        public bool ManagerIsHadCertificate(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }
                if (tcMgr[ip] != null && tcMgr[ip].IsEncrypted())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls CertificateIsMatching; false also covers a busy or unknown client.
        /// </summary>
        public bool ManagerCertificateIsMatching(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].CertificateIsMatching())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// From here most methods check for a null entry before asking Operating(); the result
        /// matches the combined check used above.
        /// </summary>
        public bool ManagerIsExitiTALCCertificate(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].IsExitiTALCCertificate())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls IsiTALCOpen; a busy client gives false, the same as a negative answer.
        /// </summary>
        public bool ManagerIsiTALCOpen(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].IsiTALCOpen())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls GetAgentVersion and returns only its bool.
        /// </summary>
        public bool ManagerGetAgentVersion(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].GetAgentVersion())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls IEEE8021xStatus; Manager8021xSetting is the method that calls IEEE8021xSetting.
        /// </summary>
        public bool ManagerGet8021xStatus(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].IEEE8021xStatus())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls GetFeatures and returns only its bool.
        /// </summary>
        public bool ManagerGetTCFeatures(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].GetFeatures())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls GetWiFiStatus; ManagerWiFiSetting calls WiFiSetting.
        /// </summary>
        public bool ManagerGetWiFiStatus(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].GetWiFiStatus())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// server and sound are forwarded to SetKYDServer unchanged; this one uses the combined
        /// null-and-busy check.
        /// </summary>
        public bool ManagerSetKYDServer(ThinClient tc, string server, string sound)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetKYDServer(server, sound))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls GetKYDServer with no arguments and returns its bool.
        /// </summary>
        public bool ManagerGetKYDServer(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].GetKYDServer())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }


        /// <summary>
        /// on and password go to SetVNCServer; the password is not logged here.
        /// </summary>
        public bool ManagerSetVNCServer(ThinClient tc, bool on, string password)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null && tcMgr[ip].Operating())
                {
                    return false;
                }

                if (tcMgr[ip] != null && tcMgr[ip].SetVNCServer(on, password))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// hostname goes to SetHostname unchanged.
        /// </summary>
        public bool ManagerSetHostname(ThinClient tc, string hostname)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].SetHostname(hostname))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls GetVNCStatus and returns only its bool.
        /// </summary>
        public bool ManagerGetVNCStatus(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].GetVNCStatus())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// bindingParam goes to DeskopBinding unchanged.
        /// </summary>
        public bool ManagerDesktopBinding(ThinClient tc, string bindingParam)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].DeskopBinding(bindingParam))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls GetVAudioStatus; a busy client gives false like a negative answer.
        /// </summary>
        public bool ManagerVAudioStatus(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].GetVAudioStatus())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }
        
        /// <summary>
        /// true only when IsUsbFlashReadonly says so; a busy or unknown client also yields false,
        /// which reads the same as read-write.
        /// </summary>
        public bool ManagerIsUsbFlashReadonly(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].IsUsbFlashReadonly())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// isReadonly goes to SetUsbFlash.
        /// </summary>
        public bool ManagerSetUsbFlashRW(ThinClient tc, bool isReadonly)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].SetUsbFlash(isReadonly))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// on goes to SetJYClient.
        /// </summary>
        public bool ManagerJYClient(ThinClient tc, bool on)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].SetJYClient(on))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls disableTryout with no arguments.
        /// </summary>
        public bool ManagerDisableTryout(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].disableTryout())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// read and value go to FrequencyTemp together; ManagerCloseKernelTemp and
        /// ManagerPoweroffTemp take the same pair.
        /// </summary>
        public bool ManagerFrequencyTemp(ThinClient tc, bool read, string value)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].FrequencyTemp(read, value))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// read and value go to ClosekernelTemp.
        /// </summary>
        public bool ManagerCloseKernelTemp(ThinClient tc, bool read, string value)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].ClosekernelTemp(read, value))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// read and value go to PoweroffTemp.
        /// </summary>
        public bool ManagerPoweroffTemp(ThinClient tc, bool read, string value)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].PoweroffTemp(read, value))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Calls reconnect on the stored client; a busy client is not reconnected.
        /// </summary>
        public bool ManagerReConnect(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].reconnect())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Calls CurrenCpuTemp and returns its bool.
        /// </summary>
        public bool ManagerCurrenCpuTemp(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].CurrenCpuTemp())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }
        /// <summary>
        /// Calls CurrenCpuFrequcy and returns its bool.
        /// </summary>
        public bool ManagerCurrenCpuFrequcy(ThinClient tc)
        {
            try
            {
                string ip = tc.IP;

                if (tcMgr[ip] != null)
                {
                    if (tcMgr[ip].Operating())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                if (tcMgr[ip].CurrenCpuFrequcy())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Prefixes the message with local time as yyyy-MM-dd HH:mm:ss and a space, then raises
        /// OnUserLogger on whatever thread called it, often a scan worker. Without a handler, or if
        /// a handler throws, the exception is only written through Util.log, so logging never
        /// breaks the calling operation.
        /// </summary>
        public void Logger(string msg)
        {
            try
            {
                OnUserLogger(this, new EventArgs<object>(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg));
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }
    }
}
