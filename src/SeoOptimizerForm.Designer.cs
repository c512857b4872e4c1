namespace seo_ftp
{
    partial class SeoOptimizerForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ftpurl = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ftpuser = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ftppass = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ftpdir = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mobanurl = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.muluurl = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.localdir = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.keyword = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.thttp = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.sitemap = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.jg = new System.Windows.Forms.TextBox();
            this.baocun = new System.Windows.Forms.Button();
            this.kaishi = new System.Windows.Forms.Button();
            this.zhuangtai = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "FTP地址";
            // 
            // ftpurl
            // 
            this.ftpurl.Location = new System.Drawing.Point(120, 15);
            this.ftpurl.Name = "ftpurl";
            this.ftpurl.Size = new System.Drawing.Size(300, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "FTP用户名";
            // 
            // ftpuser
            // 
            this.ftpuser.Location = new System.Drawing.Point(120, 42);
            this.ftpuser.Name = "ftpuser";
            this.ftpuser.Size = new System.Drawing.Size(300, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Text = "FTP密码";
            // 
            // ftppass
            // 
            this.ftppass.Location = new System.Drawing.Point(120, 69);
            this.ftppass.Name = "ftppass";
            this.ftppass.Size = new System.Drawing.Size(300, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "FTP目录";
            // 
            // ftpdir
            // 
            this.ftpdir.Location = new System.Drawing.Point(120, 96);
            this.ftpdir.Name = "ftpdir";
            this.ftpdir.Size = new System.Drawing.Size(300, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 126);
            this.label5.Name = "label5";
            this.label5.Text = "模板地址";
            // 
            // mobanurl
            // 
            this.mobanurl.Location = new System.Drawing.Point(120, 123);
            this.mobanurl.Name = "mobanurl";
            this.mobanurl.Size = new System.Drawing.Size(300, 21);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 153);
            this.label6.Name = "label6";
            this.label6.Text = "目录页地址";
            // 
            // muluurl
            // 
            this.muluurl.Location = new System.Drawing.Point(120, 150);
            this.muluurl.Name = "muluurl";
            this.muluurl.Size = new System.Drawing.Size(300, 21);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 180);
            this.label7.Name = "label7";
            this.label7.Text = "本地目录";
            // 
            // localdir
            // 
            this.localdir.Location = new System.Drawing.Point(120, 177);
            this.localdir.Name = "localdir";
            this.localdir.Size = new System.Drawing.Size(300, 21);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 207);
            this.label8.Name = "label8";
            this.label8.Text = "关键词(逗号分隔)";
            // 
            // keyword
            // 
            this.keyword.Location = new System.Drawing.Point(120, 204);
            this.keyword.Name = "keyword";
            this.keyword.Size = new System.Drawing.Size(300, 21);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 234);
            this.label9.Name = "label9";
            this.label9.Text = "网站地址";
            // 
            // thttp
            // 
            this.thttp.Location = new System.Drawing.Point(120, 231);
            this.thttp.Name = "thttp";
            this.thttp.Size = new System.Drawing.Size(300, 21);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 261);
            this.label10.Name = "label10";
            this.label10.Text = "网站地图地址";
            // 
            // sitemap
            // 
            this.sitemap.Location = new System.Drawing.Point(120, 258);
            this.sitemap.Name = "sitemap";
            this.sitemap.Size = new System.Drawing.Size(300, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 288);
            this.label11.Name = "label11";
            this.label11.Text = "间隔(秒)";
            // 
            // jg
            // 
            this.jg.Location = new System.Drawing.Point(120, 285);
            this.jg.Name = "jg";
            this.jg.Size = new System.Drawing.Size(300, 21);
            // 
            // baocun
            // 
            this.baocun.Location = new System.Drawing.Point(120, 312);
            this.baocun.Name = "baocun";
            this.baocun.Size = new System.Drawing.Size(75, 23);
            this.baocun.Text = "保存";
            this.baocun.Click += new System.EventHandler(this.baocun_Click);
            // 
            // kaishi
            // 
            this.kaishi.Location = new System.Drawing.Point(210, 312);
            this.kaishi.Name = "kaishi";
            this.kaishi.Size = new System.Drawing.Size(75, 23);
            this.kaishi.Text = "开始";
            this.kaishi.Click += new System.EventHandler(this.kaishi_Click);
            // 
            // zhuangtai
            // 
            this.zhuangtai.AutoSize = true;
            this.zhuangtai.Location = new System.Drawing.Point(12, 347);
            this.zhuangtai.Name = "zhuangtai";
            this.zhuangtai.Text = "就绪";
            // 
            // SeoOptimizerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 372);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ftpurl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ftpuser);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ftppass);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ftpdir);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mobanurl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.muluurl);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.localdir);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.keyword);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.thttp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.sitemap);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.jg);
            this.Controls.Add(this.baocun);
            this.Controls.Add(this.kaishi);
            this.Controls.Add(this.zhuangtai);
            this.Name = "SeoOptimizerForm";
            this.Text = "任务";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ftpurl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ftpuser;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ftppass;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ftpdir;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mobanurl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox muluurl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox localdir;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox keyword;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox thttp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox sitemap;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox jg;
        private System.Windows.Forms.Button baocun;
        private System.Windows.Forms.Button kaishi;
        private System.Windows.Forms.Label zhuangtai;
    }
}
