// Stand-in for libcurl.NET (SeasideResearch.LibCurlNet), which no package registry serves. It holds
// only the members that EasyDownloader calls and does the transfer through the framework's
// WebRequest.
using System;
using System.IO;
using System.Net;

namespace SeasideResearch.LibCurlNet
{
	public enum CURLoption
	{
		CURLOPT_URL,
		CURLOPT_WRITEFUNCTION,
		CURLOPT_CONNECTTIMEOUT,
		CURLOPT_PROGRESSFUNCTION,
		CURLOPT_RANGE,
		CURLOPT_NOPROGRESS,
	}

	public enum CURLcode
	{
		/// <summary>
		/// Only CURLE_OK has libcurl's numeric value; the other codes here are numbered in
		/// sequence, unlike libcurl's.
		/// </summary>
		CURLE_OK = 0,
		CURLE_COULDNT_RESOLVE_HOST,
		CURLE_COULDNT_CONNECT,
		CURLE_HTTP_RETURNED_ERROR,
		CURLE_OPERATION_TIMEOUTED,
		CURLE_RECV_ERROR,
		CURLE_WRITE_ERROR,
		CURLE_ABORTED_BY_CALLBACK,
	}

	public class Easy
	{
		public delegate int WriteFunction (byte[] buf, int size, int nmemb, Object extraData);

		public delegate int ProgressFunction (Object extraData, double dlTotal, double dlNow, double ulTotal, double ulNow);

		public void SetOpt (CURLoption option, Object value)
		{
			switch (option)
			{
				case CURLoption.CURLOPT_URL: m_url = (string) value; break;
				case CURLoption.CURLOPT_WRITEFUNCTION: m_write = (WriteFunction) value; break;
				case CURLoption.CURLOPT_CONNECTTIMEOUT: m_connectTimeout = (int) value; break;
				case CURLoption.CURLOPT_PROGRESSFUNCTION: m_progress = (ProgressFunction) value; break;
				case CURLoption.CURLOPT_RANGE: m_range = (string) value; break;
				case CURLoption.CURLOPT_NOPROGRESS: m_noProgress = (bool) value; break;
			}
		}

		public CURLcode Perform ()
		{
			try
			{
				WebRequest request = WebRequest.Create (m_url);
				if (m_connectTimeout > 0)
					request.Timeout = m_connectTimeout * 1000;

				// A range is "begin-end", or "begin-" for the rest of the file.
				HttpWebRequest http = request as HttpWebRequest;
				if (http != null && m_range != null)
				{
					string[] ends = m_range.Split ('-');
					if (ends[1].Length == 0)
						http.AddRange (long.Parse (ends[0]));
					else
						http.AddRange (long.Parse (ends[0]), long.Parse (ends[1]));
				}

				using (WebResponse response = request.GetResponse ())
				using (Stream stream = response.GetResponseStream ())
				{
					double total = Math.Max (response.ContentLength, 0);
					double now = 0;
					byte[] buffer = new byte[16384];
					int read;
					while ((read = stream.Read (buffer, 0, buffer.Length)) > 0)
					{
						if (!m_noProgress && m_progress != null && m_progress (null, total, now, 0, 0) != 0)
							return CURLcode.CURLE_ABORTED_BY_CALLBACK;

						byte[] chunk = new byte[read];
						Array.Copy (buffer, chunk, read);
						if (m_write (chunk, 1, read, null) != read)
							return CURLcode.CURLE_WRITE_ERROR;
						now += read;
					}
				}
				return CURLcode.CURLE_OK;
			}
			catch (WebException e)
			{
				switch (e.Status)
				{
					case WebExceptionStatus.NameResolutionFailure: return CURLcode.CURLE_COULDNT_RESOLVE_HOST;
					// libcurl returns CURLE_HTTP_RETURNED_ERROR only when CURLOPT_FAILONERROR is
					// set and otherwise gives CURLE_OK for an error status; this stub returns it
					// for any protocol error.
					case WebExceptionStatus.ProtocolError: return CURLcode.CURLE_HTTP_RETURNED_ERROR;
					case WebExceptionStatus.Timeout: return CURLcode.CURLE_OPERATION_TIMEOUTED;
					default: return CURLcode.CURLE_COULDNT_CONNECT;
				}
			}
			catch (IOException)
			{
				return CURLcode.CURLE_RECV_ERROR;
			}
		}

		public void Cleanup ()
		{
			m_write = null;
			m_progress = null;
		}

		private string m_url, m_range;
		private int m_connectTimeout;
		// As in libcurl, the progress function runs only once CURLOPT_NOPROGRESS is set to false.
		private bool m_noProgress = true;
		private WriteFunction m_write;
		private ProgressFunction m_progress;
	}
}
