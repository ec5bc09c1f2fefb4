/*
 * Carries a progress amount; EasyDownloader passes each written chunk's byte count.
 */
using System;

namespace TremulousMapDownloader
{
	public class ProgressChangedEventArgs : EventArgs
	{
		public ProgressChangedEventArgs (int newProgress)
		{
			NewProgress = newProgress;
		}

		public int NewProgress {set; get;}
	}
}
