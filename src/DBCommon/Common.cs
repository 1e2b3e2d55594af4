/*
 * Gathers facts about this machine and reports usage. It reads the network interfaces, Environment
 * and the HKLM registry to find the MAC address, the OS version string, whether a program is
 * installed and where an executable lives. UploadFpbx posts a URL-encoded form to the server whose
 * address Consts holds. The methods share no state and may be called in any order; the registry
 * readers open keys read-only and return false or "" when a key is missing.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using Microsoft.Win32;

namespace CheckInvoiceSystem.DBCommon
{
    public static class Common
    {
        /// <summary>
        /// 第一个已连接网卡的 MAC 地址
        /// </summary>
        public static string GetMacAddress()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // The first interface in enumeration order that is up and not loopback wins;
                // PhysicalAddress.ToString gives bare hex digits with no separators, and "" comes
                // back when no interface qualifies.
                if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    return ni.GetPhysicalAddress().ToString();
            }
            return "";
        }

        /// <summary>
        /// 操作系统名称
        /// </summary>
        public static string GetSystemName()
        {
            return Environment.OSVersion.VersionString;
        }

        /// <summary>
        /// 已安装程序（注册表 Uninstall 项）的显示名称中是否含有 name
        /// </summary>
        public static bool CheckSoftwareInstallState(string name)
        {
            // Both the native and the 32-bit (Wow6432Node) uninstall lists are searched, so
            // programs installed for either bitness are found.
            string[] keys = { @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall" };
            foreach (string key in keys)
            {
                using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(key, false))
                {
                    if (uninstall == null)
                        continue;
                    foreach (string sub in uninstall.GetSubKeyNames())
                    {
                        using (RegistryKey app = uninstall.OpenSubKey(sub, false))
                        {
                            string displayName = app == null ? null : app.GetValue("DisplayName") as string;
                            // Contains is ordinal and case-sensitive, so "Foo" does not match a
                            // display name "foo tool"; subkeys without a string DisplayName are
                            // skipped.
                            if (displayName != null && displayName.Contains(name))
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 注册表 App Paths 中 name.exe 所在的文件夹，没有时返回 ""
        /// </summary>
        public static string TryGetSoftwarePath(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\" + name + ".exe", false))
            {
                string path = key == null ? null : key.GetValue("") as string;
                // The key's default value holds the full executable path, sometimes quoted:
                // "\"C:\App\x.exe\"" is trimmed to C:\App\x.exe and then gives C:\App.
                return string.IsNullOrEmpty(path) ? "" : System.IO.Path.GetDirectoryName(path.Trim('"'));
            }
        }

        /// <summary>
        /// 上报使用情况：taxno、ver 及每个代码和它的值，服务器接收时返回 true
        /// </summary>
        public static bool UploadFpbx(string taxno, string ver, string[] itemCodes, string[] itemValues)
        {
            StringBuilder form = new StringBuilder("taxno=" + Uri.EscapeDataString(taxno) + "&ver=" + Uri.EscapeDataString(ver));
            for (int i = 0; i < itemCodes.Length; i++)
                form.Append("&" + itemCodes[i] + "=" + Uri.EscapeDataString(itemValues[i] ?? ""));
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    // Consts.server_url_update must end with "/" for this path to join correctly;
                    // the response body is ignored, and any completed request counts as received.
                    client.UploadString(Consts.server_url_update + "km/bxclient/report", form.ToString());
                }
                return true;
            }
            catch (WebException)
            {
                // Only WebException becomes false; other exceptions reach the caller.
                return false;
            }
        }
    }
}
