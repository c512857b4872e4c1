/*
 * A task window that fills its text boxes from saved values, saves them to an .ini file named
 * after the site address, and passes every field to FtpTaskReader to publish, with progress and
 * errors shown in the zhuangtai label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace seo_ftp
{
    public partial class SeoOptimizerForm : Form
    {
        private Dictionary<string, string> dibak = null;
        public SeoOptimizerForm(Dictionary<string, string> dis, Dictionary<string, string> dibak)
        {
            InitializeComponent();
            this.dibak = dibak;
            if (dis != null)
            {
                // Keys that match no control Name are skipped, and a null dis keeps the designer
                // defaults.
                foreach (KeyValuePair<string, string> k in dis)
                {
                    if (this.Controls.ContainsKey(k.Key))
                    {
                        this.Controls[k.Key].Text = k.Value;
                    }
                }
            }
        }

        private void baocun_Click(object sender, EventArgs e)
        {
            saveset ss = new saveset(thttp.Text.Replace("http://", "").Replace("/", "") + ".ini");
            foreach (Control c in this.Controls)
            {
                if (c is TextBox)
                {
                    // Only text boxes are stored, keyed by control Name, the keys the constructor
                    // matches on reopening.
                    ss.setsw[c.Name] = c.Text;
                }
            }
            ss.swset();
            zhuangtai.Text = "已保存";
        }

        private void kaishi_Click(object sender, EventArgs e)
        {
            try
            {
                FtpTaskReader fr = new FtpTaskReader(dibak);
                // Only exceptions raised during this call reach the catch; anything thrown later
                // on another thread does not.
                fr.kaishi(fr.readz(ftpurl.Text, ftpuser.Text, ftppass.Text, ftpdir.Text, mobanurl.Text, muluurl.Text, localdir.Text, keyword.Text, thttp.Text, sitemap.Text, jg.Text), zhuangtai);
            }
            catch (Exception ex)
            {
                zhuangtai.Text = "出错：" + ex.Message;
            }
        }
    }
}
