/*
 * Drives the form through its named controls against ShopServer.
 */
using System.Windows.Forms;
using Xunit;

namespace GalmeRa.Tests
{
    public class FmUrlCaijiTests
    {
        [Fact]
        public void CaijiAddsTheDecodedTitleAndTheErrorText()
        {
            using (var fm = new Pdd.Fm_UrlCaiji())
            {
                fm.Show();
                // The blank line between the two URLs must not produce a row.
                fm.Controls["tb_Url"].Text = ShopServer.Url + "goods.html\r\n\r\n" + ShopServer.Url + "none.html";
                ((Button)fm.Controls["btn_Caiji"]).PerformClick();
                ListView lv = (ListView)fm.Controls["lv_Url"];
                Assert.Equal(2, lv.Items.Count);
                Assert.Equal(ShopServer.Url + "goods.html", lv.Items[0].Text);
                // The raw title is decoded and stripped of its tags before it is shown.
                Assert.Equal("好的商品", lv.Items[0].SubItems[1].Text);
                // For a 404, the error text returned by OpenUrl is shown in place of a title.
                Assert.Contains("(404)", lv.Items[1].SubItems[1].Text);
            }
        }
    }
}
