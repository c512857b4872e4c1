/*
 * Searches Baidu for Baidu Wenku documents that match keywords, and saves a document page's text
 * into a download folder. keyscan asks for PageCount result pages for each comma-separated keyword
 * through readurl, optionally through ProxyUrl, and returns one string triple per result. wrfile
 * fetches one page and writes its text, and delfile empties the folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Windows.Forms;
using System.IO;
namespace seo_ftp
{
    public class wenku
    {
        public int PageCount = 10;//抓取百度网页数量
        public string ProxyUrl = "";
        public wenku(int yeshu)
        {
            this.PageCount = yeshu;
        }
        public List<string[]> keyscan(string key)
        {
            List<string[]> lic = new List<string[]>();
            string[] keys = key.Split(',');
            foreach (string k in keys)
            {
                // Each keyword costs PageCount requests. pn is the result offset, so pages 0, 1
                // and 2 ask for results starting at 0, 10 and 20.
                for (int i = 0; i < PageCount; i++)
                {
                    string html = readurl("http://www.baidu.com/s?wd=site%3Awenku.baidu.com+"+Uri.EscapeDataString(k)+"&pn="+(i*10)+"&ie=utf-8&rsv_page=1",ProxyUrl,Encoding.UTF8);
                    MatchCollection mclj = Regex.Matches(html, "http://www\\.baidu\\.com/link\\?url=.{100,1500}百度快照");
                    foreach (Match mc in mclj)
                    {
                        // Each row holds the title with its tags removed, the href value, and the
                        // part after url= up to target, which is 50 to 200 characters long.
                        string[] str = new string[3];
                        str[0] = Regex.Replace(Regex.Match(mc.Value, "(?<=</span>).+(?=_百度文库)").Value, "<[^>]+>", "");
                        str[1] = Regex.Replace(Regex.Match(mc.Value, "(?<=href=).*(?=target)").Value, "href=\"|\"", "");
                        str[2] = Regex.Match(mc.Value, "(?<=http://www\\.baidu\\.com/link\\?url=).{50,200}(?=target)").Value.Replace("\"", "");
                        lic.Add(str);
                    }
                }
            }
            return lic;
        }
        public string readurl(string url, string proxycn, Encoding en)
        {
            // Nothing is caught here, so a failed request throws out through keyscan to its
            // caller.
            WebRequest wrq = WebRequest.Create(url);
            if (proxycn != "")
            {
                WebProxy wp = new WebProxy();
                wp.Address = new Uri(proxycn);
                wrq.Proxy = wp;
            }
            using (StreamReader sr = new StreamReader(wrq.GetResponse().GetResponseStream(), en))
            {
                string str = sr.ReadToEnd();
                sr.Close();
                return str;
            }
        }
        public void wrfile(string url)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\download");
                if (!di.Exists)
                {
                    di.Create();
                }
                string str = readurl(url, "", Encoding.Default).Replace("\"", "");
                string title = Regex.Match(str, "(?<=<title>).{1,30}(?=_百度文库)").Value;
                // Tags are removed, and blank-line breaks become "№" markers that later split the
                // text back into paragraphs.
                string text = Regex.Replace(str, "<[^>]*>", "").Replace("\n\n", "№").Replace("\f", "");
                // Keeps the text between the "隐藏" and "下载本文档需要登录" markers. For example, with the
                // first marker at 10 and the second at 50, it starts at 12 and takes 37
                // characters, which drops the character just before the second marker. If the
                // second marker is missing, the length is negative, Substring throws, and no file
                // is written.
                text = text.Substring(text.IndexOf("隐藏") + 2, text.IndexOf("下载本文档需要登录") - text.IndexOf("隐藏") - 3);
                FileStream fs = new FileStream(di + "\\" + title + ".txt", FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                string[] res = Regex.Replace(text, "<[^>]*>", "").Split('№');
                foreach (string re in res)
                {
                    sw.WriteLine(re);
                }
                sw.Flush();
                sw.Close();
            }
            catch
            {

            }
        }
        public void delfile()
        {
            DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + "\\download");
            if (!dir.Exists)
            {
                dir.Create();
            }
            FileInfo[] fi = dir.GetFiles();
            foreach (FileInfo f in fi)
            {
                // A file that cannot be deleted is skipped, and the rest are still tried.
                try
                {
                    File.Delete(f.FullName);
                }
                catch
                {
                }
            }
        }
    }
}
