/*
 * Runs a publishing task on a background thread. It searches each keyword through wenku, then
 * fetches the template, directory page and sitemap once. For every .txt in the download folder it
 * builds an HTML page, uploads it by FTP, and appends its link to the in-memory directory page and
 * sitemap. After the loop it uploads those two pages. Progress and the first error go to the given
 * Label.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace seo_ftp
{
    public class ftpadd
    {
        protected Dictionary<string, string> di;
        public ftpadd(Dictionary<string, string> di)
        {
            this.di = di;
        }
        /// <summary>
        /// 任务参数，由 FtpTaskReader.readz 填写
        /// </summary>
        public class canshu
        {
            public string ftpurl, ftpuser, ftppass, ftpdir, mobanurl, muluurl, localdir, sitemapurl, SiteUrl, jiange;
            /// <summary>
            /// A null array throws in the first loop, and yunxing reports that as an error.
            /// </summary>
            public string[] keyword;
        }
        /// <summary>
        /// 在后台线程里运行任务，进度写到状态标签
        /// </summary>
        public void kaishi(canshu ca, Label zt)
        {
            Thread th = new Thread(delegate () { yunxing(ca, zt); });
            // A background thread does not keep the process alive once the last foreground thread
            // ends.
            th.IsBackground = true;
            th.Start();
        }
        public void yunxing(canshu ca, Label zt)
        {
            try
            {
                wenku wk = new wenku(10);
                foreach (string k in ca.keyword)
                {
                    zt.Text = "正在搜索：" + k;
                    foreach (string[] r in wk.keyscan(k))
                    {
                        wk.wrfile(r[1]);
                    }
                }
                // The directory page and sitemap are fetched once here and grow with each
                // published page.
                string moban = wk.readurl(ca.mobanurl, "", Encoding.UTF8);
                string mulu = wk.readurl(ca.muluurl, "", Encoding.UTF8);
                string sitemap = wk.readurl(ca.sitemapurl, "", Encoding.UTF8);
                Directory.CreateDirectory(ca.localdir);
                FileInfo[] fs = new DirectoryInfo(Application.StartupPath + "\\download").GetFiles("*.txt");
                for (int i = 0; i < fs.Length; i++)
                {
                    // The wait comes only between files, so n files wait n-1 times; jiange is
                    // parsed on each wait, so a non-numeric value fails at the second file.
                    if (i > 0)
                    {
                        AppHelper.Delay(Convert.ToInt32(ca.jiange));
                    }
                    string title = Path.GetFileNameWithoutExtension(fs[i].Name);
                    // A random 32-hex-digit name keeps pages from different runs apart on the
                    // server.
                    string name = Guid.NewGuid().ToString("N") + ".html";
                    string content = "";
                    foreach (string line in File.ReadAllLines(fs[i].FullName, Encoding.Default))
                    {
                        content += "<p>" + line + "</p>\r\n";
                    }
                    // Every {title} and {content} in the template is replaced. The page goes to
                    // ftpdir/name under the FTP root.
                    shangchuan(ca, moban.Replace("{title}", title).Replace("{content}", content), name, ca.ftpdir + "/" + name);
                    string link = ca.SiteUrl + ca.ftpdir + "/" + name;
                    // The entry is added before each </body>, so links keep file order. A page
                    // without </body> gets no link, and this happens silently.
                    mulu = mulu.Replace("</body>", "<a href=\"" + link + "\">" + title + "</a>\r\n</body>");
                    sitemap = sitemap.Replace("</urlset>", "<url><loc>" + link + "</loc></url>\r\n</urlset>");
                    zt.Text = "已发布：" + title;
                }
                // A URL S/wenku/index.html with SiteUrl S is saved as index.html and uploaded to
                // /wenku/index.html. If no .txt was found, both pages are re-uploaded unchanged.
                shangchuan(ca, mulu, Path.GetFileName(ca.muluurl), ca.muluurl.Replace(ca.SiteUrl, ""));
                shangchuan(ca, sitemap, Path.GetFileName(ca.sitemapurl), ca.sitemapurl.Replace(ca.SiteUrl, ""));
                // If any step above throws, this is skipped and the downloaded files remain.
                wk.delfile();
                zt.Text = "完成，共发布" + fs.Length + "篇";
            }
            catch (Exception ex)
            {
                // Pages uploaded before the failure stay on the server, but the directory page and
                // sitemap are not updated.
                zt.Text = "出错：" + ex.Message;
            }
        }
        /// <summary>
        /// 写入本地目录，再用 FTP 上传到 ftpurl + lujing
        /// </summary>
        private void shangchuan(canshu ca, string html, string name, string lujing)
        {
            string file = Path.Combine(ca.localdir, name);
            // The local copy is written first and then read back, so the bytes sent, including the
            // UTF-8 byte order mark, equal the file in localdir.
            File.WriteAllText(file, html, Encoding.UTF8);
            // No separator is added, so lujing must continue ftpurl exactly.
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create(ca.ftpurl + lujing);
            req.Method = WebRequestMethods.Ftp.UploadFile;
            req.Credentials = new NetworkCredential(ca.ftpuser, ca.ftppass);
            byte[] b = File.ReadAllBytes(file);
            using (Stream s = req.GetRequestStream())
            {
                s.Write(b, 0, b.Length);
            }
            // The upload completes only when the response is read; FTP failures surface as
            // WebException here or at GetRequestStream.
            req.GetResponse().Close();
        }
    }
}
