/*
 * Packs the raw text values of one FTP publishing task into an ftpadd.canshu record, making sure
 * the FTP address and the site address end with a slash and splitting the keyword list on commas.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
namespace seo_ftp {
    public class FtpTaskReader:ftpadd {
        public FtpTaskReader(Dictionary<string,string> di):base(di){
           
        }
        public ftpadd.canshu readz(string ftpurl, string ftpuser, string ftppass, string ftpdir, string mobanurl, string muluurl, string localdir, string keyword, string thttp, string sitemap, string jg)
        {
            ftpadd.canshu ca = new ftpadd.canshu();
            ca.ftpurl = ftpurl;
            // ftpurl must not be empty, because Substring(Length - 1) is taken on it. For example,
            // "a/b" becomes "a/b/", while "a/b/" is kept as it is.
            if (ca.ftpurl.Substring(ca.ftpurl.Length - 1, 1) != "/")
            {
                ca.ftpurl=ca.ftpurl + "/";
            }
            ca.ftpuser = ftpuser;
            ca.ftppass = ftppass;
            ca.ftpdir = ftpdir;
            ca.mobanurl = mobanurl;
            ca.muluurl = muluurl;
            ca.localdir = localdir;
            ca.keyword = keyword.Split(',');
            ca.sitemapurl = sitemap;

            ca.SiteUrl = thttp;
            if (ca.SiteUrl.Substring(ca.SiteUrl.Length - 1, 1) != "/")
            {
                ca.SiteUrl=ca.SiteUrl + "/";
            }

            ca.jiange = jg;
            return ca;
        }
    }
}
