/*
 * Activates the program from this dialog: the trimmed code goes to Helpers.Activate, and only a
 * reply containing 激活成功 saves it to config\kami.ini, re-enables the owner's buttons and closes the
 * window.
 */
using System;
using System.Windows.Forms;

namespace 文章原创工具
{
    public partial class 激活窗口 : Form
    {
        public 激活窗口()
        {
            InitializeComponent();
        }

        private void button_激活_Click(object sender, EventArgs e)
        {
            string kami = textBox_激活码.Text.Trim();
            string r = Helpers.Activate(kami);
            if (Helpers.寻找文本(r, "激活成功"))
            {
                Helpers.写入文件(kami, Helpers.qu_mulu() + "config\\kami.ini");
                ((启动窗口)Owner).启用按钮();
                MessageBox.Show(r, "激活成功！");
                Close();
            }
            else
            {
                MessageBox.Show(r, "激活失败！");
            }
        }
    }
}
