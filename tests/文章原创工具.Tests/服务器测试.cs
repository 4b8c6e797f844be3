/*
 * Starts the HTTP server from 服务器.启动 on a free loopback port, points Helpers.服务器 and Helpers.服务器地址
 * at it and moves the working directory into a fresh temporary folder, all in one class fixture
 * shared by the tests below. The tests then go through Helpers and the program's classes for the
 * version and download link lookup, activation, rewriting and the notice text. Dispose undoes the
 * fixture in reverse order: listener, working directory, then the folder.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace 文章原创工具.Tests
{
    /// <summary>
    /// 在 127.0.0.1 的空闲端口上启动替身服务器，把 Helpers 的服务器地址指向它，并在临时目录里工作
    /// </summary>
    public class 替身服务器 : IDisposable
    {
        private readonly HttpListener 监听;
        private readonly string 原目录 = Directory.GetCurrentDirectory();
        private readonly string 临时目录 = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly string 根地址;

        public 替身服务器()
        {
            int 端口 = 空闲端口();
            监听 = 文章原创工具.替身.服务器.启动(端口, "3.60");
            根地址 = "http://127.0.0.1:" + 端口 + "/";
            Helpers.服务器 = 根地址;
            Helpers.服务器地址 = 根地址 + "g/";
            //qu_mulu() 以 "\\" 连接路径，Linux 下 config\kami.ini 落在工作目录的上一层，所以多建一层
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(临时目录, "工作")).FullName);
        }

        public static int 空闲端口()
        {
            // Port 0 makes the system pick an unused port, and the listener is stopped at once so
            // that 启动 can bind the same number.
            TcpListener 临时 = new TcpListener(IPAddress.Loopback, 0);
            临时.Start();
            int 端口 = ((IPEndPoint)临时.LocalEndpoint).Port;
            临时.Stop();
            return 端口;
        }

        public void Dispose()
        {
            监听.Close();
            // The current directory lies inside the temporary folder, so it is restored before the
            // folder is deleted.
            Directory.SetCurrentDirectory(原目录);
            Directory.Delete(临时目录, true);
        }
    }

    /// <summary>
    /// 启动检查、授权、伪原创和联系我们，经由替身服务器
    /// </summary>
    public class 服务器测试 : IClassFixture<替身服务器>
    {
        private readonly 替身服务器 服务器;

        public 服务器测试(替身服务器 服务器)
        {
            this.服务器 = 服务器;
        }

        private static void 激活码(string 内容)
        {
            // This is the same path that 激活窗口 writes, so it sets the saved code that Helpers
            // reads; null removes the file instead.
            string 路径 = Helpers.qu_mulu() + "config\\kami.ini";
            if (内容 == null)
            {
                File.Delete(路径);
            }
            else
            {
                Helpers.写入文件(内容, 路径);
            }
        }

        [Fact]
        public void 启动时取得新版本和下载链接()
        {
            Assert.Equal("3.60", Helpers.获取新版本号());
            Assert.Equal(服务器.根地址 + "download/", Helpers.获取新下载链接());
            // Nothing listens on a fresh free port, and the test expects HttpGet to give "404"
            // there too.
            Assert.Equal("404", Helpers.HttpGet("http://127.0.0.1:" + 替身服务器.空闲端口() + "/g/ver.php", "u"));
            //不是 UTF-8 的应答按默认编码再读一次
            byte[] 国标码 = { 0xD6, 0xD0, 0xCE, 0xC4, 0x4F, 0x4B };//GB2312 的“中文OK”
            HttpListener 监听 = new HttpListener();
            string 地址 = "http://127.0.0.1:" + 替身服务器.空闲端口() + "/";
            监听.Prefixes.Add(地址);
            监听.Start();
            监听.BeginGetContext(结果 =>
            {
                HttpListenerResponse 应答 = 监听.EndGetContext(结果).Response;
                应答.OutputStream.Write(国标码, 0, 国标码.Length);
                应答.Close();
            }, null);
            Assert.Equal(Encoding.Default.GetString(国标码), Helpers.HttpGet(地址, "u"));
            监听.Close();
        }

        [Fact]
        public void 授权永远不成功()
        {
            激活码(null);
            Assert.Contains("软件未激活", Helpers.zyanzheng());
            Assert.DoesNotContain("激活成功", Helpers.Activate("ABCDEFGHIJKL"));
            Assert.DoesNotContain("激活成功", Helpers.yanzheng("ABCDEFGHIJKL"));
        }

        [Fact]
        public void 伪原创在授权检查之后()
        {
            激活码(null);
            Assert.Equal("尚未激活!", ArticleRewriter.Rewrite("我们"));
            激活码("ABC");
            Assert.Equal("激活码不对!", ArticleRewriter.Rewrite("我们"));
            激活码(" ABCDEFGHIJKL\r\n");
            // In this example, 青木我们 and 重要 are locked and stay as they are, while 我们, 非常 and 但是
            // become 咱们, 十分 and 不过; the saved code with spaces and a line break still passes the
            // check.
            Assert.Equal("咱们十分重要\r\n不过青木我们", ArticleRewriter.Rewrite("我们非常重要\r\n但是青木我们", "青木我们|重要"));
        }

        [Fact]
        public void 联系我们显示服务器的通知()
        {
            Assert.Contains("客服", RemoteNotice.GetNotice());
        }
    }
}
