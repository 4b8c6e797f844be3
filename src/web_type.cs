/*
 * Writes the Internet Explorer browser-emulation setting for this application under
 * HKEY_CURRENT_USER; the WebBrowser control reads this setting to choose its rendering mode. SetIE
 * maps a mode label to a DWORD value, creates the per-application key, and then stores the value,
 * named after the application, on the FEATURE_BROWSER_EMULATION key.
 */
using System;
using Microsoft.Win32;

namespace 文章原创工具
{
    class web_type
    {
        public static void SetIE(string ver)
        {
            string apptname = AppDomain.CurrentDomain.SetupInformation.ApplicationName;//获取应用程序的名称
            Int32 ielevel;
            // Unrecognised labels fall back to the same value as 标准ie8.
            switch (ver)
            {
                case "标准ie7":
                    ielevel = 0x1B58;
                    break;
                case "标准ie8":
                    ielevel = 0x1F40;
                    break;
                case "强制ie8":
                    ielevel = 0x22B8;
                    break;
                case "标准ie9":
                    ielevel = 0x2328;
                    break;
                case "强制ie9":
                    ielevel = 0x270F;
                    break;
                case "标准ie10":
                    ielevel = 0x2710;
                    break;
                case "强制ie10":
                    ielevel = 0x2711;
                    break;
                case "标准ie11":
                    ielevel = 0x2AF8;
                    break;
                case "强制ie11":
                    ielevel = 0x2AF9;
                    break;
                default:
                    ielevel = 0x1F40;
                    break;

            }

            RegistryKey reg = Registry.CurrentUser;
            // CreateSubKey also creates the FEATURE_BROWSER_EMULATION parent when it is missing,
            // so the OpenSubKey below finds it; the setting itself is carried by the value written
            // there, not by this subkey.
            RegistryKey regkey = reg.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION\" + apptname);//创建相应的项
            if (regkey != null)
            {
                regkey.Close();
            }
            RegistryKey key2 = reg.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);//打开刚才创建的项
            if (key2 != null)
            {

                key2.SetValue(apptname, ielevel, RegistryValueKind.DWord);//写入对应IE版本的值
            }
        }

    }
}
