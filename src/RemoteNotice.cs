using System.Web;

namespace 文章原创工具
{
    public class RemoteNotice
    {
        public static string GetNotice()
        {
         return Helpers.HttpGet("http://203.0.113.10:8835/g/wx.php?ver=1", "u");
        }
    }
}
