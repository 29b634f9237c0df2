/*
 * Holds this machine's authorization code as read from the configuration.
 */
namespace TianMaoTaoBao_WholePage.common
{
    /// <summary>
    /// 本机授权信息
    /// </summary>
    public class AppInfo
    {
        public string AuthCode = "";//本机授权编码

        /// <summary>
        /// 从配置文件读取本机授权编码，没有时为空
        /// </summary>
        public static AppInfo Load()
        {
            // A missing key gives an empty code, not null.
            return new AppInfo { AuthCode = Helper.GetValue("AuthCode") ?? "" };
        }
    }
}
