using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace ncSystem
{
    /// <summary>
    /// Gen's network and licence members: the internet check, the online services (status record,
    /// live licence status, update check, SMS credits), the FTP download of DHET files and the
    /// user/authorization codes. The addresses come from the appSettings of CollegePRO.exe.config
    /// (ServicesUrl, InternetCheckUrl, InternetCheckHost).
    /// </summary>
    public static partial class Gen
    {
        /// <summary>
        /// Service details from the status record, one slot a line: [2] the FTP base address
        /// (ftp://host/ with the trailing slash), [6]/[7] the FTP user and password. Empty until
        /// getstatusdata has read the record.
        /// </summary>
        public static string[] mystats = new string[] { "", "", "", "", "", "", "", "" };

        /// <summary>
        /// Reads a setting from CollegePRO.exe.config, the config file of the assembly holding Gen,
        /// so the program and the tests read the same file. Returns "" when it is not there.
        /// </summary>
        private static string getSetting(string key)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(Gen).Assembly.Location);
                KeyValueConfigurationElement e = config.AppSettings.Settings[key];
                return e == null ? "" : e.Value;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// GET of ServicesUrl + path; the answer's text, or "ERROR" when the service cannot be reached.
        /// </summary>
        private static string getService(string path)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(getSetting("ServicesUrl") + path);
                req.Timeout = 10000;
                using (WebResponse resp = req.GetResponse())
                using (StreamReader r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                    return r.ReadToEnd();
            }
            catch (Exception)
            {
                return "ERROR";
            }
        }

        /// <summary>
        /// True when the internet check answers: with web = true an HTTP request to InternetCheckUrl,
        /// otherwise a ping to InternetCheckHost. Never throws.
        /// </summary>
        public static bool CheckForInternetConnection(bool web)
        {
            try
            {
                if (web)
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(getSetting("InternetCheckUrl"));
                    req.Timeout = 3000;
                    using (req.GetResponse()) return true;
                }
                using (Ping p = new Ping())
                    return p.Send(getSetting("InternetCheckHost"), 3000).Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the status record into mystats and returns the record, or "ERROR" when it cannot be read.
        /// </summary>
        public static string getstatusdata()
        {
            string ret = getService("status");
            if (ret == "ERROR") return ret;
            string[] s = ret.Replace("\r", "").Split('\n');
            string[] stats = new string[Math.Max(8, s.Length)];
            for (int i = 0; i < stats.Length; i++) stats[i] = i < s.Length ? s[i] : "";
            mystats = stats;
            return ret;
        }

        /// <summary>
        /// The live licence status of the college with this invoice prefix: "yes" when live, "ERROR"
        /// when the lookup fails, any other text is the service's refusal.
        /// </summary>
        public static string getlivestatus(string prefix)
        {
            return getService("livestatus?id=" + Uri.EscapeDataString(prefix ?? ""));
        }

        /// <summary>
        /// True when the service knows a newer version of the product than version (the product
        /// version without its dots). False when not, or when it cannot be asked.
        /// </summary>
        public static bool checkifupdateable(string product, int version, string key)
        {
            string ret = getService("update?product=" + Uri.EscapeDataString(product ?? "") + "&version=" + version.ToString() +
                "&key=" + Uri.EscapeDataString(key ?? ""));
            int newest;
            return int.TryParse(ret.Trim(), out newest) && newest > version;
        }

        /// <summary>
        /// The SMS credits left on the provider's account: the number as text, otherwise the
        /// service's refusal or "ERROR" (no number, so it counts as 0 credits).
        /// </summary>
        public static string checkSMScredits(string user, string password)
        {
            return getService("smscredits?user=" + Uri.EscapeDataString(user ?? "") + "&password=" + Uri.EscapeDataString(password ?? ""));
        }

        /// <summary>
        /// Downloads mystats[2] + remoteFolder + fileName from the FTP server (user and password in
        /// mystats[6]/[7]) to localFolder + fileName. True when saved, false on any error.
        /// </summary>
        public static bool DownloadFTPFile(string fileName, string remoteFolder, string localFolder, bool binary, object progress)
        {
            try
            {
                FtpWebRequest req = (FtpWebRequest)WebRequest.Create(mystats[2] + remoteFolder + fileName);
                req.Method = WebRequestMethods.Ftp.DownloadFile;
                req.Credentials = new NetworkCredential(mystats[6], mystats[7]);
                req.UseBinary = binary;
                using (FtpWebResponse resp = (FtpWebResponse)req.GetResponse())
                using (Stream src = resp.GetResponseStream())
                using (FileStream dst = File.Create(localFolder + fileName))
                    src.CopyTo(dst);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The code of this installation, shown to the user when the authorization code is asked for:
        /// eight hex digits from the machine name and the settings file's path.
        /// </summary>
        public static string GetUserCode(string datFile)
        {
            return hexHash(Environment.MachineName.ToUpper() + "|" + datFile.ToUpper(), 8);
        }

        /// <summary>
        /// The authorization code for a user code and program: six upper-case hex digits, the form
        /// CheckCode compares with the typed code after ToUpper.
        /// </summary>
        public static string GetAuthCode(string userCode, string appName)
        {
            return hexHash(appName + "|" + userCode, 6);
        }

        private static string hexHash(string text, int digits)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] h = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                return BitConverter.ToString(h).Replace("-", "").Substring(0, digits);
            }
        }
    }
}
