/*
 * Turns a fetched HTML page into plain text with regular expressions: it drops scripts and styles,
 * turns line-break and block tags into CRLF line breaks, strips all other tags, and only then
 * decodes entities.
 */
using System.Text.RegularExpressions;
using System.Web;

namespace 文章原创工具
{
    /// <summary>
    /// 把采集到的网页源码转换为纯文本
    /// </summary>
    public class HtmlToText
    {
        /// <summary>
        /// 转换网页源码
        /// </summary>
        /// <param name="html">网页源码</param>
        /// <returns>每段一行的文本</returns>
        public string Convert(string html)
        {
            RegexOptions 选项 = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            // This must run before the generic tag removal, which would otherwise leave the script
            // and style bodies behind as text.
            html = Regex.Replace(html, @"<(script|style)\b.*?</\1\s*>", string.Empty, 选项);//删除脚本和样式
            html = Regex.Replace(html, @"<br\s*/?>|</?(p|div|section|h[1-6]|li)\b[^>]*>", "\r\n", 选项);//换行和段落开始、结束
            html = Regex.Replace(html, @"<[^>]*>", string.Empty, 选项);//删除其余标签
            // Decoding comes last so that an encoded "&lt;p&gt;" ends up as literal text instead
            // of being matched as a tag.
            return HttpUtility.HtmlDecode(html);
        }
    }
}
