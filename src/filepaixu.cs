/*
 * Orders files by bare name, comparing char codes ordinally, so the folder part is ignored.
 */
using System.Collections.Generic;
using System.IO;
namespace seo_ftp
{
    /// <summary>
    /// 按文件名排序
    /// </summary>
    class filepaixu : IComparer<FileInfo>
    {
        public int Compare(FileInfo x, FileInfo y)
        {
            return string.CompareOrdinal(x.Name, y.Name);
        }
    }
}
