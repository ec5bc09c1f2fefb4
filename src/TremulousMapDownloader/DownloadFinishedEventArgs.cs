/*
 * Carries the CURLcode that a finished libcurl transfer returned; CURLE_OK marks success.
 */
using System;
using SeasideResearch.LibCurlNet;

namespace TremulousMapDownloader
{
	public class DownloadFinishedEventArgs : EventArgs
	{
		public DownloadFinishedEventArgs (CURLcode code)
		{
			RetCode = code;
		}

		public CURLcode RetCode { set; get; }
	}
}
