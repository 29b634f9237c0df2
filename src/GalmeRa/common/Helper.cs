/*
 * Static helpers that read appSettings values from the application config and force-kill every
 * running process with a given name.
 */
using System.Configuration;
using System.Diagnostics;

namespace TianMaoTaoBao_WholePage.common
{
    /// <summary>
    /// 程序公用方法
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// 读取配置文件(App.config)appSettings里的值
        /// </summary>
        /// <param name="key">配置项名称</param>
        /// <returns>配置项的值</returns>
        public static string GetValue(string key)
        {
            // The indexer returns null for a missing key instead of throwing.
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// 结束指定名称的所有进程
        /// </summary>
        /// <param name="name">进程名称</param>
        public static void KillProcess(string name)
        {
            // The name is matched without the ".exe" extension; no match means an empty array and
            // no kills.
            foreach (Process p in Process.GetProcessesByName(name))
            {
                // An exception from Kill ends the loop, so later matches keep running.
                p.Kill();
            }
        }
    }
}
