/*
 * Holds the shared helpers behind the main window and starts that window. The helpers list the
 * saved task files, build a machine fingerprint from disk sizes and adapter addresses, fetch a
 * page as text, wait a number of seconds, and start or download an updater when a higher version
 * number is reported.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Text.RegularExpressions;
using System.Net;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
namespace seo_ftp
{
    static class AppHelper
    {
        /// <summary>
        /// 读取存储的参数
        /// </summary>
        /// <returns>返回一个链表</returns>
        public static List<string> readset()
        {
            List<string> ls = new List<string>();
            DirectoryInfo dir = new DirectoryInfo(Application.StartupPath+"\\saveset");
            // Only file names are returned, not paths, in the order the filepaixu comparer gives.
            // The saveset folder must already exist, and fzong_Load creates it before calling
            // this.
            List<FileInfo> files = new List<FileInfo>(dir.GetFiles());
            files.Sort(new filepaixu());
            foreach (FileInfo f in files)
            {
                ls.Add(f.Name);
            }
            return ls;
        }
        public static string ReadDiskId()
        {
            string HardDiskSize = "";
            ManagementClass cimobject = new ManagementClass("Win32_LogicalDisk");
            ManagementObjectCollection moc = cimobject.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Joins the decimal sizes of every disk with a positive size and keeps eight
                // characters from index 2. For example, sizes 500107862016 and 1000204886016 give
                // "5001078620161000204886016", so the result is "01078620".
                if (Convert.ToInt64(mo["Size"]) > 0)
                {
                    HardDiskSize += Convert.ToInt64(mo["Size"]);
                }
            }
            HardDiskSize = HardDiskSize.Substring(2, 8);
            return HardDiskSize;
        }
        public static string ReadMacId()
        {
            try
            {
                ManagementObjectSearcher query = new ManagementObjectSearcher("Select * from Win32_NetworkAdapterConfiguration");
                string macs = "";
                foreach (ManagementObject mo in query.Get())
                {
                    if (Convert.ToBoolean(mo["ipEnabled"]) == true)
                    {
                        // Removes the colons and then every capital letter, so only digits stay:
                        // "00:1A:2B:3C:4D:5E" becomes "0012345", which is stored as 12345 * 3 =
                        // 37035. Each IP-enabled adapter overwrites macs, so the last one wins.
                        // Any exception returns an empty string.
                        string mas = Regex.Replace(Convert.ToString(mo["MACAddress"]).Replace(":", ""), "([A-Z])*", "");
                        if (mas != "")
                        {
                            macs = Convert.ToString(Convert.ToInt32(mas) * 3);
                        }
                    }
                }
                return macs;
            }
            catch
            {
                return "";
            }
        }

        public static string readurl(String url)
        {
            try
            {
                WebRequest request = WebRequest.Create(url);
                using (WebResponse response = request.GetResponse())
                {
                    // Decodes the body as UTF-8. Any failure returns an empty string, so callers
                    // cannot tell a failed request from an empty page.
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    string a = reader.ReadToEnd();
                    reader.Close();
                    return a;
                }
            }
            catch (System.Exception)
            {
                return "";
            }
        }
        public static void Delay(int yss)
        {
            DateTime dt = System.DateTime.Now;
            // Spins on the clock until yss seconds have passed, keeping the calling thread busy
            // the whole time.
            while ((dt.AddSeconds(yss)) > System.DateTime.Now)
            {
            }
        }
        public static void banben(string olds, string news)
        {
            // Takes the first version pattern in olds, such as "1.0.4" from the window title, and
            // turns it into the number 104. Only a local number smaller than news leads to an
            // update.
            if (Convert.ToInt32(Regex.Match(olds, "\\d{1,2}\\.\\d\\.\\d").Value.Replace(".", "")) < Convert.ToInt32(news))
            {
                // The existing up.exe is started only while no process named up is running.
                // Otherwise it is downloaded again into the startup folder and started. A failed
                // download shows a message and returns.
                if (File.Exists(Application.StartupPath + "\\up.exe") == true && Process.GetProcessesByName("up").Length == 0)
                {
                    Process.Start(Application.StartupPath+"\\up.exe");
                }
                else
                {
                    WebClient wc = new WebClient();
                    try
                    {
                        wc.DownloadFile("http://www.seo-updates.example/soft/up.exe", Application.StartupPath + "\\up.exe");
                    }
                    catch
                    {
                        MessageBox.Show("升级错误，请检查网络是否连通，或访问官方网站http://www.seo-updates.example寻找帮助，也可以给管理员发信support@seo-updates.example");
                        return;
                    }
                    Process.Start(Application.StartupPath + "\\up.exe");
                }
            }
        }
    }
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fzong());
        }
    }
}
