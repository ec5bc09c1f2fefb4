/*
 * Carries one byte array as event data; the array is stored, not copied.
 */
using System;

namespace TremulousMapDownloader
{
	public class DataReceivedEventArgs : EventArgs
	{
		public DataReceivedEventArgs (byte[] data)
		{
			Data = data;
		}

		public byte[] Data {set; get;}
	}
}
