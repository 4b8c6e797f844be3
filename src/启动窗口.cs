using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace 文章原创工具
{
    public partial class 启动窗口 : Form
    {
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;


        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        private bool 是否加载完 = false;
        private string sget = "空";
        private int 进度;
        private int 总进度;
        private int 老平台 = 10000 ;
        public 启动窗口()
        { 
            InitializeComponent();
        }
        public string yuanma(string dqurl)
        {
            webBrowser_fy.Navigate(dqurl);
            int 载入秒数 = 60;
            while (webBrowser_fy.ReadyState < WebBrowserReadyState.Complete)
            {
                if (载入秒数 <= 0)
                {
                    break;
                }
                Application.DoEvents();
                WaitTime(1);
                载入秒数--;
            }
            string documentText = webBrowser_fy.DocumentText;
            bool 需要验证 = documentText.IndexOf("百度安全验证", StringComparison.OrdinalIgnoreCase) >= 0;
            int 已等待秒数 = 0;
            while (需要验证)
            {
                webBrowser_fy.Visible = true;
                if (已等待秒数 == 0)
                {
                    label_原创度.Text = "300秒";
                }
                WaitTime(1);
                已等待秒数++;
                if (已等待秒数 > 1)
                {
                    label_原创度.Text = (300 - 已等待秒数).ToString() + "秒以后程序继续采集数据！";
                }
                if (已等待秒数 > 300)
                {
                    webBrowser_fy.Navigate(dqurl);
                    int 重新载入秒数 = 60;
                    while (webBrowser_fy.ReadyState < WebBrowserReadyState.Complete)
                    {
                        if (重新载入秒数 <= 0)
                        {
                            break;
                        }
                        Application.DoEvents();
                        WaitTime(1);
                        重新载入秒数--;
                    }
                    已等待秒数 = 0;
                }
                documentText = webBrowser_fy.DocumentText;
                需要验证 = documentText.IndexOf("百度安全验证", StringComparison.OrdinalIgnoreCase) >= 0;
            }
            webBrowser_fy.Visible = false;
            return documentText;
        }

        public static void WaitTime(int 秒数)
        {
            int tickCount = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - tickCount) < 秒数 * 1000)
            {
                Application.DoEvents();
            }
        }
        public void 停用按钮()
        {
            button_启动.Text = "未激活";
            button_启动.Visible = false;
            button_采集.Text = "未激活";
            button_采集.Visible = false;
        }
        public void 启用按钮()
        {
            button_启动.Text = "启动AI原创";
            button_启动.Visible = true;
            button_采集.Text = "采集并伪原创";
            button_采集.Visible = true;
        }
        public void 启动验证窗口()
        {


            激活窗口 激活窗口 = new 激活窗口();
            激活窗口.Owner = this;
            激活窗口.StartPosition = FormStartPosition.CenterScreen;
            激活窗口.Show();
        }
       

        private void button_采集_Click(object sender, EventArgs e)
        {
            if (textBox_url.Text == string.Empty || textBox_url.Text == "填写对应链接")
            {
                MessageBox.Show("请填写要采集的文章网址！", "错误提示！");
                return;
            }
            string systemId = Helpers.GetSystemId();
            string content = Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini");
            if (button_采集.Text == "采集并伪原创")
            {
                string 标记文本 = Helpers.读入文件(Helpers.qu_mulu_config() + "caiji.ini");
                string[] 采集标记 = Helpers.分割文本(标记文本, "|");
                button_采集.Text = "数据处理中";
                if (Helpers.寻找文本(Helpers.yanzheng(Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini")), "激活成功"))
                {
                    string 平台 = comboBox_平台.Text;
                    string 链接 = textBox_url.Text;
                    if (链接 == string.Empty)
                    {
                        MessageBox.Show("请输入要采集的链接！");
                        button_采集.Text = "采集并伪原创";
                        return;
                    }
                    switch (平台)
                    {
                        case "微信公众号":
                            if (Helpers.寻找文本(链接, "baidu.com"))
                            {
                                MessageBox.Show("您输入的链接和平台不对应，请对应平台输入链接！");
                                button_采集.Text = "采集并伪原创";
                                return;
                            }
                            break;
                        case "百家号动态":
                            if (Helpers.寻找文本(链接, "qq.com"))
                            {
                                MessageBox.Show("您输入的链接和平台不对应，请对应平台输入链接！");
                                button_采集.Text = "采集并伪原创";
                                return;
                            }
                            break;
                        case "百家号文章":
                            if (Helpers.寻找文本(链接, "qq.com"))
                            {
                                MessageBox.Show("您输入的链接和平台不对应，请对应平台输入链接！");
                                button_采集.Text = "采集并伪原创";
                                return;
                            }
                            break;
                    }
                    string 标题 = string.Empty;
                    string 正文 = string.Empty;
                    string html = yuanma(textBox_url.Text);
                    switch (平台)
                    {
                        case "微信公众号":
                            标题 = Helpers.取中间(html, 采集标记[0], 采集标记[1]);
                            正文 = "<div" + Helpers.取中间(html, 采集标记[2], 采集标记[3]);
                            break;
                        case "百家号文章":
                            标题 = Helpers.取中间(html, 采集标记[4], 采集标记[5]);
                            正文 = Helpers.取中间(html, 采集标记[6], 采集标记[7]);
                            break;
                        case "百家号动态":
                            标题 = "无标题";
                            正文 = Helpers.取中间(html, "outter-title\">", "<script>");
                            break;
                        case "微头条":
                            标题 = "无标题";
                            正文 = Helpers.取中间(html, "weitoutiao-html", "举报");
                            break;
                    }
                    if (标题 == "无标题")
                    {
                        标题 = "";
                    }
                    string 文章 = 标题 + 正文;
                    HtmlToText htmlToText = new HtmlToText();
                    文章 = htmlToText.Convert(文章);
                    string[] 各行 = Helpers.分割文本(文章, "\r\n");
                    文章 = string.Empty;
                    foreach (string 行 in 各行)
                    {
                        if (Helpers.删全部空(行) != string.Empty)
                        {
                            文章 = 文章 + Helpers.删全部空(行) + "\r\n";
                        }
                    }
                    textBox_源内容.Text = "";

                    string nr = 文章;
                    string sc = textBox_锁词.Text;
                    if (sc == "锁定多个关键词用|分开")
                    {
                        sc = string.Empty;
                    }
                    文章 = ArticleRewriter.Rewrite(nr, sc);
                    textBox_源内容.Text = nr;
                    textBox_结果展示.Text = 文章;
                    是否空一行();
                }
                button_采集.Text = "采集并伪原创";
                label_原创度.Text = "原创度" + (Helpers.levenshtein(textBox_源内容.Text, textBox_结果展示.Text) * 100f).ToString("#0") + "%";
            }
        }

        private void 是否空一行()
        {
            bool 空一行 = true;
            if (checkBox_清除空行.Checked)
            {
                空一行 = false;
            }
            string 源文本 = textBox_源内容.Text;
            string 结果文本 = textBox_结果展示.Text;
            textBox_源内容.Text = string.Empty;
            textBox_结果展示.Text = string.Empty;
            string[] 各行 = Helpers.分割文本(源文本, "\r\n");
            string 段落间隔 = "\r\n";
            if (空一行)
            {
                段落间隔 = "\r\n\r\n";
            }
            string 新文本 = string.Empty;
            foreach (string 行 in 各行)
            {
                if (行.Trim() != string.Empty)
                {
                    新文本 = 新文本 + 行.Trim() + 段落间隔;
                }
            }
            textBox_源内容.Text = 新文本;
            各行 = Helpers.分割文本(结果文本, "\r\n");
            新文本 = string.Empty;
            foreach (string 行 in 各行)
            {
                if (行.Trim() != string.Empty)
                {
                    新文本 = 新文本 + 行.Trim() + 段落间隔;
                }
            }
            textBox_结果展示.Text = 新文本;
        }

        private void textBox_url_Click(object sender, EventArgs e)
        {
            if (textBox_url.Text == "填写对应链接")
            {
                textBox_url.Text = string.Empty;
            }
        }

        private string 处理锁词(string nr, string sc)
        {
            if (sc == "锁定多个关键词用|分开")
            {
                return nr;
            }
            if (sc == string.Empty)
            {
                return nr;
            }
            sc = sc.Replace("\r\n", string.Empty);
            string text = string.Empty;
            string text2 = string.Empty;
            if (Helpers.寻找文本(sc, "|"))
            {
                string systemId = Helpers.GetSystemId();
                string kami = Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini");
                text2 = sc.Replace("|", "\r\n");
                string token = Helpers.Md5Sum(text2 + "TOKEN_SALT_PLACEHOLDER");
                text = Helpers.Post("http://www.service.example/jq_mk.php", "token=" + token + "&yc=" + text2 + "&yzjqm=" + systemId + "&yzkami=" + kami);
                text = text.Replace("\n\n", "\r\n");
                string[] array = Helpers.分割文本(text, "\r\n");
                string[] array2 = Helpers.分割文本(text2, "\r\n");
                for (int i = 0; i < array.Length; i++)
                {
                    if (Helpers.删全部空(array[i]) != string.Empty && i < array2.Length)
                    {
                        nr = nr.Replace(array[i], array2[i]);
                    }
                }
            }
            else
            {
                string systemId = Helpers.GetSystemId();
                string kami = Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini");
                string token = Helpers.Md5Sum(sc + "TOKEN_SALT_PLACEHOLDER");
                text2 = sc;
                text = Helpers.Post("http://www.service.example/jq_mk.php", "token=" + token + "&yc=" + text2 + "&yzjqm=" + systemId + "&yzkami=" + kami);
                if (text != string.Empty)
                {
                    nr = nr.Replace(text, text2);
                }
            }
            return nr;
        }

        private string 计算锁词位置(string nr, string 锁词)
        {
            string text = string.Empty;
            if (锁词.Trim() == string.Empty)
            {
                return string.Empty;
            }
            string[] array = Helpers.分割文本(锁词, "|");
            array = Helpers.去除格式化数组空行(array);
            int i;
            foreach (string text2 in array)
            {
                nr = nr.Replace(text2, text2 + "\r\n");
            }
            string[] array3 = Helpers.分割文本(nr, "\r\n");
            i = 0;
            foreach (string line in array3)
            {
                if (line != string.Empty)
                {
                    foreach (string text3 in array)
                    {
                        if (text3 != string.Empty && Helpers.寻找文本(line, text3))
                        {
                            text = text + text3 + "|" + i.ToString() + "|;";
                            break;
                        }
                    }
                    i++;
                }
            }
            return text;
        }

        private string 处理锁词前的文本(string nr, string 锁词)
        {
            if (锁词.Trim() == string.Empty)
            {
                return nr;
            }
            string[] array = Helpers.去除格式化数组空行(Helpers.分割文本(锁词, "|"));
            foreach (string text in array)
            {
                if (nr.IndexOf(text) == 0)
                {
                    nr = nr.Replace(text, ".\r\n");
                }
                else
                {
                    nr = nr.Replace(text, "\r\n");
                }
            }
            return nr;
        }

        private string 把锁死添加进文章(string nr, string 锁词位置参数)
        {
            if (锁词位置参数 == string.Empty)
            {
                return nr;
            }
            string[] array = Helpers.分割文本(nr, "\r\n");
            string[] array2 = Helpers.分割文本(锁词位置参数, "|;");
            nr = string.Empty;
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] != string.Empty)
                {
                    string text = string.Empty;
                    foreach (string text2 in array2)
                    {
                        if (text2 != string.Empty)
                        {
                            string[] array4 = Helpers.分割文本(text2, "|");
                            if (array4[1] != string.Empty && array4[1] == i.ToString())
                            {
                                text = array4[0];
                                break;
                            }
                        }
                    }
                    if (text != string.Empty)
                    {
                        nr = nr + array[i] + text;
                    }
                    else
                    {
                        nr = nr + array[i] + "\r\n";
                    }
                }
            }
            return nr;
        }

        private void button_启动_Click(object sender, EventArgs e)
        {
            string systemId = Helpers.GetSystemId();
            string content = Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini");
            textBox_结果展示.Text = "正在处理文章，请稍等......";
            string 文章 =  textBox_源内容.Text;
            string[] 各行 = Helpers.分割文本(文章, "\r\n");
            文章 = string.Empty;
            foreach (string 行 in 各行)
            {
                if (Helpers.删全部空(行) != string.Empty)
                {
                    文章 = 文章 + Helpers.删全部空(行) + "\r\n";
                }
            }
            if (button_启动.Text == "启动AI原创" && textBox_源内容.Text != string.Empty)
            {
                button_启动.Text = "处理数据中";
                textBox_源内容.Text = string.Empty;
                textBox_源内容.AppendText("正在解析文章......\r\n");
                WaitTime(1);
                textBox_源内容.AppendText("正在提交服务器处理......\r\n");
                WaitTime(1);
                textBox_源内容.AppendText("正在接收服务器处理结果......\r\n");
                WaitTime(1);
                if (Helpers.寻找文本(Helpers.yanzheng(Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini")), "激活成功"))
                {
                    string nr = 文章;
                    string sc = textBox_锁词.Text;
                    if (sc == "锁定多个关键词用|分开")
                    {
                        sc = string.Empty;
                    }
                    string 结果 = ArticleRewriter.Rewrite(nr, sc);
                    结果 = 结果.Replace("\n", "\r\n");
                    textBox_结果展示.Text = 结果;
                }
                button_启动.Text = "启动AI原创";
            }
            textBox_源内容.Text = 文章;
            是否空一行();
            label_原创度.Text = "原创度" + (Helpers.levenshtein(textBox_源内容.Text, textBox_结果展示.Text) * 100f).ToString("#0") + "%";
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void 启动窗口_Load(object sender, EventArgs e)
        {
          Helpers. 软件初始化(this);
            Helpers.写入文件(Helpers.HttpGet(Helpers.服务器地址 + "caiji.txt", "u"), Helpers.qu_mulu_config() + "caiji.ini");
            if (!Directory.Exists(Helpers.qu_mulu() + "config\\"))
            {
                Directory.CreateDirectory(Helpers.qu_mulu() + "config\\");
            }
            comboBox_平台.SelectedIndex = 0;
        }

        private void 启动窗口_Shown(object sender, EventArgs e)
        {
           
        }

        private void button_初始化_Click(object sender, EventArgs e)
        {
            if (button_初始化.Text == "初始化")
            {
                textBox_结果展示.Text = string.Empty;
                textBox_源内容.Text = string.Empty;
                textBox_url.Text = string.Empty;
            }
            if (button_初始化.Text == "未激活 点我激活")
            {
                激活窗口 窗口 = new 激活窗口();
                窗口.Owner = this;
                窗口.StartPosition = FormStartPosition.CenterScreen;
                窗口.Show();
            }
        }

        private void textBox_源内容_TextChanged(object sender, EventArgs e)
        {
            string 已输入字数 = textBox_源内容.TextLength.ToString();
            string 可输入字数 = (9000 - textBox_源内容.TextLength).ToString();
            label_字数.Text = "已输入 " + 已输入字数 + " 个字，还可输入 " + 可输入字数 + " 个字";
        }

        private void textBox_源内容_Click(object sender, EventArgs e)
        {
            if (textBox_源内容.Text == "在这里输入要伪原创的内容")
            {
                textBox_源内容.Text = string.Empty;
            }
        }

        private void pictureBox_close_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void pictureBox_最小化_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void pictureBox_最小化_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_最小化.BackColor = Color.FromArgb(194, 195, 201);
        }

        private void pictureBox_最小化_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_最小化.BackColor = Color.FromArgb(54, 108, 179);
        }

        private void panel_title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }

        private void pictureBox_close_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_close.BackColor = Color.FromArgb(194, 195, 201);
        }

        private void pictureBox_close_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_close.BackColor = Color.FromArgb(54, 108, 179);
        }

        private void label_联系我们_Click(object sender, EventArgs e)
        {
            MessageBox.Show(RemoteNotice.GetNotice(), "联系我们！");
        }

        private void label_使用说明_Click(object sender, EventArgs e)
        {
            MessageBox.Show("两种伪原创的模块\r\n（1）选择平台 -》填写链接 -》点击采集并伪原创 ==== 链接里的内容就被伪原创了\r\n（2）输入内容 -》启动AI原创 -》你刚才输入的内容就被伪原创了", "使用说明！\r\n ");
        }

        private void button_一键复制_Click(object sender, EventArgs e)
        {
            textBox_结果展示.Focus();
            textBox_结果展示.SelectAll();
            textBox_结果展示.Copy();
        }

        private void textBox_锁词_Click(object sender, EventArgs e)
        {
            if (textBox_锁词.Text == "锁定多个关键词用|分开")
            {
                textBox_锁词.Text = string.Empty;
            }
        }

        public static string 格式化html(string theString)
        {
            theString = theString.Replace("&gt;", ">").Replace("&lt;", "<").Replace("&nbsp;", " ")
                .Replace("&quot;", "\"")
                .Replace("&#39;", "'")
                .Replace("&lt;", "<")
                .Replace("<br/>", "\n")
                .Replace("\\u003C", "<")
                .Replace(">", ">")
                .Replace("\\n", "\r\n")
                .Replace("\\t", string.Empty)
                .Replace("\\", string.Empty);
            return theString;
        }

        private void checkBox_清除空行_CheckedChanged(object sender, EventArgs e)
        {
            是否空一行();
        }

        private void label_新版本_Click(object sender, EventArgs e)
        {
            Helpers.打开网址(Helpers.获取新下载链接());
        }

        private void textBox_结果展示_TextChanged(object sender, EventArgs e)
        {
            label_原创度.Text = "原创度" + (Helpers.levenshtein(textBox_源内容.Text, textBox_结果展示.Text) * 100f).ToString("#0") + "%";
        }
    }
}
