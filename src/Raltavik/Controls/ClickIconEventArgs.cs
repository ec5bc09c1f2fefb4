/*
 * Carries the index of a clicked icon as event data.
 */
using System;

namespace Raltavik.Controls
{
	public class ClickIconEventArgs : EventArgs
	{
		public ClickIconEventArgs (int index)
		{
			Index = index;
		}

		public int Index { set; get; }
	}
}
