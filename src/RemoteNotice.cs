/*
 * Returns the server's wx.php notice text, or "404" on failure.
 */
using System.Web;

namespace 文章原创工具
{
    public class RemoteNotice
    {
        public static string GetNotice()
        {
         return Helpers.HttpGet(Helpers.服务器地址 + "wx.php?ver=1", "u");
        }
    }
}
