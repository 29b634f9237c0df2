using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace GalmeRa.Tests
{
    /// <summary>
    /// 测试用的本机网站(127.0.0.1)：商品页、设置cookie、回显POST、图片，其余404
    /// </summary>
    public static class ShopServer
    {
        public static readonly byte[] Picture = { 0x89, 0x50, 0x4E, 0x47, 0, 1, 2, 3 };
        /// <summary>
        /// Start runs in the static initializer, so any first use of ShopServer starts the server.
        /// </summary>
        public static readonly string Url = Start();

        private static string Start()
        {
            // A port that cannot be bound throws HttpListenerException, and the loop tries the
            // next port with no upper limit.
            for (int port = 18730; ; port++)
            {
                var listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                try { listener.Start(); }
                catch (HttpListenerException) { continue; }
                // A single background thread handles requests one at a time and does not keep the
                // test process alive.
                new Thread(() => { while (true) Handle(listener.GetContext()); }) { IsBackground = true }.Start();
                return "http://127.0.0.1:" + port + "/";
            }
        }

        private static void Handle(HttpListenerContext c)
        {
            byte[] body = new byte[0];
            switch (c.Request.Url.AbsolutePath)
            {
                case "/goods.html":
                    body = Encoding.UTF8.GetBytes("<html><head><title> &#22909;\\u7684<b>&#x5546;品</b> </title></head></html>");
                    break;
                case "/cookie":
                    c.Response.AppendCookie(new Cookie("sid", "42"));
                    // Echoes the Cookie header the client sent, so a test can see whether sid came
                    // back.
                    body = Encoding.UTF8.GetBytes(c.Request.Headers["Cookie"] ?? "");
                    break;
                case "/post":
                    body = Encoding.UTF8.GetBytes(c.Request.HttpMethod + " " + new StreamReader(c.Request.InputStream).ReadToEnd());
                    break;
                case "/pic.png":
                    body = Picture;
                    break;
                default:
                    // Unknown paths get a 404 with an empty body.
                    c.Response.StatusCode = 404;
                    break;
            }
            c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        }
    }
}
