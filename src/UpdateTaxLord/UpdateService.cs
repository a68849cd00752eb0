/*
 * Gets text answers from an HTTP update service. Both public calls build a relative path. get
 * appends it unchanged to the base address in the UpdateServiceUrl app setting, sends a GET and
 * reads the whole body as UTF-8.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;

namespace TaxSpirit.UpdateTaxLord
{
    /// <summary>
    /// 升级服务客户端。服务地址取自 App.config 的 UpdateServiceUrl。
    /// </summary>
    public class UpdateService
    {
        /// <summary>
        /// 请求超时（毫秒）。升级检测在前台线程中运行，超时不宜长。
        /// </summary>
        private const int TimeOut = 3000;

        /// <summary>
        /// 获取升级信息页面的地址。
        /// </summary>
        /// <returns></returns>
        public string GetIPUrl()
        {
            return get("GetIPUrl");
        }

        /// <summary>
        /// 检查版本。
        /// </summary>
        /// <param name="url">升级地址。</param>
        /// <param name="version">当前版本。</param>
        /// <returns>“最新版本|下载地址”。</returns>
        public string CheckVersion(string url, string version)
        {
            // Escaping keeps any & or = inside url or version from splitting the query string.
            return get("CheckVersion?url=" + Uri.EscapeDataString(url) + "&version=" + Uri.EscapeDataString(version));
        }

        private static string get(string path)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["UpdateServiceUrl"] + path);
            // Timeout limits GetResponse and ReadWriteTimeout limits reading the body. Nothing
            // here catches, so a timeout or HTTP error reaches the caller as an exception.
            request.Timeout = TimeOut;
            request.ReadWriteTimeout = TimeOut;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
