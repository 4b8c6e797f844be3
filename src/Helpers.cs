/*
 * Static helpers for the licensing flow, HTTP access, file I/O, text splitting and comparison,
 * hashing and machine identification. At startup 软件初始化 compares the local version with the
 * server's, then calls zyanzheng. zyanzheng reads config\kami.ini under the working directory and
 * asks the server to verify it against GetSystemId and GetSystemIdold; yanzheng and Activate send
 * the same kind of query with a code the caller supplies. Every server call goes through HttpGet,
 * which turns any failure into the string "404", so callers compare against that value. The static
 * server fields at the end build every request URL.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Linq;
using System.Management;
using System.Web;
using System.Security.Cryptography;
using System.Web.Security;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace 文章原创工具
{
    class Helpers
    {

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="path">文件夹路径</param>
        public static void 创建文件夹(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// 初始化触发事件
        /// </summary>
        /// <param name="启动窗口">当前窗口指针</param>
        public static void 软件初始化(启动窗口 启动窗口)
        {
            // Buttons stay disabled on the failure and upgrade paths below; only a successful
            // verification re-enables them.
            启动窗口.停用按钮();

            string now_ver = Helpers.当前版本;
            string new_url = Helpers.获取新下载链接();
            string new_ver = Helpers.获取新版本号();
            // "404" is HttpGet's failure value, and returning here leaves the window open with its
            // buttons disabled.
            if(new_ver== "404")
            {
                MessageBox.Show("您的设备不能连接服务器，请联系"+RemoteNotice.GetNotice()+"，解决！", "链接服务器错误！");
                return;
            }

            启动窗口.label_title.Text = 当前软件名称 + now_ver;
            启动窗口.label_新版本.Text = "最新版本" + new_ver;
            // Any string difference counts as an update, whether the server's version is higher or
            // lower.
            if (now_ver != new_ver)
            {

                if (MessageBox.Show("检测到您目前使用的版本不是最新版本！点击  是(Y)  ，跳转到新版本下载页面！", "新版本提示！", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)//如果点击“是”按钮
                {

                    Helpers.打开网址(new_url);//打开软件下

                    // Copies the saved activation code into mykami.txt and opens it in Notepad, so
                    // the user still has the code after the window closes.
                    if (File.Exists(Helpers.qu_mulu() + "config\\kami.ini"))
                    {

                        Helpers.写入文件("软件升级激活码不变,你的激活码是:" + Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini"), Helpers.qu_mulu() + "mykami.txt");
                        Thread.Sleep(200);
                        System.Windows.Forms.Application.DoEvents();
                        System.Diagnostics.Process.Start("notepad.exe", Helpers.qu_mulu() + "mykami.txt");
                    }




                    启动窗口.Close();
                }
                else
                {
                    MessageBox.Show("如果不升级，可能会导致不可预期的bug，建议下载最新版本使用！", "警告！");
                    启动窗口.Close();
                }
                return;//窗口已关闭，不再验证
            }
            if (!Directory.Exists(Helpers.qu_mulu() + "config\\"))//如果不存在就创建目录文件夹
            {
                Directory.CreateDirectory(Helpers.qu_mulu() + "config\\");

            }
            string r = Helpers.zyanzheng();//自动验证软件状态
            // Success is recognised by the substring 激活成功 anywhere in the reply, ignoring case;
            // any other reply, including "404", opens the verification window.
            if (Helpers.寻找文本(r, "激活成功"))//验证成功
            {

                MessageBox.Show(r, "激活成功！");//弹出提示
                启动窗口.启用按钮();
                return;//跳出函数，不需要打开验证窗口
            }
            else//失败
            {
                MessageBox.Show(r, "激活失败！");//弹出提示
                启动窗口.启动验证窗口();//打开验证窗口
            }




        }

        /// <summary>
        /// 获取服务器新版本号，来判断是否需要升级替换
        /// </summary>
        /// <returns></returns>
        public static string 获取新版本号()
        {
            //远程请求服务器，如果请求间隔太久则返回最新版本
            return Helpers.HttpGet(服务器地址 + "ver.php?sort=" + 软件类型 + "&mark=ver", "u");
        }


        /// <summary>
        /// 获取服务器新软件的下载地址
        /// </summary>
        /// <returns></returns>
        public static string 获取新下载链接()
        {

            return Helpers.HttpGet(服务器地址 + "ver.php?sort=" + 软件类型 + "&mark=url", "u");
        }


        /// <summary>
        /// 验证软件是否在授权内
        /// </summary>
        /// <returns></returns>
        public static string zyanzheng()
        {
            // Returns the server's reply unchanged, including "404" on network failure; only a
            // missing kami.ini produces a local message.
            string titile_name = "激活失败";
            string rt = "";

            string jqm = Helpers.GetSystemId();
            if (File.Exists(Helpers.qu_mulu() + "config\\kami.ini"))//如果存在文件
            {
                // The code is sent exactly as read from the file, without the trimming that
                // Rewrite applies.
                string kami = Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini");
                string fwq = Helpers.服务器地址;
                string cp = 软件类型;
                // oldjqm carries the UUID-only ID from GetSystemIdold alongside the current jqm,
                // so both forms of the machine ID reach the server.
                rt = Helpers.HttpGet(fwq + "jhm.php?jqm=" + jqm + "&km=" + kami + "&sort=" + cp + "&mark=yz&oldjqm=" + Helpers.GetSystemIdold(), "u");
                if (Helpers.寻找文本(rt, ""))
                {

                    titile_name = rt;
                }
                else
                {
                    titile_name = rt;
                }
            }
            else
            {
                titile_name = "软件未激活，点击确定按钮继续操作！";
            }
            return titile_name;

        }

        /// <summary>
        /// 使用指定的授权码联网验证软件
        /// </summary>
        /// <param name="kami">要验证的授权码</param>
        /// <returns>返回服务器返回的授权码</returns>
        public static string yanzheng(string kami)
        {

            string fwq = Helpers.服务器地址;
            string jqm = Helpers.GetSystemId();
            string cp = 软件类型;
            // Same mark=yz query as zyanzheng but with a caller-supplied code; only "404" is
            // replaced, here by a readable message.
            string rt = Helpers.HttpGet(fwq + "jhm.php?jqm=" + jqm + "&km=" + kami + "&sort=" + cp + "&mark=yz&oldjqm=" + Helpers.GetSystemIdold(), "u");
            if (rt == "404")
            {
                rt = "您当前设备不能连接本软件的服务器！请查看您的设备是否使用了vpn或者网络是否正常。";
            }
            return rt;

        }

        /// <summary>
        /// 激活授权码
        /// </summary>
        /// <param name="kami"></param>
        /// <returns></returns>
        public static string Activate(string kami)
        {
            string fwq = Helpers.服务器地址;
            string cp = 软件类型;
            string jqm = Helpers.GetSystemId();
            // mark=jh separates activation from the mark=yz verification requests; the reply is
            // returned as is except for "404".
            string rt = Helpers.HttpGet(fwq + "jhm.php?jqm=" + jqm + "&km=" + kami + "&sort=" + cp + "&mark=jh&oldjqm=" + Helpers.GetSystemIdold(), "u");
            if (rt == "404")
            {
                rt = "您当前设备不能连接本软件的服务器！请查看您的设备是否使用了vpn或者网络是否正常。"+RemoteNotice.GetNotice();
            }

            return rt;

        }

        /// <summary>
        /// 英文分割字符串（空格）
        /// </summary>
        /// <param name="nr">原字符串</param>
        /// <param name="长度">字数限制</param>
        /// <returns></returns>
        public static string[] 英文按字数分割成数组(string nr, int 长度)
        {
            // Short input is only split on "|;" markers, with no trimming or blank removal, unlike
            // the long path.
            if (nr.Length <= 长度)
            {
                return Helpers.分割文本(nr, "|;");
            }
            else//如果大于设定的最大长度
            {
                string 处理后字符串 = string.Empty;
                string 拼接字符串 = string.Empty;
                // Packs words greedily. With 长度 10 and "aa bb cc dddd", the chunk grows to "aa bb
                // cc " (9 chars); adding dddd would reach 13, so the chunk is flushed and dddd
                // starts the next one. After trimming, the result is ["aa bb cc", "dddd"].
                foreach (string 单词 in Helpers.分割文本(nr, " "))
                {
                    if ((拼接字符串 + 单词).Length < 长度)//在设定长度以内
                    {
                        拼接字符串 = 拼接字符串 + 单词 + " ";//就拼接到当前文本后面
                    }
                    else//否则随机插入所占位置
                    {
                        // A word of at least 长度 characters flushes the current chunk, even an
                        // empty one, and then stands alone; the empty chunks are removed by
                        // 去除格式化数组空行.
                        处理后字符串 = 处理后字符串 + 拼接字符串 + "|;";
                        拼接字符串 = 单词 + " ";//这个词开始下一轮拼接
                    }
                }
                if (拼接字符串 != string.Empty)
                {
                    处理后字符串 = 处理后字符串 + 拼接字符串 + "|;";
                }
                return Helpers.去除格式化数组空行(Helpers.分割文本(处理后字符串, "|;"));
            }
        }

        /// <summary>
        /// 将数组合成为文本
        /// </summary>
        /// <param name="fg">要合并的数组</param>
        /// <returns>处理后的数据</returns>
        public static string 数组和成文本(string[] fg)
        {
            string wb = string.Empty;
            foreach (string 项 in fg)
            {
                if (项 != string.Empty)
                {
                    wb = wb + 项 + "\r\n";
                }

            }
            // Drops the trailing "\r\n"; Math.Max keeps an all-empty input from producing a
            // negative length, so that case returns "".
            wb = wb.Substring(0, Math.Max(wb.Length - 2, 0));
            return wb;
        }

        /// <summary>
        /// 将文本转化为数组，并指定长度，如果超出长度则归为另一个数组，数量随机
        /// </summary>
        /// <param name="nr">要分隔的文本内容</param>
        /// <param name="长度">设定的标准长度</param>
        /// <returns>分割后的数组</returns>
        public static string[] 按字数分割成数组(string nr, int 长度)
        {
            if (nr.Length <= 长度)
            {
                return Helpers.分割文本(nr, "|;");
            }
            else//如果大于设定的最大长度
            {

                string 处理后字符串 = string.Empty;
                int counter = 0;
                int end = counter + 长度;
                // Slices at fixed widths. For a 25-character text and 长度 10, the pieces are
                // characters 0–9, 10–19 and the remaining 5, after which counter reaches 30 and
                // the loop ends. When the length is an exact multiple, the last pass takes an
                // empty piece, which 去除格式化数组空行 removes.
                while (counter <= nr.Length)
                {
                    if (end <= nr.Length)
                    {
                        处理后字符串 = 处理后字符串 + nr.Substring(counter, 长度) + "|;";
                    }
                    else
                    {
                        处理后字符串 = 处理后字符串 + nr.Substring(counter) + "|;";
                    }
                    counter = end;
                    end = counter + 长度;
                }
                return Helpers.去除格式化数组空行(Helpers.分割文本(处理后字符串, "|;"));

            }

        }

        /// <summary>
        /// 删除数组重复的行
        /// </summary>
        /// <param name="fg">待处理的数组</param>
        /// <returns></returns>
        public static string[] 去除数组重复行(string[] fg)
        {
            var yy = new List<string>(fg);
            // Distinct uses the default string comparer, so only exact, case-sensitive duplicates
            // are removed.
            yy = yy.Distinct().ToList();
            return yy.ToArray();
        }

        /// <summary>
        /// 删除数组中的空数据
        /// </summary>
        /// <param name="fg">待处理的数组</param>
        /// <returns>返回的数组</returns>
        public static string[] 去除格式化数组空行(string[] fg)
        {
            string 隔开的字 = string.Empty;

            foreach (string 项 in fg)//循环分割后的数组
            {
                // Each item is trimmed and blank items disappear; an item that contains "\r\n" is
                // split into several items by the rejoin and split below.
                string str = 项.Trim();
                if (str != string.Empty)
                {
                    隔开的字 = 隔开的字 + str + "\r\n";
                }

            }
            fg = Helpers.分割文本(隔开的字, "\r\n");//得到新的数组
            var stringList = new List<string>(fg);//数组转集合
            // The joined text always ends with "\r\n", so the last split element is empty. When
            // every item was blank, the split yields one empty element and the result is an empty
            // array.
            stringList.RemoveAt(fg.Length - 1);//删除尾部多余的内容
            return stringList.ToArray();
        }

        /// <summary>
        /// Post方式发送数据
        /// </summary>
        /// <param name="url">要POST的地址</param>
        /// <param name="content">要POST的内容</param>
        /// <returns>返回POST后的结果，请求失败时返回POST的内容</returns>
        public static string Post(string url, string content)
        {
            string m_strReturn = "";
            // Sends content as a UTF-8 form-urlencoded body and reads the reply as UTF-8.
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] bytes = Encoding.UTF8.GetBytes(content);
            request.ContentLength = bytes.Length;
            // Failures while opening or writing the request stream propagate to the caller; only
            // GetResponse failures are caught below.
            using (var stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (Exception)
            {
                // When the response fails, the posted content itself is returned, so the caller
                // receives its own request body instead of a server reply.
                return content;
            }

            using (var sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                m_strReturn = sr.ReadToEnd();

            }
            return m_strReturn;

        }

        /// <summary>
        /// 随机生成区间数
        /// </summary>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        /// <returns>返回生成的随机数</returns>
        public static int GetRandNum(int min, int max)
        {
            // Increments max because Random.Next excludes its upper bound, which makes the range
            // inclusive: GetRandNum(1, 3) returns 1, 2 or 3.
            max++;
            Random rd = new Random();
            return rd.Next(min, max);
        }

        /// <summary>
        /// 取出中间文本
        /// </summary>
        /// <param name="源文本">被截取的源文本</param>
        /// <param name="开始标记">截取的开始标记</param>
        /// <param name="结束标记">截取的结束标记</param>
        /// <returns>返回截取后的文本</returns>
        public static string 取中间(string 源文本, string 开始标记, string 结束标记)
        {
            // The markers are inserted as regex text, so characters such as '.' or '(' in them act
            // as regex syntax. The lazy match returns the shortest text between a start marker and
            // the next end marker, or "" when nothing matches.
            Regex regex = new Regex(@"(?<=(" + 开始标记 + @"))[.\s\S]*?(?=(" + 结束标记 + @"))", RegexOptions.Multiline | RegexOptions.Singleline);
            return regex.Match(源文本).Value;
        }

        public static string[] 取中间_批量(string 源文本, string 开始标记, string 结束标记)
        {
            string r = "";
            string 片段 = "";
            // Each piece after a start marker is cut at the end marker. The piece at index 0 is
            // not used, and pieces that lack an end marker or hold only whitespace are dropped.
            string[] data = 源文本.Split(new string[] { 开始标记 }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < data.Length; i++)
            {
                if (i != 0)
                {

                    片段 = 取左边(data[i], 结束标记);
                    if (删全部空(片段) != "")
                    {
                        r = r + 片段 + "\r\n";
                    }
                }


            }
            return r.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 取出左边的文本
        /// </summary>
        /// <param name="源文本">被截取的源文本</param>
        /// <param name="截取标记">截取的标记</param>
        /// <returns>返回截取到的文本</returns>
        public static string 取左边(string 源文本, string 截取标记)
        {
            // Returns the text before the first occurrence of the marker, and "" when the marker
            // is absent; 取右边 instead returns the whole text in that case.
            int i = 源文本.IndexOf(截取标记);
            if (源文本 == "")
            {
                return "";
            }
            else
            {
                if (i >= 0)
                {
                    return 源文本.Substring(0, i);
                }
                else
                {
                    return "";
                }

            }

        }

        /// <summary>
        /// 取出右边的文本
        /// </summary>
        /// <param name="源文本">被截取的源文本</param>
        /// <param name="截取标记">截取的标记</param>
        /// <returns>返回截取到的文本</returns>
        public static string 取右边(string 源文本, string 截取标记)
        {
            int i = 源文本.IndexOf(截取标记);
            if (源文本 == "")
            {
                return "";
            }
            else
            {
                if (i >= 0)
                {
                    // Takes the text after the first occurrence, then repeats while the marker
                    // still appears, so the result is the text after the last occurrence: "a/b/c"
                    // with "/" gives "b/c" and then "c".
                    i = i + 截取标记.Length;
                    源文本 = 源文本.Substring(i, 源文本.Length - i);
                    while (Helpers.寻找文本(源文本, 截取标记) == true)
                    {
                        源文本 = Helpers.取右边(源文本, 截取标记);
                    }
                    return 源文本;
                }
                else
                {
                    return 源文本;
                }

            }
        }

        /// <summary>
        /// 读入文件
        /// </summary>
        /// <param name="路径">文件路径</param>
        /// <returns>返回读取到的文本</returns>
        public static string 读入文件(string 路径)
        {
            // The encoding is detected by a separate full read of the file before this reader
            // opens it.
            StreamReader r = new StreamReader(路径, EncodingType.GetType(路径));
            string nr = r.ReadToEnd();
            r.Close();
            return nr;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="源文本">要写入的文本</param>
        /// <param name="路径">文件路径</param>
        public static void 写入文件(string 源文本, string 路径)
        {
            // Overwrites the file using Encoding.Default, which on .NET Framework is the system
            // ANSI code page; 读入文件 re-detects the encoding when the file is read back.
            StreamWriter writer = new StreamWriter(路径, false, Encoding.Default);
            writer.Write(源文本);
            writer.Close();
        }

        /// <summary>
        /// 分割文本为数组
        /// </summary>
        /// <param name="源文本">待分割的文本</param>
        /// <param name="分隔符">文本按照此符号进行分割</param>
        /// <returns></returns>
        public static string[] 分割文本(string 源文本, string 分隔符)
        {
            // Empty entries are kept, so consecutive or trailing separators yield "" elements.
            return 源文本.Split(new string[] { 分隔符 }, StringSplitOptions.None);
        }

        public static bool 寻找文本(String 源文本, String 寻找标记)
        {
            // The search is ordinal and case-insensitive; an empty marker always matches.
            return 源文本.IndexOf(寻找标记, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static string qu_mulu()
        {
            // Uses the process working directory rather than the executable's folder, so
            // config\kami.ini is looked up relative to where the program was started.
            return System.IO.Directory.GetCurrentDirectory() + "\\";

        }

        public static string qu_mulu_config()
        {
            return System.IO.Directory.GetCurrentDirectory()+"\\config\\";

        }

        /// <summary>
        /// 打开文件夹
        /// </summary>
        /// <param name="dqpath"></param>
        public static void open_ml(string dqpath)
        {
            System.Diagnostics.Process.Start("explorer.exe",dqpath);
        }

        /// <summary>
        /// 用默认浏览器打开网址，只打开 http 和 https 网址
        /// </summary>
        /// <param name="网址">要打开的网址</param>
        public static void 打开网址(string 网址)
        {
            Uri uri;
            // Anything that is not an absolute http or https URL is silently ignored, including a
            // download link returned by the server.
            if (Uri.TryCreate(网址, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// 删除所有空格
        /// </summary>
        /// <param name="源文本"></param>
        /// <returns></returns>
        public static string 删全部空(string 源文本)
        {
            源文本 = 源文本.Trim();
            // Inside the text, only the listed characters are removed; other whitespace, such as
            // full-width spaces, remains.
            源文本 = 源文本.Replace(" ", "");
            源文本 = 源文本.Replace("\r\n", "");//清除回车符
            源文本 = 源文本.Replace("\r", "");//清除换行符
            源文本 = 源文本.Replace("\n", "");//清除换行符
            源文本 = 源文本.Replace("\v", "");//清除垂直制表符
            源文本 = 源文本.Replace("\t", "");//清除水平制表符
            源文本 = 源文本.Replace("\f", "");//清除换页字符
            return 源文本;
        }

        /// <summary>
        /// 使用MD5加密
        /// </summary>
        /// <param name="txt">要加密的内容</param>
        /// <returns>加密后的文本</returns>
        public static string GenerateMD5(string txt)
        {
            //声明加密服务对象
            using (MD5 mi = MD5.Create())
            {
                //将字符串转换为字节数组
                byte[] buffer = Encoding.Default.GetBytes(txt);
                //加密方法返回的字节数组
                byte[] newBuffer = mi.ComputeHash(buffer);
                // Hashes the Encoding.Default bytes and writes lowercase hex. For non-ASCII input
                // the result differs from Md5Sum and GetMD5Hash, which hash UTF-8 bytes.
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < newBuffer.Length; i++)
                {
                    builder.Append(newBuffer[i].ToString("x2"));
                }
                return builder.ToString();
            }


        }

        /// <summary>
        /// 获取机器唯一码
        /// </summary>
        /// <returns>字符串</returns>
        public static string GetSystemId()
        {
            //通过硬件信息生成
            string diskSN = null;
            // If the query returns several products, the last UUID is the one used.
            using (ManagementObjectSearcher mySearcher = new ManagementObjectSearcher("select * from Win32_ComputerSystemProduct"))
            {
                foreach (ManagementObject mo in mySearcher.Get())
                {
                    diskSN = mo["UUID"].ToString();
                }
            }
            // A GUID saved to C:\mksort\<软件类型y>.ini on the first call is mixed in. The ID
            // therefore stays the same across runs, but changes if that file is deleted.
            string tc = 生成随机字符();
            string itarget_dirpath = "C:\\mksort";
            if (!Directory.Exists(itarget_dirpath))
            {
                Helpers.创建文件夹(itarget_dirpath);
            }
            if (!File.Exists(itarget_dirpath + "\\" + Helpers.软件类型y + ".ini"))
            {

                Helpers.写入文件(tc, itarget_dirpath + "\\" + Helpers.软件类型y + ".ini");
            }
            else
            {
                tc = Helpers.读入文件(itarget_dirpath + "\\" + Helpers.软件类型y + ".ini");
            }

            // Concatenates the UUID, BIOS serial, CPU ID and the stored GUID, then hashes them to
            // a 32-character lowercase hex ID.
            diskSN = diskSN + GetBIOSSerialNumber() + GetCPUSerialNumber() + tc;



            return GenerateMD5(diskSN);

        }

        public static string GetSystemIdold()
        {
            //通过硬件信息生成
            string diskSN = null;
            using (ManagementObjectSearcher mySearcher = new ManagementObjectSearcher("select * from Win32_ComputerSystemProduct"))
            {
                foreach (ManagementObject mo in mySearcher.Get())
                {
                    diskSN = mo["UUID"].ToString();
                }
            }

            // Hashes the UUID alone, without the stored GUID or other hardware values, so this ID
            // does not change when C:\mksort is removed.
            return GenerateMD5(diskSN);

        }

        /// <summary>
        /// 获取CPU序列号
        /// </summary>
        /// <returns>CPU序列号</returns>
        public static string GetCPUSerialNumber()
        {
            try
            {
                ManagementObjectSearcher mySearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                String hwID = "";
                foreach (ManagementObject myObject in mySearcher.Get())
                {
               
                    // Takes only the first processor; any failure, including a missing property,
                    // yields "".
                    hwID = myObject["ProcessorId"].ToString().Trim();
                    break;
                }
                return hwID;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 获取BIOS序列号
        /// </summary>
        /// <returns>BIOS序列号</returns>
        public static string GetBIOSSerialNumber()
        {
            try
            {
                ManagementObjectSearcher mySearcher = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");
                String hwID = "";
                foreach (ManagementObject myObject in mySearcher.Get())
                {
                    // Takes only the first BIOS entry, and like the CPU lookup returns "" on any
                    // failure.
                    hwID = myObject.GetPropertyValue("SerialNumber").ToString().Trim();
                    break;



                }
                return hwID;

            }
            catch
            {
                return "";
            }
        }





        public static string md5_web(String str)
        {
            return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower();
        }

        //MD5加密
        public static string GetMD5Hash(string input)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] originalBytes = Encoding.UTF8.GetBytes(input);
            byte[] encodedBytes = md5.ComputeHash(originalBytes);
            StringBuilder sb = new StringBuilder();
            foreach (byte b in encodedBytes)
            {
                // Hashes UTF-8 bytes and writes uppercase hex.
                sb.Append(b.ToString("x2").ToUpper());
            }
            return sb.ToString();
        }


        public static string Md5Sum(string strToEncrypt)
        {
            byte[] bytes = new UTF8Encoding().GetBytes(strToEncrypt);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hashValue = md5.ComputeHash(bytes);

            string str = "";
            for (int i = 0; i < hashValue.Length; i++)
            {
                // PadLeft(2) keeps single-digit bytes two characters wide, so the 16 hash bytes
                // always give 32 hex digits and the final PadLeft adds nothing.
                str += Convert.ToString(hashValue[i], 16).PadLeft(2, '0');
            }

            return str.PadLeft(32, '0');
        }



        //Http某个网址的代码
        public static string HttpGet(string url, string cha)
        {
            switch (cha)
            {
                case "u":
                    cha = "utf-8";
                    break;
                case "s":
                    cha = "gb2312";
                    break;
            }

            try
            {
                WebRequest httpWebRequest = WebRequest.Create(url);
                WebResponse httpWebResponse = httpWebRequest.GetResponse();
                Stream stream = httpWebResponse.GetResponseStream();
                string js = "";
                if (stream != null)
                {
                    MemoryStream 数据 = new MemoryStream();
                    stream.CopyTo(数据);//先读出全部内容，乱码时再从头按默认编码读一次
                    数据.Position = 0;
                    StreamReader streamReader = new StreamReader(数据, Encoding.UTF8);
                    js = streamReader.ReadToEnd();
                    // isLuan detects U+FFFD replacement characters left by the UTF-8 decoder; only
                    // then is the buffered body decoded again with Encoding.Default.
                    if (isLuan(js))
                    {
                        数据.Position = 0;
                        streamReader = new StreamReader(数据, Encoding.Default);
                        js = streamReader.ReadToEnd();
                    }
                    streamReader.Close();
                }
                httpWebResponse.Close();
                return js;
            }
            catch
            {
                // Any exception, including DNS errors, timeouts and HTTP error statuses, becomes
                // "404", so a body that is literally "404" cannot be told apart from a failure.
                return "404";
            }
        }




        public static bool isLuan(string txt)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(txt);
            for (int start = 0; start < bytes.Length; start++)
            {
                if (start < bytes.Length - 3)
                {
                    // EF BF BD is the UTF-8 encoding of U+FFFD, the replacement character.
                    if (bytes[start] == 0xEF && bytes[start + 1] == 0xBF && bytes[start + 2] == 0xBD) return true;
                }
            }
            return false;
        }



        /// <summary>
        /// 获取两个文本的相似度
        /// </summary>
        /// <param name="txt1">文本1</param>
        /// <param name="txt2">文本2</param>
        /// <returns>返回相似度-数值越小相似度越高</returns>
        public static double Sim(string txt1, string txt2)
        {
            List<char> d1 = txt1.ToCharArray().ToList();
            List<char> d2 = txt2.ToCharArray().ToList();
            // Builds character-count vectors over the union of distinct characters and returns 1
            // minus their cosine. For "ab" and "ac" the vectors are [1,1,0] and [1,0,1], the
            // cosine is 1/2 and the result is 0.5. Identical character counts give 0, and texts
            // with no shared characters give 1.
            List<char> alld1d2 = d1.Union(d2).ToList();//取并集
            //设置两个储存向量数据  
            List<int> vdata1 = new List<int>();
            List<int> vdata2 = new List<int>();
            //分别统计字符在句子A和句子B中出现的次数
            foreach (char str in alld1d2)
            {
                int num1 = d1.Where(x => x == str).Count();
                int num2 = d2.Where(x => x == str).Count();
                vdata1.Add(num1);
                vdata2.Add(num2);
            }
            double vsum = 0; //分子  
            double sqdata1 = 0; //分母1  
            double sqdata2 = 0; //分母2 
            for (int i = 0; i < alld1d2.Count; i++)
            {
                vsum += vdata1[i] * vdata2[i];
                sqdata1 += Math.Pow(vdata1[i], 2);
                sqdata2 += Math.Pow(vdata2[i], 2);
            }
            // An empty input makes the denominator 0, so the result is NaN rather than an
            // exception.
            double rate = vsum / (Math.Sqrt(sqdata1) * Math.Sqrt(sqdata2));
            rate = 1 - rate;//越大的话,差异越大
            return rate;

        }

        /// <summary>
        /// 生成GUID
        /// </summary>
        /// <returns>GUID形式的字符串</returns>
        public static string 生成随机字符()
        {
            Guid guid = Guid.NewGuid();//实例一个Guid对象
            // Uses the default format: 36 characters with hyphens.
            return guid.ToString();
        }

        public static float levenshtein(String str1, String str2)
        {
            int distance;
            float ratio;
            int len1 = str1.Length;
            int len2 = str2.Length;
            // d[i,j] holds the edit distance between the first i characters of str1 and the first
            // j characters of str2; row and column 0 count pure deletions or insertions.
            int[,] d = new int[len1 + 1, len2 + 1];
            for (int i = 0; i <= len1; i++)
            {
                d[i, 0] = i;
            }
            for (int j = 0; j <= len2; j++)
            {
                d[0, j] = j;
            }
            for (int i = 1; i <= len1; i++)
            {
                for (int j = 1; j <= len2; j++)
                {
                    int cost;
                    if (str1[i - 1] == str2[j - 1])
                    {
                        cost = 0;
                    }
                    else
                    {
                        cost = 1;
                    }
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j - 1] + cost,
                            d[i, j - 1] + 1), d[i - 1, j] + 1);
                }
            }
            distance = d[len1, len2];
            // Normalises by the longer length and adds 0.1 unless that would reach 1. "kitten" vs
            // "sitting" has distance 3 over 7, about 0.43, which is returned as about 0.53.
            // Identical non-empty strings give 0.1, and two empty strings give NaN.
            ratio = (float)distance / Math.Max(str1.Length, str2.Length);
            float tmp = ratio;
            ratio = ratio + 0.1f;
            if (ratio >= 1)
            {
                ratio = tmp;
            }

            return ratio;
        }


        /// <summary>
        /// Request paths are appended directly to this value, so it must end with a slash; the
        /// WYC_SERVER environment variable overrides the default.
        /// </summary>
        public static string 服务器 = Environment.GetEnvironmentVariable("WYC_SERVER") ?? "http://203.0.113.10:8835/";//服务器根地址，WYC_SERVER可改
        /// <summary>
        /// Static fields initialise in textual order, so this must stay after 服务器; placed first, it
        /// would be built from null as just "g/".
        /// </summary>
        public static string 服务器地址 = 服务器 + "g/";//软件授权
        /// <summary>
        /// Sent as the sort parameter in every server request.
        /// </summary>
        public static string 软件类型 = "wycarc";
        /// <summary>
        /// Names the ini file under C:\mksort that stores the machine GUID.
        /// </summary>
        public static string 软件类型y = "wycarc";

        /// <summary>
        /// Compared as a plain string with the server's version at startup.
        /// </summary>
        private static string 当前版本 = "3.60";
        private static string 当前软件名称 = "青木文章原创";
    }
}
