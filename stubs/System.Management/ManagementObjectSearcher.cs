// 替身：代替 Windows 的 WMI（System.Management）。Mono 的 ManagementObjectSearcher.Get() 会抛出
// NotImplementedException，这里只实现 Helpers 调用的成员，用本机自己报告的信息回答
// Win32_ComputerSystemProduct.UUID、Win32_BIOS.SerialNumber、Win32_Processor.ProcessorId，读不到时为空字符串。
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    /// <summary>
    /// WMI 查询（只认 "select * from 类名"）
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string 类名;

        public ManagementObjectSearcher(string queryString)
        {
            类名 = queryString.Substring(queryString.LastIndexOf(" from ", StringComparison.OrdinalIgnoreCase) + 6).Trim();
        }

        public IEnumerable<ManagementObject> Get()
        {
            // This always returns exactly one object for the class named in the query, whereas WMI
            // returns one object per matching instance, which may be none or several.
            return new[] { new ManagementObject(类名) };
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// 一个 WMI 对象，属性值取自本机
    /// </summary>
    public class ManagementObject
    {
        private readonly string 类名;

        internal ManagementObject(string 类名)
        {
            this.类名 = 类名;
        }

        public object this[string propertyName]
        {
            get { return GetPropertyValue(propertyName); }
        }

        public object GetPropertyValue(string propertyName)
        {
            switch (类名 + "." + propertyName)
            {
                case "Win32_ComputerSystemProduct.UUID":
                    return 读文件("/sys/class/dmi/id/product_uuid") ?? 读文件("/etc/machine-id") ?? "";
                case "Win32_BIOS.SerialNumber":
                    return 读文件("/sys/class/dmi/id/product_serial") ?? "";
                case "Win32_Processor.ProcessorId":
                    return 处理器标识();
                // An unknown class or property gives an empty string here, whereas WMI throws
                // ManagementException.
                default:
                    return "";
            }
        }

        /// <summary>
        /// 读取文件，不存在或无权读取时返回 null
        /// </summary>
        private static string 读文件(string 路径)
        {
            try
            {
                string 内容 = File.ReadAllText(路径).Trim();
                return 内容 == "" ? null : 内容;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 由 /proc/cpuinfo 第一个处理器的型号字段拼成（x86 与 ARM 的字段）
        /// </summary>
        private static string 处理器标识()
        {
            string[] 字段 = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU variant", "CPU part", "CPU revision" };
            string 第一个 = (读文件("/proc/cpuinfo") ?? "").Split(new[] { "\n\n" }, StringSplitOptions.None)[0];
            return string.Concat(第一个.Split('\n')
                .Select(行 => 行.Split(new[] { ':' }, 2))
                .Where(对 => 对.Length == 2 && 字段.Contains(对[0].Trim()))
                .Select(对 => 对[1].Trim()));
        }
    }
}
