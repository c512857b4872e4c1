// 替身：代替 Windows 的 WMI（System.Management）。Mono 的 System.Management 不能用，
// 这里只有 AppHelper 调用的成员：逻辑磁盘（Size，取自 DriveInfo）和网卡（IPEnabled、MACAddress，取自 NetworkInterface）。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementObject : Dictionary<string, object>
    {
        public ManagementObject() : base(StringComparer.OrdinalIgnoreCase) { }
    }

    public class ManagementObjectCollection : List<ManagementObject> { }

    // 只支持 Win32_LogicalDisk
    public class ManagementClass
    {
        /// <summary>
        /// The path is ignored: any class yields one object per drive holding only Size, unlike
        /// WMI, which returns the named class.
        /// </summary>
        public ManagementClass(string path) { }

        public ManagementObjectCollection GetInstances()
        {
            ManagementObjectCollection moc = new ManagementObjectCollection();
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                ManagementObject mo = new ManagementObject();
                try
                {
                    mo["Size"] = d.TotalSize;
                }
                catch
                {
                    mo["Size"] = null;
                }
                moc.Add(mo);
            }
            return moc;
        }
    }

    // 只支持 Select * from Win32_NetworkAdapterConfiguration
    public class ManagementObjectSearcher
    {
        /// <summary>
        /// The query is ignored, while WMI would run it.
        /// </summary>
        public ManagementObjectSearcher(string query) { }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection moc = new ManagementObjectCollection();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = ni.GetPhysicalAddress().GetAddressBytes();
                ManagementObject mo = new ManagementObject();
                mo["IPEnabled"] = ni.GetIPProperties().UnicastAddresses.Count > 0;
                mo["MACAddress"] = mac.Length == 0 ? null : string.Join(":", mac.Select(b => b.ToString("X2")));
                moc.Add(mo);
            }
            return moc;
        }
    }
}
