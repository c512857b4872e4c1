/*
 * xUnit tests that drive the main form fzong through its menus and task windows, each running one
 * feature end to end. The constructor deletes the saveset folder, so every test starts with no
 * saved tasks. Forms open non-modally with Show. Background work is awaited by Dengdai, which
 * pumps messages until a condition holds. Network failure is simulated by Duanwang, which points
 * the default proxy at a dead port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace seo_ftp
{
    // 每个测试走一项功能，用 stubs/serve 起的替身；saveset/ 在 Application.StartupPath 下
    public class JobTests
    {
        static readonly string saveset = Path.Combine(Application.StartupPath, "saveset");

        public JobTests()
        {
            // The delete is recursive. Without it, tasks saved by an earlier test would reopen as
            // extra windows.
            if (Directory.Exists(saveset))
            {
                Directory.Delete(saveset, true);
            }
        }

        static fzong Kai()
        {
            fzong f = new fzong();
            // Show returns at once, so the test keeps driving the form on the same thread.
            f.Show();
            return f;
        }

        static ToolStripMenuItem Caidan(fzong f, int i, int j)
        {
            // i indexes the top-level menu and j its drop-down; the tests use (0,0) new task,
            // (0,1) exit and (1,0) about.
            return (ToolStripMenuItem)((ToolStripMenuItem)f.MainMenuStrip.Items[i]).DropDownItems[j];
        }

        static string Zhi(Form task, string key)
        {
            // A missing key gives null here, and reading Text then throws.
            return task.Controls[key].Text;
        }

        static void Dengdai(Func<bool> ok)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // This polls every 100 ms and gives up after 60 s without failing, so the asserts that
            // follow decide the outcome.
            while (!ok() && sw.Elapsed.TotalSeconds < 60)
            {
                // Pumping messages lets UI-thread work such as timers and label updates run while
                // waiting.
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
        }

        // 断网：代理指向不通的端口，同时关掉弹出的提示框
        static void Duanwang(Action a)
        {
            IWebProxy p = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1/");
            // A Windows Forms timer ticks only while messages are pumped, for example inside a
            // message box's modal loop. It closes boxes matched by type name so the action cannot
            // block.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToArray())
                {
                    m.Close();
                }
            };
            t.Start();
            try
            {
                a();
            }
            finally
            {
                // This runs even if the action throws, so later tests get the original proxy back.
                t.Stop();
                WebRequest.DefaultWebProxy = p;
            }
        }

        [Fact]
        public void Start_reopens_saved_tasks_in_name_order_or_one_empty_task()
        {
            fzong f = Kai();
            Assert.Single(f.MdiChildren);
            Assert.Equal("", Zhi(f.MdiChildren[0], "ftpurl"));
            f.Close();
            // Starting offline must still open exactly one task window.
            Duanwang(() => f = Kai());
            Assert.Single(f.MdiChildren);
            f.Close();

            // WriteAllText needs saveset to exist, which the constructor deleted, so this relies
            // on the starts above recreating it.
            File.WriteAllText(Path.Combine(saveset, "c.ini"), "ftpurl=ftp://c/?a=b\nkeyword=x,y\n");
            File.WriteAllText(Path.Combine(saveset, "1.ini"), "ftpurl=ftp://1/\n");
            f = Kai();
            string[] urls = f.MdiChildren.Select(t => Zhi(t, "ftpurl")).ToArray();
            // Ordinal order puts '1' (0x31) before 'c' (0x63), and the value containing '=' must
            // survive, so lines are split at their first '='.
            Assert.Equal(new[] { "ftp://1/", "ftp://c/?a=b" }, urls);
            Assert.Equal("x,y", Zhi(f.MdiChildren[1], "keyword"));
            f.Close();
        }

        [Fact]
        public void File_menu_creates_a_task_and_exits()
        {
            fzong f = Kai();
            Caidan(f, 0, 0).PerformClick();
            Assert.Equal(2, f.MdiChildren.Length);
            Caidan(f, 0, 1).PerformClick();
            // Exit must close and dispose the main form, not just hide it.
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void About_shows_name_version_site_and_qq()
        {
            fzong f = Kai();
            string text = null;
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form a in Application.OpenForms.OfType<AboutForm>().ToArray())
                {
                    text = string.Join("\n", a.Controls.Cast<Control>().Select(c => c.Text));
                    a.Close();
                }
            };
            t.Start();
            // The About box is expected to be modal, so PerformClick returns after the timer
            // closes it. If it never opens, text stays null and the asserts fail.
            Caidan(f, 1, 0).PerformClick();
            t.Stop();
            f.Close();
            Assert.Contains("Beta1.0.4", text);
            Assert.Contains("http://www.seo-updates.example", text);
            Assert.Contains("10000", text);
        }

        [Fact]
        public void Save_writes_the_ini_that_the_next_start_reads_back()
        {
            fzong f = Kai();
            Form task = f.MdiChildren[0];
            task.Controls["thttp"].Text = "http://www.a.example/";
            task.Controls["keyword"].Text = "x,y";
            task.Controls["jg"].Text = "3";
            ((Button)task.Controls["baocun"]).PerformClick();
            Caidan(f, 0, 0).PerformClick();
            ((Button)f.MdiChildren[1].Controls["baocun"]).PerformClick();
            f.Close();
            Assert.Equal(new[] { "www.a.example.ini" }, Directory.GetFiles(saveset).Select(Path.GetFileName));

            f = Kai();
            Assert.Single(f.MdiChildren);
            Assert.Equal("http://www.a.example/", Zhi(f.MdiChildren[0], "thttp"));
            Assert.Equal("x,y", Zhi(f.MdiChildren[0], "keyword"));
            Assert.Equal("3", Zhi(f.MdiChildren[0], "jg"));
            f.Close();
        }

        [Fact]
        public void Higher_server_version_fetches_and_starts_the_updater()
        {
            string up = Path.Combine(Application.StartupPath, "up.exe"), log = "up.log";
            File.Delete(up);
            File.Delete(log);
            // The second argument plays the server version. Offline, even a higher one must do
            // nothing.
            Duanwang(() => AppHelper.banben("神速SEO优化器  Beta1.0.4", "105"));
            // 104 matches the 1.0.4 in the name, so no update may be fetched.
            AppHelper.banben("神速SEO优化器  Beta1.0.4", "104");
            Assert.False(File.Exists(up));
            AppHelper.banben("神速SEO优化器  Beta1.0.4", "105");
            // The updater runs as a separate process, so its log appears only after a delay.
            // up.log is relative, so it must run in this working directory.
            Dengdai(() => File.Exists(log));
            Assert.True(File.Exists(up));
            Assert.StartsWith("升级程序已启动", File.ReadAllText(log));
        }

        [Fact]
        public void Start_button_publishes_the_found_documents_on_the_site()
        {
            string root = Environment.GetEnvironmentVariable("SEO_FTP_ROOT"), local = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Pairs of control name and value; the first keyword is expected to find nothing and
            // the second two documents.
            string[] v = { "ftpurl", Environment.GetEnvironmentVariable("SEO_FTP_URL"), "ftpuser", "seo", "ftppass", "123456", "ftpdir", "wenku",
                "mobanurl", "http://www.a.example/moban.html", "muluurl", "http://www.a.example/wenku/index.html", "localdir", local,
                "keyword", "无此词,优化", "thttp", "http://www.a.example", "sitemap", "http://www.a.example/sitemap.xml", "jg", "1" };
            fzong f = Kai();
            Form task = f.MdiChildren[0];
            for (int i = 0; i < v.Length; i += 2)
            {
                task.Controls[v[i]].Text = v[i + 1];
            }
            ((Button)task.Controls["kaishi"]).PerformClick();
            Control zt = task.Controls["zhuangtai"];
            // Either status word ends the wait, so a failure shows in the assert below instead of
            // hanging.
            Dengdai(() => zt.Text.StartsWith("完成") || zt.Text.StartsWith("出错"));
            f.Close();
            Assert.Equal("完成，共发布2篇", zt.Text);

            string mulu = File.ReadAllText(Path.Combine(root, "wenku", "index.html")), map = File.ReadAllText(Path.Combine(root, "sitemap.xml"));
            // The directory page also ends in .html and is excluded by name.
            string[] pages = Directory.GetFiles(Path.Combine(root, "wenku"), "*.html").Where(p => !p.EndsWith("index.html")).ToArray();
            Assert.Equal(2, pages.Length);
            string all = "";
            foreach (string p in pages)
            {
                string name = Path.GetFileName(p), html = File.ReadAllText(p);
                // Single throws unless exactly one of the two titles appears as the page heading.
                string title = new[] { "网站优化入门", "关键词优化方法" }.Single(t => html.Contains("<h1>" + t + "</h1>"));
                Assert.Contains("<a href=\"http://www.a.example/wenku/" + name + "\">" + title + "</a>", mulu);
                Assert.Contains("<loc>http://www.a.example/wenku/" + name + "</loc>", map);
                // The uploaded page must equal the copy shankchuan left in localdir.
                Assert.Equal(html, File.ReadAllText(Path.Combine(local, name)));
                all += html;
            }
            Assert.Contains("<p>内容要原创，更新要有规律。</p>", all);
            Assert.Contains("<p>不要堆砌关键词。</p>", all);
            Assert.Equal(mulu, File.ReadAllText(Path.Combine(local, "index.html")));
            Assert.Equal(map, File.ReadAllText(Path.Combine(local, "sitemap.xml")));
            // After a successful run the downloaded text files must be gone.
            Assert.Empty(Directory.GetFiles(Path.Combine(Application.StartupPath, "download")));
        }
    }
}
