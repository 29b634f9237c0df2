/*
 * Checks BaseToolsCls against the local ShopServer: cookie handling, POST bodies and picture
 * downloads.
 */
using System.IO;
using System.Text;
using CyviRo;
using Xunit;

namespace GalmeRa.Tests
{
    public class BaseToolsClsTests
    {
        [Fact]
        public void OpenUrl_CookieComesBackAndPostSendsItsBody()
        {
            var cls = new BaseToolsCls();
            cls.OpenUrl(ShopServer.Url + "cookie", "GET", "", true, null, Encoding.UTF8);
            // A new instance still sends sid=42, so the cookie set for the first instance's
            // request is kept beyond that instance.
            Assert.Contains("sid=42", new BaseToolsCls().OpenUrl(ShopServer.Url + "cookie", "GET", "", true, null, Encoding.UTF8));
            // The server echoes the method and the body, so the UTF-8 form data must arrive
            // unchanged.
            Assert.Equal("POST a=1&b=好", cls.OpenUrl(ShopServer.Url + "post", "POST", "a=1&b=好", false, null, Encoding.UTF8));
        }

        [Fact]
        public void DownloadPicture_WritesTheBytesOrFails()
        {
            string file = Path.GetTempFileName();
            Assert.True(new BaseToolsCls().DownloadPicture(ShopServer.Url + "pic.png", file));
            Assert.Equal(ShopServer.Picture, File.ReadAllBytes(file));
            // A 404 response makes DownloadPicture return false.
            Assert.False(new BaseToolsCls().DownloadPicture(ShopServer.Url + "none.png", file));
            File.Delete(file);
        }
    }
}
