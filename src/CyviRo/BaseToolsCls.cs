/*
 * Wraps HttpWebRequest for fetching pages and saving images. All instances share one static
 * CookieContainer. OpenUrl copies each response's cookies into it and attaches it to requests when
 * useCookie is set, so cookies gathered earlier in the process can be sent later. Both methods
 * catch every exception: DownloadPicture reports failure as false, and OpenUrl returns the
 * exception message in place of the page text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;

namespace CyviRo
{
    /// <summary>
    /// 基础请求类
    /// </summary>
    public class BaseToolsCls
    {
        /// <summary>
        /// Because this is static, every instance and every OpenUrl call share the same cookies for
        /// the life of the process.
        /// </summary>
        public static CookieContainer container = new CookieContainer();

        public bool DownloadPicture(string PicPath, string SavePath)
        {
            HttpWebRequest wReq = null;
            HttpWebResponse wResp = null;
            try
            {
                wReq = (HttpWebRequest)WebRequest.Create(PicPath);
                wReq.Method = "Get";
                wReq.ContentType = "image/jpeg";
                // Any network or file error goes to the catch below and is reported only as false.
                wResp = (HttpWebResponse)wReq.GetResponse();

                using (Stream s = wResp.GetResponseStream())
                using (FileStream MyFileStreamObj = new FileStream(SavePath, FileMode.Create, FileAccess.Write))
                {
                    // The body is copied in 512-byte chunks until Read returns 0 at the end of the
                    // stream.
                    byte[] readByte = new byte[512];
                    int iStream = 0;
                    while ((iStream = s.Read(readByte, 0, readByte.Length)) > 0)
                    {
                        MyFileStreamObj.Write(readByte, 0, iStream);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 请求网络URl
        /// </summary>
        /// <param name="url">网址</param>
        /// <param name="Method">请求方式POST or GET</param>
        /// <param name="postData">请求的数据</param>
        /// <param name="useCookie">是否使用cookie</param>
        /// <param name="Heards">所有请求文件的头部信息</param>
        /// <param name="encodeing">编码格式：Encoding.GetEncoding("GB2312"); </param>
        /// <returns></returns>
        public string OpenUrl(string url, string Method, string postData, bool useCookie, Dictionary<string, string> Heards, Encoding encodeing)
        {
            HttpWebRequest wReqg = null;
            HttpWebResponse wRespg = null;
            try
            {
                wReqg = (HttpWebRequest)WebRequest.Create(url);
                wReqg.Method = Method;
                if (Heards != null)
                {
                    foreach (string bkey in Heards.Keys)
                    {
                        // Header names are compared case-insensitively. These five go through
                        // their typed properties because HttpWebRequest rejects them in
                        // Headers.Add.
                        if (bkey.ToLower() == "referer")
                        {
                            wReqg.Referer = Heards[bkey];
                        }
                        else if (bkey.ToLower() == "host")
                        {
                            wReqg.Host = Heards[bkey];
                        }
                        else if (bkey.ToLower() == "user-agent")
                        {
                            wReqg.UserAgent = Heards[bkey];
                        }
                        else if (bkey.ToLower() == "accept")
                        {
                            wReqg.Accept = Heards[bkey];
                        }
                        else if (bkey.ToLower() == "content-type")
                        {
                            wReqg.ContentType = Heards[bkey];
                        }
                        else
                        {
                            wReqg.Headers.Add(bkey, Heards[bkey]);
                        }
                    }
                }

                // These defaults apply only when the caller did not supply the header.
                wReqg.ContentType = wReqg.ContentType ?? "application/x-www-form-urlencoded; charset=UTF-8";
                wReqg.UserAgent = wReqg.UserAgent ?? "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/45.0.2454.101 Safari/537.36";
                wReqg.AllowAutoRedirect = true;
                if (useCookie)
                {
                    // Without this flag, the shared cookies are not attached to the request.
                    wReqg.CookieContainer = container;

                }

                wReqg.KeepAlive = true;
                if (postData != null && postData != "")
                {
                    // The body is always encoded as UTF-8, whatever encodeing says. encodeing is
                    // used only to read the response.
                    UTF8Encoding encoding = new UTF8Encoding();
                    byte[] bData = encoding.GetBytes(postData);
                    // ContentLength is set before GetRequestStream opens the body stream.
                    wReqg.ContentLength = bData.Length;
                    using (var writeStream = wReqg.GetRequestStream())
                    {
                        writeStream.Write(bData, 0, bData.Length);
                    }
                }
                wRespg = (HttpWebResponse)wReqg.GetResponse();
                string html = string.Empty;
                using (System.IO.Stream s = wRespg.GetResponseStream())
                {
                    // The response's cookies are copied into the shared container before the body
                    // is read.
                    container.Add(wRespg.Cookies);
                    StreamReader SReader = new StreamReader(s, encodeing);

                    html = SReader.ReadToEnd();
                }

                return html;
            }
            catch (Exception ex)
            {
                // The error message comes back as if it were page text, so the return value alone
                // does not show whether the request failed.
                return ex.Message;
            }
        }

    }
}
