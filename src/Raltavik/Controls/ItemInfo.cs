/*
 * Holds how one item is shown: its text, an image index, a normal and a focus color, and a bold
 * flag. Both equality operators and Equals compare the text, the image and the two colors, and
 * leave Bold out.
 */
using System;
using System.Drawing;

namespace Raltavik.Controls
{
	public struct ItemInfo
	{
		/// <summary>
		/// clr1 sets Color and clr2 sets ColorFocus; no argument is checked.
		/// </summary>
		public ItemInfo( string txt, int image, Color clr1, Color clr2, bool bolded )
		{
			clr = clr1;
			colorFocus = clr2;
			text = txt;
			this.image = image;
			bold = bolded;
		}

		public bool Bold
		{
			set{bold = value;}
			get{return bold;}
		}

		public Color Color
		{
			set{clr = value;}
			get{return clr;}
		}

		public int Image
		{
			set{image = value;}
			get{return image;}
		}

		public Color ColorFocus
		{
			set{colorFocus = value;}
			get{return colorFocus;}
		}

		public string Text
		{
			set{text = value;}
			get{return text;}
		}

		public static bool operator==( ItemInfo iiOne, ItemInfo iiOther )
		{
			// Text is compared by string equality, so equal contents match and two null texts also
			// match.
			if( iiOne.Color == iiOther.Color &&
				iiOne.Image == iiOther.Image &&
				iiOne.ColorFocus == iiOther.ColorFocus &&
				iiOne.Text == iiOther.Text )
				return true;

			return false;
		}

		public static bool operator!=( ItemInfo iiFirst, ItemInfo iiOther )
		{
			if( iiFirst.Color != iiOther.Color ||
				iiFirst.Image != iiOther.Image ||
				iiFirst.ColorFocus != iiOther.ColorFocus ||
				iiFirst.Text != iiOther.Text )
				return true;

			return false;
		}

		public override bool Equals( Object obj )
		{
			// Null or a value of another type gives false before the unboxing cast.
			if( !(obj is ItemInfo) )
				return false;

			ItemInfo iiOther = (ItemInfo) obj;

			if( iiOther.Color == Color &&
				iiOther.Image == Image &&
				iiOther.ColorFocus == ColorFocus &&
				iiOther.Text == Text)
				return true;

			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		private Color clr, colorFocus;
		private int image;
		private bool bold;
		private string text;
	}
}
