/*
 * Stores one task's settings as key=value lines in a file of the saveset folder under the start
 * directory. Reading opens the file, parses all of it into a dictionary and closes it. Writing
 * recreates the file from the setsw dictionary. Open must run before Reader or Writer are used,
 * and Close releases the stream they share.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace seo_ftp
{
    class saveset
    {
        private String filename = "";
        public FileStream ContentStream = null;
        public StreamReader Reader = null;
        public StreamWriter Writer = null;
        public Dictionary<String, String> setsw = new Dictionary<string, string>();
        public saveset(String str)
        {
            filename = str;
        }
        //true表示覆盖写
        public void Open(bool fugai)
        {
            if (System.IO.Directory.Exists(Application.StartupPath+"\\saveset") == false)//如果不存在就创建saveset文件夹
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\saveset");
            }
            else
            {
                // With fugai false the file must already exist and is opened as it is. With true
                // it is created, or cut to zero length if it exists.
                if (fugai == false)
                {
                    ContentStream = new FileStream(Application.StartupPath + "\\saveset\\" + filename, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                }
                else
                {
                    ContentStream = new FileStream(Application.StartupPath + "\\saveset\\" + filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                }
                Reader = new StreamReader(ContentStream, Encoding.Default);
                Writer = new StreamWriter(ContentStream, Encoding.Default);
            }
        }


        public void Close()
        {
            if (System.IO.Directory.Exists(Application.StartupPath+"\\saveset") == false)//如果不存在就创建saveset文件夹
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\saveset");
            }
            else
            {
                ContentStream.Dispose();
                ContentStream.Close();
            }
        }
        public Dictionary<String, String> readset()
        {
            Open(false);
            Dictionary<String, String> dis = readset(Reader.ReadToEnd());
            Close();
            return dis;
        }
        /// <summary>
        /// 直接从字符中读取
        /// </summary>
        /// <param name="set">一个格式化的字符串</param>
        /// <returns></returns>
        public static Dictionary<String, String> readset(String set)
        {
            Dictionary<String, String> dis = new Dictionary<string, string>();
            // Parsing stops at the first line without "=", and a repeated key keeps its first
            // value. For example, "a=1\r\nb=x=y\n\nc=3" gives a=1 and b=x=y, and c is dropped
            // after the empty line.
            foreach (string line in set.Replace("\r", "").Split('\n'))
            {
                if (line.IndexOf("=") == -1)
                {
                    break;
                }
                // Splitting into at most two parts keeps any further "=" inside the value.
                string[] ls = line.Split(new char[] { '=' }, 2);
                if (!dis.ContainsKey(ls[0]))
                {
                    dis.Add(ls[0], ls[1]);
                }
            }
            return dis;
        }
        public void swset()
        {
            // A task file named only ".ini" is never written.
            if (filename == ".ini")
            {
                return;
            }
            // Open(true) truncates the file, so only the entries now in setsw are left in it.
            Open(true);
            foreach (KeyValuePair<String, String> k in setsw)
            {
                Writer.WriteLine(k.Key + "=" + k.Value);
            }
            Writer.Flush();
            Close();
        }
    }
}
