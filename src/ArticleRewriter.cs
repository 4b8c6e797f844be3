/*
 * Sends article text to the licensing server for rewriting and returns the server's reply or a
 * status message. Rewrite strips a few characters and normalises line breaks. Only when
 * config\kami.ini holds a 12-character activation code does it post the text, an MD5 token, the
 * machine ID, the code, the product type, the optional suoci value and the local IPv4 address. A
 * missing file, a wrong code length and request failures all come back as Chinese status strings
 * rather than exceptions.
 */
using System;
using System.Net;
using System.Text;
using System.Web;

namespace 文章原创工具
{
    public class ArticleRewriter
    {
        /// <summary>
        /// 获取本机ip
        /// </summary>
        /// <returns>本机ip</returns>
        static string 获取本机ip()
        {
            // Returns the last IPv4 address in the host entry, or an empty string when there is
            // none.
            string ip = string.Empty;
            foreach (IPAddress _IPAddress in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                
                if (_IPAddress.AddressFamily.ToString() == "InterNetwork")
                {
                    ip = _IPAddress.ToString();

                }
            }
            return ip;
        }

        public static string Rewrite(string nr, string suoci="")
        {
            nr = nr.Replace("+", string.Empty)
                .Replace("[^ -龥]", "")
                .Replace("&", string.Empty)
                .Replace("\r\n", "\n");
            string ip = 获取本机ip();
            string url = Helpers.服务器 + "mywyc/dmain.php";//软件授权
            string status = string.Empty;
            if (System.IO.File.Exists(Helpers.qu_mulu() + "config\\kami.ini"))
            {
                string kami = Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini");//激活码
                kami = kami.Trim();
                // The length is checked after trimming, so a trailing newline in the file does not
                // fail the check.
                if (kami.Length != 12)
                {
                    status = "激活码不对!";
                }
                else
                {
                    string jqm = Helpers.GetSystemId();//机器码
                    string nrnew = System.Web.HttpUtility.UrlEncode(nr, Encoding.UTF8);
                    // The token is hashed from the cleaned, unencoded text, so changing the
                    // cleanup above also changes the token.
                    string token = Helpers.Md5Sum(nr + "YOUR_TOKEN_SALT");
                    string post = "yc=" + nrnew + "&token=" + token + "&jqm=" + jqm + "&kami=" + kami + "&sort=" + Helpers.软件类型 + "&suoci=" + suoci + "&ip=" + ip;
                    try
                    {
                        status = Helpers.Post(url, post);

                    }
                    catch (Exception)
                    {
                        // Only failures while opening or writing the request reach this catch,
                        // because Post returns the posted string itself when the response fails.
                        status = "数据返回错误!请联系管理员("+RemoteNotice.GetNotice()+")处理!";
                    }

                }

            }
            else
            {
                status = "尚未激活!";
            }
            status = status.Replace("\n", "\r\n");
            return status;
        }

    }
}
