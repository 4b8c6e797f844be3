using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using 文章原创工具;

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
            int num = 60;
            while (webBrowser_fy.ReadyState < WebBrowserReadyState.Complete)
            {
                if (num <= 0)
                {
                    break;
                }
                Application.DoEvents();
                WaitTime(1);
                num--;
            }
            string documentText = webBrowser_fy.DocumentText;
            bool flag = documentText.IndexOf("百度安全验证", StringComparison.OrdinalIgnoreCase) >= 0;
            int num2 = 0;
            while (flag)
            {
                webBrowser_fy.Visible = true;
                if (num2 == 0)
                {
                    label_原创度.Text = "300秒";
                }
                WaitTime(1);
                num2++;
                if (num2 > 1)
                {
                    label_原创度.Text = (300 - num2).ToString() + "秒以后程序继续采集数据！";
                }
                if (num2 > 300)
                {
                    webBrowser_fy.Navigate(dqurl);
                    int num3 = 60;
                    while (webBrowser_fy.ReadyState < WebBrowserReadyState.Complete)
                    {
                        if (num3 <= 0)
                        {
                            break;
                        }
                        Application.DoEvents();
                        WaitTime(1);
                        num3--;
                    }
                    num2 = 0;
                }
                documentText = webBrowser_fy.DocumentText;
                flag = documentText.IndexOf("百度安全验证", StringComparison.OrdinalIgnoreCase) >= 0;
            }
            webBrowser_fy.Visible = false;
            return documentText;
        }

        public static void WaitTime(int milliSecond)
        {
            milliSecond *= 1000;
            int tickCount = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - tickCount) < milliSecond)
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
                string text = Helpers.读入文件(Helpers.qu_mulu_config() + "caiji.ini");
                string[] array = Helpers.分割文本(text, "|");
                button_采集.Text = "数据处理中";
                if (Helpers.寻找文本(Helpers.yanzheng(Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini")), "激活成功"))
                {
                    string text3 = comboBox_平台.Text;
                    string text4 = textBox_url.Text;
                    if (text4 == string.Empty)
                    {
                        MessageBox.Show("请输入要采集的链接！");
                        button_采集.Text = "采集并伪原创";
                        return;
                    }
                    switch (text3)
                    {
                        case "微信公众号":
                            if (Helpers.寻找文本(text4, "baidu.com"))
                            {
                                MessageBox.Show("您输入的链接和平台不对应，请对应平台输入链接！");
                                button_采集.Text = "采集并伪原创";
                                return;
                            }
                            break;
                        case "百家号动态":
                            if (Helpers.寻找文本(text4, "qq.com"))
                            {
                                MessageBox.Show("您输入的链接和平台不对应，请对应平台输入链接！");
                                button_采集.Text = "采集并伪原创";
                                return;
                            }
                            break;
                        case "百家号文章":
                            if (Helpers.寻找文本(text4, "qq.com"))
                            {
                                MessageBox.Show("您输入的链接和平台不对应，请对应平台输入链接！");
                                button_采集.Text = "采集并伪原创";
                                return;
                            }
                            break;
                    }
                    string text5 = string.Empty;
                    string text6 = string.Empty;
                    string html = yuanma(textBox_url.Text);
                    switch (text3)
                    {
                        case "微信公众号":
                            text5 = Helpers.取中间(html, array[0], array[1]);
                            text6 = "<div" + Helpers.取中间(html, array[2], array[3]);
                            break;
                        case "百家号文章":
                            text5 = Helpers.取中间(html, array[4], array[5]);
                            text6 = Helpers.取中间(html, array[6], array[7]);
                            break;
                        case "百家号动态":
                            text5 = "无标题";
                            text6 = Helpers.取中间(html, "outter-title\">", "<script>");
                            break;
                        case "微头条":
                            text5 = "无标题";
                            text6 = Helpers.取中间(html, "weitoutiao-html", "举报");
                            break;
                    }
                    if (text5 == "无标题")
                    {
                        text5 = "";
                    }
                    string text7 = text5 + text6;
                    HtmlToText htmlToText = new HtmlToText();
                    text7 = htmlToText.Convert(text7);
                    string[] array2 = Helpers.分割文本(text7, "\r\n");
                    text7 = string.Empty;
                    string[] array3 = array2;
                    foreach (string text8 in array3)
                    {
                        if (Helpers.删全部空(text8) != string.Empty)
                        {
                            text7 = text7 + Helpers.删全部空(text8) + "\r\n";
                        }
                    }
                    textBox_源内容.Text = "";

                    string nr = text7;
                    string sc = textBox_锁词.Text;
                    if (sc == "锁定多个关键词用|分开")
                    {
                        sc = string.Empty;
                    }
                    text7 = ArticleRewriter.Rewrite(nr, sc);
                    textBox_源内容.Text = nr;
                    textBox_结果展示.Text = text7;
                    是否空一行();
                }
                button_采集.Text = "采集并伪原创";
                label_原创度.Text = "原创度" + (Helpers.levenshtein(textBox_源内容.Text, textBox_结果展示.Text) * 100f).ToString("#0") + "%";
            }
        }

        private void 是否空一行()
        {
            bool flag = true;
            if (checkBox_清除空行.Checked)
            {
                flag = false;
            }
            string text = textBox_源内容.Text;
            string text2 = textBox_结果展示.Text;
            textBox_源内容.Text = string.Empty;
            textBox_结果展示.Text = string.Empty;
            string[] array = Helpers.分割文本(text, "\r\n");
            string text3 = "\r\n";
            if (flag)
            {
                text3 = "\r\n\r\n";
            }
            string text4 = string.Empty;
            string[] array2 = array;
            foreach (string text5 in array2)
            {
                if (text5.Trim() != string.Empty)
                {
                    text4 = text4 + text5.Trim() + text3;
                }
            }
            textBox_源内容.Text = text4;
            array = Helpers.分割文本(text2, "\r\n");
            text4 = string.Empty;
            array2 = array;
            foreach (string text6 in array2)
            {
                if (text6.Trim() != string.Empty)
                {
                    text4 = text4 + text6.Trim() + text3;
                }
            }
            textBox_结果展示.Text = text4;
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
                string systemId2 = Helpers.GetSystemId();
                string kami2 = Helpers.读入文件(Helpers.qu_mulu() + "config\\kami.ini");
                string token2 = Helpers.Md5Sum(sc + "TOKEN_SALT_PLACEHOLDER");
                text2 = sc;
                text = Helpers.Post("http://www.service.example/jq_mk.php", "token=" + token2 + "&yc=" + text2 + "&yzjqm=" + systemId2 + "&yzkami=" + kami2);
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
            string[] array2 = array;
            int i;
            foreach (string text2 in array2)
            {
                nr = nr.Replace(text2, text2 + "\r\n");
            }
            string[] array3 = Helpers.分割文本(nr, "\r\n");
            i = 0;
            foreach (string line in array3)
            {
                if (line != string.Empty)
                {
                    foreach (string text3 in array2)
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
            string[] array2 = array;
            foreach (string text in array2)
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
                    string[] array3 = array2;
                    foreach (string text2 in array3)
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
            string text =  textBox_源内容.Text;
            string[] array = Helpers.分割文本(text, "\r\n");
            text = string.Empty;
            string[] array2 = array;
            foreach (string text2 in array2)
            {
                if (Helpers.删全部空(text2) != string.Empty)
                {
                    text = text + Helpers.删全部空(text2) + "\r\n";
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
                    string nr = text;
                    string sc = textBox_锁词.Text;
                    if (sc == "锁定多个关键词用|分开")
                    {
                        sc = string.Empty;
                    }
                    string text3 = ArticleRewriter.Rewrite(nr, sc);
                    text3 = text3.Replace("\n", "\r\n");
                    textBox_结果展示.Text = text3;
                }
                button_启动.Text = "启动AI原创";
            }
            textBox_源内容.Text = text;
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
            string text = textBox_源内容.TextLength.ToString();
            string text2 = (9000 - textBox_源内容.TextLength).ToString();
            label_字数.Text = "已输入 " + text + " 个字，还可输入 " + text2 + " 个字";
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
