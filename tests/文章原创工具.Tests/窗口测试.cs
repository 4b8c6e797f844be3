/*
 * Builds one 启动窗口 per test without showing it, reads its private controls by reflection through
 * 控件, and drives it by setting text, toggling check boxes or raising Click directly; each test
 * disposes its window. The assembly attribute turns off parallel test runs, so these tests never
 * overlap the server tests that change the working directory and Helpers' server addresses.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 文章原创工具.Tests
{
    /// <summary>
    /// 主窗口的工作：建窗口不显示（不触发 Load），设置控件后引发设计器挂接的事件
    /// </summary>
    public class 窗口测试 : IDisposable
    {
        private readonly 启动窗口 窗口 = new 启动窗口();

        private T 控件<T>(string 名称)
        {
            // A wrong field name makes GetField return null, and the test then fails with a
            // NullReferenceException.
            return (T)typeof(启动窗口).GetField(名称, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(窗口);
        }

        /// <summary>
        /// 未显示的窗口里 PerformClick 不起作用，直接引发按钮的 Click 事件
        /// </summary>
        private static void 单击(Button 按钮)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(按钮, new object[] { EventArgs.Empty });
        }

        private TextBox 源内容 { get { return 控件<TextBox>("textBox_源内容"); } }
        private TextBox 结果展示 { get { return 控件<TextBox>("textBox_结果展示"); } }

        public void Dispose()
        {
            窗口.Dispose();
        }

        [Fact]
        public void 主窗口载入资源()
        {
            Assert.NotNull(控件<PictureBox>("pictureBox_logo").Image);
            Assert.NotNull(窗口.Icon);
        }

        [Fact]
        public void 输入内容显示字数()
        {
            源内容.Text = "青木文章";
            // Four characters typed leave 8996, so the count is shown against a limit of 9000.
            Assert.Equal("已输入 4 个字，还可输入 8996 个字", 控件<Label>("label_字数").Text);
        }

        [Fact]
        public void 结果显示原创度()
        {
            源内容.Text = "abcd";
            结果展示.Text = "abcd";
            // In these cases, the same text shows 10%, one of four characters changed shows 35%,
            // and all four changed shows 100%.
            Assert.Equal("原创度10%", 控件<Label>("label_原创度").Text);
            结果展示.Text = "abce";
            Assert.Equal("原创度35%", 控件<Label>("label_原创度").Text);
            结果展示.Text = "wxyz";
            Assert.Equal("原创度100%", 控件<Label>("label_原创度").Text);
        }

        [Fact]
        public void 清除空行开关()
        {
            CheckBox 清除空行 = 控件<CheckBox>("checkBox_清除空行");
            源内容.Text = "第一段\r\n第二段";
            结果展示.Text = "甲\r\n\r\n\r\n 乙";
            清除空行.Checked = false;
            // With the switch off, blank lines and leading spaces go and each paragraph is
            // followed by a blank line; with it on, each paragraph ends with one line break.
            Assert.Equal("第一段\r\n\r\n第二段\r\n\r\n", 源内容.Text);
            Assert.Equal("甲\r\n\r\n乙\r\n\r\n", 结果展示.Text);
            清除空行.Checked = true;
            Assert.Equal("第一段\r\n第二段\r\n", 源内容.Text);
            Assert.Equal("甲\r\n乙\r\n", 结果展示.Text);
        }

        [Fact]
        public void 初始化清空内容()
        {
            源内容.Text = "原文";
            结果展示.Text = "结果";
            控件<TextBox>("textBox_url").Text = "http://127.0.0.1/";
            单击(窗口.button_初始化);
            Assert.Equal("", 源内容.Text);
            Assert.Equal("", 结果展示.Text);
            Assert.Equal("", 控件<TextBox>("textBox_url").Text);
        }

        [Fact]
        public void 一键复制结果()
        {
            // Filling the clipboard first shows that the button replaced its content.
            Clipboard.SetText("旧内容");
            结果展示.Text = "复制的结果";
            单击(窗口.button_一键复制);
            Assert.Equal("复制的结果", Clipboard.GetText());
        }
    }
}
