/*
 * Returns one physical address of this machine as hex digits without separators, which other code
 * uses to tag rows.
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace DocumentManagerCommon
{
    public static class Utilities
    {
        /// <summary>
        /// 本机网卡的物理地址（如 "02FC00000001"），各程序用它标记本机的记录。
        /// 优先取已连接的非回环网卡；没有网卡时返回空串。
        /// </summary>
        public static string GetMacAddress()
        {
            var address = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .OrderBy(n => n.OperationalStatus == OperationalStatus.Up ? 0 : 1)
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(a => a.Length > 0 && a.Trim('0').Length > 0);
            return address ?? string.Empty;
        }
    }
}
