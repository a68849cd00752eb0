/*
 * Fetches web content over HTTP. GetWebClient reads a whole response as UTF-8. The two HtmlSource
 * methods complete the URL if needed, check the content type, read the body and decode it with the
 * encoding chosen by htmlCode. The two download methods stream a response into a new file and
 * remove that file if anything fails. Network errors from GetWebClient and the HtmlSource methods
 * reach the caller, while the download methods report them only as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace TaxSpirit.Utils
{
	using System.Runtime.CompilerServices;

	using PRyNfW6mjuaTGj2S0j;

	public class HtmlHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static String GetWebClient(String url)
		{
			String strResult = "";
			using (System.Net.WebClient MyWebClient = new System.Net.WebClient())
			using (System.IO.Stream NetConn = MyWebClient.OpenRead(url))
			using (System.IO.StreamReader SReader = new System.IO.StreamReader(NetConn, System.Text.Encoding.UTF8))
			{
				// Decodes as UTF-8 whatever charset the response declares; the three using blocks
				// dispose the reader, stream and client in reverse order.
				strResult = SReader.ReadToEnd();
			}
			return strResult;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static String GetTmallDescUrlHtmlSource(String strUrl, HtmlCode htmlCode, int nTimeOut)
		{
			if (String.IsNullOrEmpty(strUrl)) return "";
			String strResult = "";
			System.Net.HttpWebRequest request = null;
			System.Net.HttpWebResponse response = null;

			//天猫带//的都是完整的Url
			if (!Regex.IsMatch(strUrl, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2892), RegexOptions.IgnoreCase))
				strUrl = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2916) + strUrl;
			// At this point strUrl has been prefixed with the key 2916 string whenever it did not
			// match the key 2892 pattern.
			request = System.Net.WebRequest.Create(strUrl) as System.Net.HttpWebRequest;
			// Timeout, in milliseconds, limits GetResponse, while ReadWriteTimeout caps each
			// stream read at 60 seconds.
			request.Timeout = nTimeOut;
			request.ReadWriteTimeout = 60000;
			request.AllowAutoRedirect = true;
			request.UserAgent = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2934);
			response = request.GetResponse() as System.Net.HttpWebResponse;
			// A body whose lower-cased content type lacks the key 3082 text is discarded, and the
			// method returns an empty string.
			if (response.ContentType.ToLower().IndexOf(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3082)) == -1)
			{
				response.Close();
			}
			else
			{
				using (System.IO.Stream stream = response.GetResponseStream())
				{
					// Reading one byte at a time until ReadByte returns -1 collects the whole body
					// before decoding.
					List<byte> lstByte = new List<byte>();
					int nReadByte = 0;
					//字节数的流就读取到结尾，基本是读取了网站的数据
					while ((nReadByte = stream.ReadByte()) != -1)
						lstByte.Add((byte)nReadByte);
					byte[] bContent = lstByte.ToArray();
					// HtmlCode.UTF8 uses UTF-8, HtmlCode.GB2312 uses the encoding named by key
					// 1018, and any other value uses the one named by key 3106.
					if (htmlCode == HtmlCode.UTF8)
						strResult = System.Text.Encoding.UTF8.GetString(bContent, 0, bContent.Length);
					else if (htmlCode == HtmlCode.GB2312)
						strResult = System.Text.Encoding.GetEncoding(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(1018)).GetString(bContent, 0, bContent.Length);
					else
						strResult = System.Text.Encoding.GetEncoding(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3106)).GetString(bContent, 0, bContent.Length);
				}
			}
			return strResult;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static String GetUrlHtmlSource(String strUrl, HtmlCode htmlCode, int nTimeOut)
		{
			// Follows the same steps as GetTmallDescUrlHtmlSource, but without the empty-URL check
			// and with key 3120 for the content-type test; a null strUrl reaches Regex.IsMatch,
			// which throws ArgumentNullException.
			String strResult = "";
			System.Net.HttpWebRequest request = null;
			System.Net.HttpWebResponse response = null;
			//天猫带//的都是完整的Url
			if (!Regex.IsMatch(strUrl, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2892), RegexOptions.IgnoreCase))
				strUrl = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2916) + strUrl;
			request = System.Net.WebRequest.Create(strUrl) as System.Net.HttpWebRequest;
			request.Timeout = nTimeOut;
			request.ReadWriteTimeout = 60000;
			request.AllowAutoRedirect = true;
			request.UserAgent = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2934);
			response = request.GetResponse() as System.Net.HttpWebResponse;
			if (response.ContentType.ToLower().IndexOf(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3120)) == -1)
			{
				response.Close();
			}
			else
			{
				using (System.IO.Stream stream = response.GetResponseStream())
				{
					List<byte> lstByte = new List<byte>();
					int nReadByte = 0;
					//字节数的流就读取到结尾，基本是读取了网站的数据
					while ((nReadByte = stream.ReadByte()) != -1)
						lstByte.Add((byte)nReadByte);
					byte[] bContent = lstByte.ToArray();
					if (htmlCode == HtmlCode.UTF8)
						strResult = System.Text.Encoding.UTF8.GetString(bContent, 0, bContent.Length);
					else if (htmlCode == HtmlCode.GB2312)
						strResult = System.Text.Encoding.GetEncoding(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(1018)).GetString(bContent, 0, bContent.Length);
					else
						strResult = System.Text.Encoding.GetEncoding(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3106)).GetString(bContent, 0, bContent.Length);
				}
			}
			return strResult;
		}
		/// <summary>
		///  自动下载远程图片
		/// </summary>
		/// <param name="url">图片URL</param>
		/// <param name="path">存储路径 ex.E://temp</param>
		/// <returns>true or false</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool HttpDownloadImage(string url, string path)
		{
			// The file name is the last segment of the URL, so a URL ending in a.jpg is saved as
			// path combined with a.jpg; the key 3142 text is then removed from the whole combined
			// path.
			string strPath = System.IO.Path.Combine(path, System.IO.Path.GetFileName(url));
			strPath = strPath.Replace(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3142), "");
			System.IO.FileStream fs = null;
			System.Net.HttpWebResponse response = null;
			try
			{
				// CreateNew makes this call fail when the file already exists; fs then stays null,
				// so the catch leaves the existing file untouched and returns false.
				fs = new System.IO.FileStream(strPath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
				System.Net.HttpWebRequest r = System.Net.WebRequest.Create(url) as System.Net.HttpWebRequest;
				response = r.GetResponse() as System.Net.HttpWebResponse;
				System.IO.Stream stream = response.GetResponseStream();
				// Copies in 1024-byte chunks until Read returns 0.
				byte[] b = new byte[1024];
				int i = stream.Read(b, 0, b.Length);
				while (i > 0)
				{
					fs.Write(b, 0, i);
					i = stream.Read(b, 0, b.Length);
				}
				fs.Close();
				stream.Close();
				return true;
			}
			catch
			{
				//下载失败时关闭响应，并删除本次新建的文件
				if (response != null) response.Close();
				// Only a file this call created is closed and deleted, so no partial download is
				// left behind.
				if (fs != null)
				{
					fs.Close();
					System.IO.File.Delete(strPath);
				}
				return false;
			}
		}
		/// <summary>
		/// 自动下载远程文件或者图片
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool HttpDownload(string url, string fullPath)
		{
			// Works like HttpDownloadImage, except that the caller supplies the full target path
			// and it is used unchanged.
			System.IO.FileStream fs = null;
			System.Net.HttpWebResponse response = null;
			try
			{
				fs = new System.IO.FileStream(fullPath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
				System.Net.HttpWebRequest r = System.Net.WebRequest.Create(url) as System.Net.HttpWebRequest;
				response = r.GetResponse() as System.Net.HttpWebResponse;
				System.IO.Stream stream = response.GetResponseStream();
				byte[] b = new byte[1024];
				int i = stream.Read(b, 0, b.Length);
				while (i > 0)
				{
					fs.Write(b, 0, i);
					i = stream.Read(b, 0, b.Length);
				}
				fs.Close();
				stream.Close();
				return true;
			}
			catch
			{
				//下载失败时关闭响应，并删除本次新建的文件
				if (response != null) response.Close();
				if (fs != null)
				{
					fs.Close();
					System.IO.File.Delete(fullPath);
				}
				return false;
			}
		}
	}
}
