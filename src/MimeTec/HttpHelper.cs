/*
 * Fetches web pages and posts data through HttpWebRequest while carrying a session of cookies held
 * in a name-to-value dictionary. The cookie-based methods share one path. They create the request,
 * write the stored cookies into a fresh header collection via PublishCookies, and apply Referer
 * and Accept. They then read the reply, usually through ReadAllBytes and the configurable
 * encoding, and merge its Set-Cookie headers back through StoreCookies. AddRawCookie lets cookies
 * be seeded by hand. GetHtml2 and GetHtml3 instead use a caller-supplied CookieContainer and let
 * exceptions reach the caller, while the other methods turn failures into null.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Text;
namespace MimeTec
{
	public class HttpHelper
	{
		private Encoding encoding;
		private int networkDelay;
		private int maxTry;
		private int timeout;
		/// <summary>
		/// Session cookies by name; StoreCookies and AddRawCookie overwrite any entry with the same
		/// name, and PublishCookies sends every entry on each cookie-based request.
		/// </summary>
		private Dictionary< string, string> cookies;
		/// <summary>
		/// Sent as the Accept header only when not null; set through the accept property.
		/// </summary>
		private string acceptType;
		/// <summary>
		/// Sent as the Referer header only when not null.
		/// </summary>
		private string referer;
		public string accept
		{
			get
			{
				return this.acceptType;
			}
			set
			{
				this.acceptType = value;
			}
		}
		public HttpHelper()
		{
			// UTF-8 is the default both for encoding post bodies and for decoding replies in the
			// methods that use this field.
			this.encoding = Encoding.UTF8;
			this.cookies = new Dictionary<string, string>();
		}
		public Encoding Encoding
		{
			get
			{
				return this.encoding;
			}
			set
			{
				this.encoding = value;
			}
		}
		public int NetworkDelay
		{
			get
			{
				return this.networkDelay;
			}
			set
			{
				this.networkDelay = value;
			}
		}
		public string Referer
		{
			get
			{
				return this.referer;
			}
			set
			{
				this.referer = value;
			}
		}
		public int MaxTry
		{
			get
			{
				return this.maxTry;
			}
			set
			{
				this.maxTry = value;
			}
		}
		/// <summary>
		/// Returns the live dictionary itself, so entries a caller adds or removes here are sent
		/// with the next cookie-based request.
		/// </summary>
		public Dictionary< string, string> CookieValues
		{
			get
			{
				return this.cookies;
			}
		}
		public void ClearCookie()
		{
			this.cookies.Clear();
		}
		/// <summary>
		/// Joins every stored cookie as "name=value; " in the dictionary's enumeration order, so
		/// {a=1, b=2} becomes "a=1; b=2; ", and with no cookies the Cookie header is an empty
		/// string.
		/// </summary>
		public void PublishCookies(HttpWebRequest request)
		{
			string text = string.Empty;
			foreach (string name in this.cookies.Keys)
			{
				string value = this.cookies[name];
				text += string.Format("{0}={1}; ", name, value);
			}
			// Replacing the header collection drops any header already set on the request, which
			// is why every caller runs this before setting Referer and Accept.
			request.Headers = new WebHeaderCollection();
			request.Headers[HttpRequestHeader.Cookie] = text;
		}
		/// <summary>
		/// Keeps only the name=value part before the first ';' of each Set-Cookie header, ignoring
		/// attributes such as Path or Expires. The split is at the first '=', so "sid=ab=c; Path=/"
		/// stores sid as "ab=c"; a header with no '=' or with an empty name (separator 0) is
		/// skipped.
		/// </summary>
		public void StoreCookies(HttpWebResponse response)
		{
			string[] headers = response.Headers.GetValues("Set-Cookie");
			// GetValues gives null when the reply has no Set-Cookie header, and the stored cookies
			// then stay unchanged.
			if (headers == null)
			{
				return;
			}
			for (int i = 0; i < headers.Length; i++)
			{
				string header = headers[i];
				string[] parts = header.Split(';');
				string pair = parts[0].Trim();
				int separator = pair.IndexOf('=');
				if (separator > 0)
				{
					this.cookies[pair.Substring(0, separator)] = pair.Substring(separator + 1);
				}
			}
		}
		public void AddRawCookie(string rawCookie)
		{
			// Matching is case-insensitive and the first match wins. "kv_codecookieptset" must be
			// tested before "kv_codecookiept" because the shorter name is a prefix of the longer
			// one. Swapping the checks would store the PTSet value under KV_CodeCookiePT. Text
			// matching none of the four names is ignored.
			string lower = rawCookie.ToLower();
			if (lower.Contains("phpsessid"))
			{
				this.cookies["PHPSESSID"] = ExtractCookieValue(rawCookie, lower, "phpsessid");
				return;
			}
			if (lower.Contains("kv_codecookieptset"))
			{
				this.cookies["KV_CodeCookiePTSet"] = ExtractCookieValue(rawCookie, lower, "kv_codecookieptset");
				return;
			}
			if (lower.Contains("kv_codecookiept"))
			{
				this.cookies["KV_CodeCookiePT"] = ExtractCookieValue(rawCookie, lower, "kv_codecookiept");
				return;
			}
			if (lower.Contains("kv_cookielogintrack"))
			{
				this.cookies["KV_CookieLoginTrack"] = ExtractCookieValue(rawCookie, lower, "kv_cookielogintrack");
			}
		}
		/// <summary>
		/// Finds the first '=' at or after where the key occurs in the lower-cased copy and returns
		/// the rest of the original text from there, keeping the value's case. "PHPSESSID=Ab12;
		/// path=/" yields "Ab12; path=/", trailing attributes included. With no '=' after the key,
		/// IndexOf gives -1, start becomes 0 and the whole raw string is returned.
		/// </summary>
		private static string ExtractCookieValue(string rawCookie, string lower, string key)
		{
			int start = lower.IndexOf('=', lower.IndexOf(key)) + 1;
			return rawCookie.Substring(start);
		}
		/// <summary>
		/// Keeps reading until Read returns 0 at the end of the stream, appending each chunk, so
		/// bufferSize sets only the chunk size and not a limit; an empty body yields an empty
		/// array.
		/// </summary>
		private static byte[] ReadAllBytes(Stream stream, int bufferSize)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				byte[] buffer = new byte[bufferSize];
				int count = stream.Read(buffer, 0, bufferSize);
				while (count > 0)
				{
					memoryStream.Write(buffer, 0, count);
					count = stream.Read(buffer, 0, bufferSize);
				}
				return memoryStream.ToArray();
			}
		}
		/// <summary>
		/// Formats the cookies the same way PublishCookies does, e.g. "a=1; b=2; ", and gives an
		/// empty string when none are stored.
		/// </summary>
		public override string ToString()
		{
			string text = string.Empty;
			foreach (string name in this.cookies.Keys)
			{
				string value = this.cookies[name];
				text += string.Format("{0}={1}; ", name, value);
			}
			return text;
		}
		/// <summary>
		/// Sends a GET with the stored cookies, Referer and Accept, and decodes the whole body with
		/// Encoding. Any WebException or SystemException is swallowed, including the WebException
		/// GetResponse throws for an error status. The result is then null, just as it is for an
		/// empty body.
		/// </summary>
		public string doGetNothing(string url, string postData, bool flag)
		{
			// Returns an empty string here, unlike the null returned for a failed or empty fetch.
			if (this.cookies == null)
			{
				return "";
			}
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			this.PublishCookies(httpWebRequest);
			httpWebRequest.Method = "GET";
			if (this.referer != null)
			{
				httpWebRequest.Referer = this.referer;
			}
			if (this.acceptType != null)
			{
				httpWebRequest.Accept = this.acceptType;
			}
			string text = null;
			try
			{
				HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				using (Stream stream = httpWebResponse.GetResponseStream())
				{
					byte[] array = ReadAllBytes(stream, 1024);
					text = this.encoding.GetString(array);
				}
				httpWebResponse.Close();
				// Cookies are merged only after the body has been read; when GetResponse throws,
				// that reply's Set-Cookie headers are never stored.
				this.StoreCookies(httpWebResponse);
			}
			catch (WebException)
			{
			}
			catch (SystemException)
			{
			}
			// An empty body and a failed request both come back as null, so callers cannot tell
			// them apart.
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			return text;
		}

		/// <summary>
		/// Performs the same GET as doGetNothing: stored cookies go out, the full body is decoded
		/// with Encoding, Set-Cookie headers are merged back, and an empty body or any caught
		/// failure gives null.
		/// </summary>
		public string GetHtml(string url, string postData, bool flag)
		{
			if (this.cookies == null)
			{
				return "";
			}
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			this.PublishCookies(httpWebRequest);
			httpWebRequest.Method = "GET";
			if (this.referer != null)
			{
				httpWebRequest.Referer = this.referer;
			}
			if (this.acceptType != null)
			{
				httpWebRequest.Accept = this.acceptType;
			}
			string resultString = null;
			try
			{
				HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				using (Stream responseStream = httpWebResponse.GetResponseStream())
				{
					byte[] array = ReadAllBytes(responseStream, 1024);
					resultString = this.encoding.GetString(array);
				}
				httpWebResponse.Close();
				this.StoreCookies(httpWebResponse);
			}
			catch (WebException)
			{
			}
			catch (SystemException)
			{
			}
			if (string.IsNullOrEmpty(resultString))
			{
				return null;
			}
			return resultString;
		}
		/// <summary>
		/// POSTs postData as a form-encoded body written with Encoding, then reads and decodes the
		/// reply like GetHtml. A null postData makes GetBytes throw ArgumentNullException, which is
		/// a SystemException and so ends in null.
		/// </summary>
		public string GetHtmls(string url, string postData, bool flag)
		{
			if (this.cookies == null)
			{
				return "";
			}
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			this.PublishCookies(httpWebRequest);
			httpWebRequest.Method = "POST";
			if (this.referer != null)
			{
				httpWebRequest.Referer = this.referer;
			}
			if (this.acceptType != null)
			{
				httpWebRequest.Accept = this.acceptType;
			}
			string text = null;
			byte[] array = null;
			try
			{
				if (httpWebRequest.Method == "POST")
				{
					array = this.encoding.GetBytes(postData);
					httpWebRequest.ContentType = "application/x-www-form-urlencoded";
					// ContentLength must be set before GetRequestStream is opened, and it counts
					// encoded bytes rather than characters: with UTF-8, "a=é" is 4 bytes.
					httpWebRequest.ContentLength = array.Length;
					using (Stream stream = httpWebRequest.GetRequestStream())
					{
						stream.Write(array, 0, array.Length);
					}
				}
				HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				using (Stream responseStream = httpWebResponse.GetResponseStream())
				{
					byte[] responseBytes = ReadAllBytes(responseStream, 1024);
					text = this.encoding.GetString(responseBytes);
				}
				httpWebResponse.Close();
				this.StoreCookies(httpWebResponse);
			}
			catch (WebException)
			{
			}
			catch (SystemException)
			{
			}
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			return text;
		}
		/// <summary>
		/// Posts the bytes as they are and gives back the reply's bytes, or null when the request
		/// fails (an error status too). An empty reply gives an empty array.
		/// </summary>
		public byte[] PostBytes(string url, byte[] postData)
		{
			if (this.cookies == null)
			{
				return null;
			}
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			this.PublishCookies(httpWebRequest);
			httpWebRequest.Method = "POST";
			if (this.referer != null)
			{
				httpWebRequest.Referer = this.referer;
			}
			if (this.acceptType != null)
			{
				httpWebRequest.Accept = this.acceptType;
			}
			byte[] array = null;
			try
			{
				// A null postData throws at .Length inside the try, so it also ends in a null
				// result.
				httpWebRequest.ContentType = "application/octet-stream";
				httpWebRequest.ContentLength = postData.Length;
				using (Stream stream = httpWebRequest.GetRequestStream())
				{
					stream.Write(postData, 0, postData.Length);
				}
				HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				using (Stream responseStream = httpWebResponse.GetResponseStream())
				{
					array = ReadAllBytes(responseStream, 1024);
				}
				httpWebResponse.Close();
				this.StoreCookies(httpWebResponse);
			}
			catch (WebException)
			{
			}
			catch (SystemException)
			{
			}
			return array;
		}
		/// <summary>
		/// Unlike GetHtml, decodes through a StreamReader. By default this switches to the encoding
		/// named by a byte order mark at the start of the body and otherwise uses Encoding.
		/// Failures and an empty body give null.
		/// </summary>
		public string GetHtml1(string url)
		{
			if (this.cookies == null)
			{
				return "";
			}
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			this.PublishCookies(httpWebRequest);
			httpWebRequest.Method = "GET";
			if (this.referer != null)
			{
				httpWebRequest.Referer = this.referer;
			}
			if (this.acceptType != null)
			{
				httpWebRequest.Accept = this.acceptType;
			}
			string text = null;
			try
			{
				HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				using (Stream responseStream = httpWebResponse.GetResponseStream())
				{
					text = new StreamReader(responseStream, this.encoding).ReadToEnd();
				}
				this.StoreCookies(httpWebResponse);
			}
			catch (WebException)
			{
			}
			catch (SystemException)
			{
			}
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			return text;
		}
		/// <summary>
		/// POSTs a form body using the caller's CookieContainer instead of the stored dictionary;
		/// the container itself takes up the reply's Set-Cookie headers. The body is encoded with
		/// Encoding, but the reply is always read as UTF-8. There is no try/catch, so network and
		/// error-status WebExceptions reach the caller.
		/// </summary>
		public string GetHtml2(string url, string postData, CookieContainer cookieContainer)
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			if (cookieContainer != null)
			{
				httpWebRequest.CookieContainer = cookieContainer;
			}
			httpWebRequest.Method = "POST";
			byte[] array = this.encoding.GetBytes(postData);
			httpWebRequest.ContentType = "application/x-www-form-urlencoded";
			httpWebRequest.ContentLength = array.Length;
			using (Stream stream = httpWebRequest.GetRequestStream())
			{
				stream.Write(array, 0, array.Length);
			}
			using (Stream responseStream = ((HttpWebResponse)httpWebRequest.GetResponse()).GetResponseStream())
			{
				return new StreamReader(responseStream, Encoding.GetEncoding("utf-8")).ReadToEnd();
			}
		}
		/// <summary>
		/// Does the same as GetHtml2, with the container and post-data parameters in the other
		/// order.
		/// </summary>
		public string GetHtml3(string url, CookieContainer cookieContainer, string postData)
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			if (cookieContainer != null)
			{
				httpWebRequest.CookieContainer = cookieContainer;
			}
			httpWebRequest.Method = "POST";
			byte[] array = this.encoding.GetBytes(postData);
			httpWebRequest.ContentType = "application/x-www-form-urlencoded";
			httpWebRequest.ContentLength = array.Length;
			using (Stream stream = httpWebRequest.GetRequestStream())
			{
				stream.Write(array, 0, array.Length);
			}
			using (Stream responseStream = ((HttpWebResponse)httpWebRequest.GetResponse()).GetResponseStream())
			{
				return new StreamReader(responseStream, Encoding.GetEncoding("utf-8")).ReadToEnd();
			}
		}
		/// <summary>
		/// Performs the same GET as GetHtml, but the sending and reading stages are guarded
		/// separately, and each catch returns null at once. The body is read in 512-byte chunks.
		/// </summary>
		public string GetHtml_DoGet(string url)
		{
			HttpWebResponse httpWebResponse;
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				this.PublishCookies(httpWebRequest);
				httpWebRequest.Method = "GET";
				if (this.referer != null)
				{
					httpWebRequest.Referer = this.referer;
				}
				if (this.acceptType != null)
				{
					httpWebRequest.Accept = this.acceptType;
				}
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
			}
			catch (WebException)
			{
				return null;
			}
			catch (SystemException)
			{
				return null;
			}
			string text;
			try
			{
				using (Stream stream = httpWebResponse.GetResponseStream())
				{
					byte[] array = ReadAllBytes(stream, 512);
					text = this.encoding.GetString(array);
				}
				httpWebResponse.Close();
				this.StoreCookies(httpWebResponse);
			}
			catch (WebException)
			{
				return null;
			}
			catch (SystemException)
			{
				return null;
			}
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			return text;
		}
		/// <summary>
		/// Buffers the whole body in memory and returns it as a MemoryStream positioned at 0, so
		/// the response is already closed when the caller reads. An empty body or any failure gives
		/// null; the caller owns the returned stream and should dispose it.
		/// </summary>
		public Stream GetStream(string url)
		{
			HttpWebResponse httpWebResponse;
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				this.PublishCookies(httpWebRequest);
				httpWebRequest.Method = "GET";
				if (this.referer != null)
				{
					httpWebRequest.Referer = this.referer;
				}
				if (this.acceptType != null)
				{
					httpWebRequest.Accept = this.acceptType;
				}
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
			}
			catch (WebException)
			{
				return null;
			}
			catch (SystemException)
			{
				return null;
			}
			byte[] array;
			try
			{
				using (Stream responseStream = httpWebResponse.GetResponseStream())
				{
					array = ReadAllBytes(responseStream, 512);
				}
				httpWebResponse.Close();
				this.StoreCookies(httpWebResponse);
			}
			catch (WebException)
			{
				return null;
			}
			catch (SystemException)
			{
				return null;
			}
			if (array.Length == 0)
			{
				return null;
			}
			return new MemoryStream(array);
		}
	}
}
