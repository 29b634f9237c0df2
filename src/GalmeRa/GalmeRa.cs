/*
 * Holds process-wide state and the program's entry point. GlobalParams is a set of static fields
 * for values such as login, shop, cookie and editor state, and shop_id is read from the "Dp_Name"
 * value when the class is first used. Program.Main sets up Windows Forms, reads an expiry and a
 * server time from the command line, and runs the Fm_UrlCaiji form. WriteLog appends tab-separated
 * lines to a log file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeRa
{
    public class GlobalParams
    {        
        public static string[] banben_Array;

        public static List<string> list_Pinpai = new List<string>();//品牌数据

        public static int shifouCaiji_wan = 0;//当前编辑器类型

        public static int InsMail_state = 0;//判断插入视屏是否成功

        public static int jixuDelGuige = 0;//是否要抓取不删除规格    

        public static int cef_chushihua = 0;//判断cef控件是否第一次初始化

        public static string state = "";//界面对应listview的位置
        /// <summary>
        /// This is initialised once, when GlobalParams is first accessed, from the value stored
        /// under "Dp_Name".
        /// </summary>
        public static string shop_id = TianMaoTaoBao_WholePage.common.Helper.GetValue("Dp_Name");//绑定的店铺id
        public static string urlstate = "";//关键字 爬取标记
        public static string taobao_cookie = "";//爬取的淘宝cookie
        public static string ali_cookie = "";//爬取的阿里cookie
        public static string tianmao_cookie = "";//爬取天猫的cookie
        public static List<string> listGoodsShuxing = new List<string>();//爬取图片相关
        public static int cbgoodsLoadState = 0;//爬取图片相关        
        public static int isBanjiaFabu = 0;//是否搬家过来的数据

        public static string bdtype = "";//绑定的卖场ID

        public static string shopid = "";//登录id    
        public static string shopname = "";//登录店铺名
        public static string mac = "";//网卡mac
        public static string local_mac = "";//本机mac
        public static string KeFu_QQ = "";//客服QQ
        public static string Get_QQ_Url = "";//请求客服QQ的url
        public static string zizhu_kaitong = "";//自助开通
        public static string zizhu_shiyong = "";//自助使用
        public static string softtype = "";//当前软件类型
        public static string NotifyNo = "";//通知公告
        public static string OverTime = "";//过期时间
        public static string DateLine = "";//软件到期所剩天数
        public static string goodsnum = "";//可创建商品剩余数
        public static string usertoken = "";//用户标识
        public static string yearVip = "";//是否开通年VIP
        public static int kaitong_shichang = 0;//可开通市场
        public static string Add_Xq_img = "";//是否可添加详情图

        public static string signstr = "";//登录相关        
    }

    static class Program
    {
        /// <summary>
        /// Main fills this and Servertime from zero-based command-line arguments 6 and 7.
        /// </summary>
        public static double Expiration;//代表程序的到期时间
        public static double Servertime;//代表获取的当前服务器时间
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // This call is made only when the program starts with no arguments. Such a start
                // then fails at argsArr[6] below and ends silently.
                if (args.Length == 0)
                {
                    TianMaoTaoBao_WholePage.common.Helper.KillProcess("Other_WholePage");
                }

                // The arguments are joined with '|' and split again, so an argument that contains
                // '|' shifts the later positions. Example: eight arguments a0..a7 give
                // "a0|...|a7|", which splits into nine parts with a6 at index 6 and a7 at index 7.
                string argsStr = "";
                foreach (var item in args)
                {
                    argsStr += item + "|";                    
                }
                string[] argsArr = argsStr.Split('|');
                // Fewer than eight arguments, or a non-numeric value, throws here. The empty catch
                // then ends the program without showing the form.
                Expiration = Convert.ToDouble(argsArr[6]);
                Servertime = Convert.ToDouble(argsArr[7]);

                // Any exception that escapes the form's message loop is also swallowed by the
                // empty catch.
                Application.Run(new Pdd.Fm_UrlCaiji());
            }
            catch (Exception)
            {
            }
            
        }

        //获取本机授权编码
        public static TianMaoTaoBao_WholePage.common.AppInfo appInfo = TianMaoTaoBao_WholePage.common.AppInfo.Load();
        public static List<string> args_list = new List<string>();
        public static string yearVip = "";//是否开通年VIP
        public static string sy_state = "";


        /// <summary>
        /// 此方法为记录日志的方法
        /// </summary>
        /// <param name="logType">日志类型</param>
        /// <param name="logDetail">具体明细错误信息</param>
        public static void WriteLog(string logType, string logDetail)
        {
            string fileName = "Log.txt";//代表的是日志文件名称
            string currentDir = System.IO.Directory.GetCurrentDirectory(); //代表的是日志的存储路径
            // The log goes in a Log folder under the current working directory, which need not be
            // the executable's folder. File.AppendAllText creates Log.txt but not the folder.
            string path = currentDir + "\\Log\\" + fileName;//日志的全名称
            // Each entry is one line: local time, type and detail separated by tabs and ended by
            // CRLF, written in the system default code page.
            System.IO.File.AppendAllText(path, string.Format("{0}\t{1}\t{2}\r\n", DateTime.Now, logType, logDetail), System.Text.Encoding.Default);//参数1表示日志时间，参数2表示的是日志类型(比如：来自于那个方法下的代码异常，需要写明白),参数3表示的是具体明细错误信息
        }
    }
}
