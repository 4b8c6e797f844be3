/*
 * Checks the text rules the program's features rely on, each on fixed input: HTML to paragraphs,
 * file encoding detection, text between or after markers, splitting English by length, the IE
 * emulation registry value and removing whitespace. The registry test writes under
 * HKEY_CURRENT_USER and deletes what it wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using Xunit;

namespace 文章原创工具.Tests
{
    /// <summary>
    /// 各项工作依靠的规则
    /// </summary>
    public class 规则测试
    {
        [Fact]
        public void 网页转成段落文本()
        {
            string 网页 = "<html><head><style>p{color:red}</style><script>var a='<p>脚本</p>';</script></head><body>"
                + "<h1>标题</h1><section><p>第一段&amp;更多</p><div>第二段&lt;好&gt;<br/>第三段</div></section><ul><li>条目</li></ul></body></html>"
                + "采集标题<div \" id=\"js\"><p>采集正文</p></div>";//采集时标题与"<div"加正文直接相连
            // Blank lines are filtered out, so only the order and text of the paragraphs are
            // checked: style and script text are dropped, entities are decoded and <br/> starts a
            // new line.
            string[] 段落 = Helpers.分割文本(new HtmlToText().Convert(网页), "\r\n").Where(行 => Helpers.删全部空(行) != "").ToArray();
            Assert.Equal(new[] { "标题", "第一段&更多", "第二段<好>", "第三段", "条目", "采集标题", "采集正文" }, 段落);
        }

        [Fact]
        public void 读入文件识别UTF8和UTF16编码()
        {
            string 路径 = Path.GetTempFileName();
            try
            {
                Encoding[] 写入编码 = { new UTF8Encoding(false), new UTF8Encoding(true), Encoding.Unicode, Encoding.BigEndianUnicode };
                Encoding[] 识别编码 = { Encoding.UTF8, Encoding.UTF8, Encoding.Unicode, Encoding.BigEndianUnicode };
                for (int i = 0; i < 写入编码.Length; i++)
                {
                    File.WriteAllText(路径, "中文内容", 写入编码[i]);
                    // UTF-8 with and without a byte order mark both count as UTF8, while UTF-16
                    // files are told apart by their byte order mark.
                    Assert.Equal(识别编码[i], EncodingType.GetType(路径));
                    Assert.Equal("中文内容", Helpers.读入文件(路径));
                }
            }
            finally
            {
                File.Delete(路径);
            }
        }

        [Fact]
        public void 取中间取标记之间的文本()
        {
            string 网页 = "<h1 class=\"rich_media_title\" id=\"activity-name\">\n  文章标题\n</h1><p>正文</p></h1>";
            // Leading and trailing whitespace is kept, and the first </h1> after the start marker
            // ends the text, not the last one.
            Assert.Equal("\n  文章标题\n", Helpers.取中间(网页, "id=\"activity-name\">", "</h1>"));
        }

        [Fact]
        public void 取右边取最后一个标记之后的文本()
        {
            Assert.Equal("正文", Helpers.取右边("标题||作者||正文", "||"));
            Assert.Equal("没有标记的正文", Helpers.取右边("没有标记的正文", "||"));
        }

        [Fact]
        public void 英文按字数分割再合成文本()
        {
            string[] 分割 = Helpers.英文按字数分割成数组("one two three four", 10);
            Assert.Equal(new[] { "one two", "three", "four" }, 分割);
            // The pieces are joined with CRLF, and an array of empty strings gives an empty
            // string.
            Assert.Equal("one two\r\nthree\r\nfour", Helpers.数组和成文本(分割));
            Assert.Equal("", Helpers.数组和成文本(new[] { "", "" }));
        }

        [Fact]
        public void 强制IE11模式写入注册表()
        {
            string 程序名 = AppDomain.CurrentDomain.SetupInformation.ApplicationName;
            web_type.SetIE("强制ie11");
            using (RegistryKey 项 = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true))
            {
                Assert.Equal(11001, 项.GetValue(程序名));
                项.DeleteValue(程序名);
                项.DeleteSubKey(程序名);
            }
        }

        [Fact]
        public void 删全部空删除各种空白()
        {
            // Spaces, tabs, vertical tabs, form feeds, CR and LF are all removed.
            Assert.Equal("青木原创", Helpers.删全部空(" 青 木\r\n原\t创\v\f\n"));
        }
    }
}
