/*
 * Runs the MDI main window. On load it fetches a registration reply keyed by the machine
 * fingerprint, may trigger an update, and opens one SeoOptimizerForm child per saved settings
 * file, or one blank child when there are none. The reply dictionary dibak is passed to every
 * child, including those opened from the menu.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace seo_ftp
{
    public partial class fzong : Form
    {
        public fzong()
        {
          
            InitializeComponent();
        }

        private void fzong_Load(object sender, EventArgs e)
        {
            
            // Lets other threads use this form's controls without the cross-thread check throwing.
            Control.CheckForIllegalCrossThreadCalls = false;
            // A failed request returns an empty string, which parses to an empty dictionary, so
            // the version check below is skipped.
            dibak = saveset.readset(AppHelper.readurl("http://www.seo-updates.example/php/reg.php?pcdisk="+AppHelper.ReadDiskId()+AppHelper.ReadMacId()));
            if (dibak.ContainsKey("banben"))
            {
                AppHelper.banben(this.Text,dibak["banben"]);
            }
            // The folder has to exist before AppHelper.readset lists its files.
            if (System.IO.Directory.Exists(Application.StartupPath + "\\saveset") == false)
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\saveset");
            }
            List<string> sts = AppHelper.readset();
            if (sts.Count > 0)
            {
                foreach (string st in sts)
                {
                    saveset ss = new saveset(st);
                    Dictionary<string, string> dis = ss.readset();
                    SeoOptimizerForm renwu = new SeoOptimizerForm(dis,dibak);
                    renwu.MdiParent = this;
                    renwu.Show();
                }
            }
            else
            {
                AppHelper.readurl("http://www.seo-updates.example/php/reg.php?pcdisk=" + AppHelper.ReadDiskId() + AppHelper.ReadMacId());
                SeoOptimizerForm renwu = new SeoOptimizerForm(null,dibak);
                renwu.MdiParent = this;
                renwu.Show();
            }
        }

        private void 创建新任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeoOptimizerForm renwu = new SeoOptimizerForm(null,dibak);
            renwu.MdiParent = this;
            renwu.Show();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm gy = new AboutForm();
            gy.ShowDialog();
        }
    }
}
