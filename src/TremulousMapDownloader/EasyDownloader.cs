using System;
using System.Linq;
using System.Globalization;
using System.IO;

using SeasideResearch.LibCurlNet;
using Ionic.Zip;

namespace TremulousMapDownloader
{
	/// <summary>
	/// Each Download call consumes the prepared handle, so options must be set again before the
	/// next one.
	/// </summary>
	public class EasyDownloader
	{
		/*
		 * Public Interface
		 */

		/* Constructors */

		public EasyDownloader (Uri url)
		{
			Url = url;
			WriterStream = null;
			Id = 0;
			UpdateDownloadSize = false;

		}

		public EasyDownloader (Uri url, Stream stream)
		{
			Url = url;
			WriterStream = stream;
			Id = 0;
			UpdateDownloadSize = false;
		}

		public EasyDownloader (Uri url, Stream stream, Int32 id)
		{
			Url = url;
			WriterStream = stream;
			Id = id;
			UpdateDownloadSize = false;
		}

		/* Public Methods */

		public void CancelDownload()
		{
			m_cancelPending = true;
		}

		public void SetDownloadRange(Int32 begin, Int32 len)
		{
			// PrepareDownload initializes the Easy handle if it wasn't already initialized.
			if (!m_prepared)
				PrepareDownload();

			// Setting the range requires a prepared handle, otherwise PrepareDownload would
			// replace it and drop the range.
			m_easy.SetOpt(CURLoption.CURLOPT_RANGE, getRangeString(begin, len + begin - 1));

			DownloadBeginByte = begin;
			DownloadByteCount = len;
		}

		public Boolean Download()
		{
			// PrepareDownload initializes the Easy handle if it wasn't already initialized.
			if (!m_prepared)
				PrepareDownload();

			/* Open-up a stream to download the package to. */
			if (WriterStream == null || !WriterStream.CanWrite)
				WriterStream = new MemoryStream();

			/* Perform Download */
			CURLcode code = m_easy.Perform();

			/* Finalize */
			m_easy.Cleanup();
			// Cleanup invalidates the handle; clearing the flags makes the next call build a fresh
			// one and lets it run after a cancelled download.
			m_prepared = false;
			m_cancelPending = false;

			// Raised before returning, so handlers run on the downloading thread.
			if (DownloadFinished != null)
				DownloadFinished(this, new DownloadFinishedEventArgs (code));

			return (code == CURLcode.CURLE_OK);
		}

		/*
		 * Private Interface
		 */

		void PrepareDownload ()
		{
			if (!m_prepared)
			{
				// The connect timeout of two seconds limits only connection setup, not the
				// transfer.
				m_easy = new Easy ();

				// URL
				m_easy.SetOpt (CURLoption.CURLOPT_URL, Url.ToString());

				// Write Callback
				m_easy.SetOpt (CURLoption.CURLOPT_WRITEFUNCTION, new Easy.WriteFunction (writeCallback));

				// Connection timeout in seconds
				m_easy.SetOpt (CURLoption.CURLOPT_CONNECTTIMEOUT, 2);

				if (UpdateDownloadSize)
				{
					m_easy.SetOpt (CURLoption.CURLOPT_NOPROGRESS, false);
					m_easy.SetOpt (CURLoption.CURLOPT_PROGRESSFUNCTION, new Easy.ProgressFunction (progressCallback));
				}

				m_prepared = true;
				// The count restarts at every preparation; TotalSize is kept unless size tracking
				// is on.
				DownloadedBytes = 0;
				if (UpdateDownloadSize)
					TotalSize = 0;
			}
		}

		/// <param name="data">The data from the response stream</param>
		/// <param name="size">Sice of each chunk</param>
		/// <param name="nmemb">Number of chunks</param>
		/// <param name="extraData">Extra data passed in by the user</param>
		int writeCallback (byte[] data, int size, int nmemb, Object extraData)
		{
			// Returning a count other than size*nmemb makes libcurl abort, so Download returns
			// false.
			if (!m_cancelPending)
			{
				/* Write data to outgoingStream */
				WriterStream.Write (data, 0, size * nmemb);

				if (DataReceived != null)
					DataReceived (this, new DataReceivedEventArgs (data));

				if (ProgressChanged != null)
					ProgressChanged (this, new ProgressChangedEventArgs (size * nmemb));

				DownloadedBytes +=size*nmemb;
				return (size*nmemb);
			}
			else
				return -1;
		}

		int progressCallback (Object data, double dlmax, double dlnow, double ulmax, double ulnow)
		{
			// Update the total downloadsize every round.
			if (UpdateDownloadSize)
				TotalSize = (int) dlmax;

			// Zero lets the transfer continue; a nonzero value would abort it.
			return 0;
		}

		static String getRangeString(Int32 begin, Int32 end)
		{
			String range = begin.ToString (CultureInfo.InvariantCulture) + "-";
			// The end is inclusive, and an end below begin leaves the range open: (100, 99) gives
			// "100-", (0, 499) gives "0-499".
			if (end >= begin)
				range += end.ToString (CultureInfo.InvariantCulture);
			return range;
		}

		public event EventHandler<DownloadFinishedEventArgs> DownloadFinished;
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
		public event EventHandler<DataReceivedEventArgs> DataReceived;

		/*
		 * Properties
		 */

		public Int32 Id { get; set; }

		public Uri Url { get; set; }

		public Stream WriterStream { get; set; }

		public Int32 DownloadBeginByte { get; private set; }

		public Int32 DownloadByteCount { get; private set; }

		public Boolean UpdateDownloadSize { get; set; }

		/* Read Only */
		public Int32 DownloadedBytes { get; private set; }

		public Int32 TotalSize { get; set; }

		/*
		 * Private Members
		 */
		private Easy m_easy;
		private Boolean m_prepared;
		private Boolean m_cancelPending;

	}
}
