// 替身：升级程序 up.exe（stubs/serve 启动时由本文件编译）。打印一行，把这一行也写进当前目录的 up.log，然后退出。
using System;
using System.IO;
class up
{
    static void Main()
    {
        string s = "升级程序已启动：" + DateTime.Now;
        Console.WriteLine(s);
        File.WriteAllText("up.log", s);
    }
}
