/*
 * Sends a GET request to each URL typed one per line in the text box and adds a row to the list
 * view with the URL and the page title. If a page has no title, the row shows the whole returned
 * text instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using CyviRo;

namespace Pdd
{
    /// <summary>
    /// URL采集
    /// </summary>
    public partial class Fm_UrlCaiji : Form
    {
        public Fm_UrlCaiji()
        {
            InitializeComponent();
        }

        private void btn_Caiji_Click(object sender, EventArgs e)
        {
            // Input that is empty or only whitespace shows a prompt and adds no rows. Blank lines
            // among real URLs are skipped one by one below.
            if (tb_Url.Text.Trim() == "")
            {
                MessageBox.Show("请输入要采集的链接，一行一个");
                return;
            }
            foreach (string line in tb_Url.Lines)
            {
                string url = line.Trim();
                if (url == "")
                {
                    continue;
                }
                string html = new BaseToolsCls().OpenUrl(url, "GET", "", true, null, Encoding.UTF8);
                //取网页标题，取不到时显示返回的内容(请求失败时为错误信息)
                List<string> list = BaseTools.str_FindStr(html, "<title>", "</title>", 1, false, true, true, "", "", "", "");
                string title = list.Count > 0 ? BaseTools.RemoveHTMLTag(BaseTools.UnicodeReplace(list[0])) : html;
                lv_Url.Items.Add(new ListViewItem(new string[] { url, title }));
            }
        }
    }
}
