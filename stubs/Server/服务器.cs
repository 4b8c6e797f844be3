// 替身：代替软件作者的服务器（版本、授权、联系方式、采集标记和伪原创接口），只在 127.0.0.1 上监听。
// 根据客户端的调用写成；授权接口永远拒绝，任何激活码都不会得到“激活成功”。
// 用法：mono Server.exe [端口，默认8835] [最新版本，默认3.60]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace 文章原创工具.替身
{
    public static class 服务器
    {
        /// <summary>
        /// 伪原创用的同义词表
        /// </summary>
        private static readonly Dictionary<string, string> 同义词 = new Dictionary<string, string>
        {
            { "我们", "咱们" }, { "非常", "十分" }, { "但是", "不过" }, { "因为", "由于" },
            { "所以", "因此" }, { "已经", "业已" }, { "现在", "如今" }, { "如果", "假如" },
            { "认为", "觉得" }, { "重要", "关键" }, { "问题", "难题" }, { "方法", "办法" },
        };

        static void Main(string[] args)
        {
            int 端口 = args.Length > 0 ? int.Parse(args[0]) : 8835;
            启动(端口, args.Length > 1 ? args[1] : "3.60");
            Console.WriteLine("替身服务器：http://127.0.0.1:" + 端口 + "/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// 在 127.0.0.1 的指定端口开始应答
        /// </summary>
        /// <param name="端口">监听端口</param>
        /// <param name="版本">ver.php 给出的最新版本</param>
        public static HttpListener 启动(int 端口, string 版本)
        {
            HttpListener 监听 = new HttpListener();
            string 根地址 = "http://127.0.0.1:" + 端口 + "/";
            监听.Prefixes.Add(根地址);
            监听.Start();
            监听.BeginGetContext(应答, new object[] { 监听, 根地址, 版本 });
            return 监听;
        }

        private static void 应答(IAsyncResult 结果)
        {
            object[] 状态 = (object[])结果.AsyncState;
            HttpListener 监听 = (HttpListener)状态[0];
            HttpListenerContext 请求;
            try
            {
                请求 = 监听.EndGetContext(结果);
            }
            catch (Exception)
            {
                return;//已停止
            }
            监听.BeginGetContext(应答, 状态);
            var 参数 = 请求.Request.QueryString;
            string 内容;
            switch (请求.Request.HttpMethod + " " + 请求.Request.Url.AbsolutePath)
            {
                case "GET /g/ver.php":
                    内容 = 参数["mark"] == "url" ? 状态[1] + "download/" : (string)状态[2];
                    break;
                case "GET /g/jhm.php":
                    内容 = (参数["mark"] == "jh" ? "激活失败" : "验证失败") + "：激活码无效或未授权本机";
                    break;
                case "GET /g/wx.php":
                    内容 = "客服：本机替身服务器，没有真实的联系方式";
                    break;
                case "GET /g/caiji.txt":
                    内容 = "id=\"activity-name\">|</h1>|<div class=\"rich_media_content|<script"
                        + "|<div class=\"article-title\"><h2>|</h2>|<div class=\"article-content\">|<div class=\"article-source";
                    break;
                case "POST /mywyc/dmain.php":
                    string 正文 = new StreamReader(请求.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    var 表单 = HttpUtility.ParseQueryString(正文, Encoding.UTF8);
                    内容 = 伪原创(表单["yc"] ?? "", 表单["suoci"] ?? "");
                    break;
                default:
                    请求.Response.StatusCode = 404;
                    内容 = "404";
                    break;
            }
            byte[] 字节 = Encoding.UTF8.GetBytes(内容);
            请求.Response.ContentType = "text/plain; charset=utf-8";
            请求.Response.OutputStream.Write(字节, 0, 字节.Length);
            请求.Response.Close();
        }

        /// <summary>
        /// 按同义词表改写，锁词（用|分开）原样保留
        /// </summary>
        private static string 伪原创(string 原文, string 锁词)
        {
            string[] 锁定 = 锁词.Split('|').Where(词 => 词 != "").ToArray();
            string[] 片段 = 锁定.Length == 0 ? new[] { 原文 }
                : Regex.Split(原文, "(" + string.Join("|", 锁定.Select(Regex.Escape)) + ")");
            Regex 替换 = new Regex(string.Join("|", 同义词.Keys));
            StringBuilder 结果 = new StringBuilder();
            for (int i = 0; i < 片段.Length; i++)
            {
                结果.Append(i % 2 == 1 ? 片段[i] : 替换.Replace(片段[i], m => 同义词[m.Value]));
            }
            return 结果.ToString();
        }
    }
}
