/*
 * Checks the rules behind finding and comparing archives. It covers where Program finds or places
 * a .pk3 among the configured Tremulous folders, how PK3File matches paths and reports conflicts
 * against the ignore list, and which fields ItemInfo equality compares. The path tests build real
 * temp folders through Tremulous.UseFolders, which also writes Settings.Default, so each test
 * starts from its own folder list.
 */
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using Raltavik.Controls;
using TremulousMapDownloader;
using TremulousMapDownloader.Properties;
using Xunit;

namespace TremulousMapDownloader.Tests
{
	public class RuleTests
	{
		[Fact]
		public void GetPK3PathTakesFoldersInOrderAndEachRootBeforeItsBase()
		{
			string[] folders = Tremulous.UseFolders(2, 0);
			// Folder 0 holds a.pk3 only under base, while folder 1 holds it at its root, so the
			// a.pk3 result shows that an earlier folder wins over a later one; b.pk3 sits both at
			// folder 1's root and in its base, and the root copy is returned.
			File.WriteAllText(Path.Combine(folders[0], "base", "a.pk3"), "");
			File.WriteAllText(Path.Combine(folders[1], "a.pk3"), "");
			File.WriteAllText(Path.Combine(folders[1], "b.pk3"), "");
			File.WriteAllText(Path.Combine(folders[1], "base", "b.pk3"), "");

			Assert.Equal(folders[0] + @"\base\a.pk3", Program.GetPK3Path("a.pk3"));
			Assert.Equal(folders[1] + @"\b.pk3", Program.GetPK3Path("b.pk3"));
			Assert.Null(Program.GetPK3Path("c.pk3"));
			Assert.False(Program.PK3Exists("c.pk3"));
		}

		[Fact]
		public void GetPK3DownloadPathFallsBackToTheRootThenToTheBareName()
		{
			string[] folders = Tremulous.UseFolders(1, 0);
			// With base gone, the download path drops to the folder root.
			Directory.Delete(Path.Combine(folders[0], "base"));
			Assert.Equal(folders[0] + @"\c.pk3", Program.GetPK3DownloadPath("c.pk3"));

			// Index 1 names no folder in a one-folder list, so only the bare file name comes back.
			Settings.Default.TremulousPath = 1;
			Assert.Equal("c.pk3", Program.GetPK3DownloadPath("c.pk3"));
		}

		[Fact]
		public void PK3FileFindsFilesByTheirWholeCaseSensitivePath()
		{
			PK3File pk3 = new PK3File("a.pk3");
			// A directory entry with a trailing slash is added before the file inside it.
			pk3.AddFile("maps/");
			pk3.AddFile("maps/x.bsp");

			Assert.True(pk3.HasFile("maps/x.bsp"));
			Assert.False(pk3.HasFile("Maps/x.bsp"));
			Assert.False(pk3.HasFile("x.bsp"));
			Assert.False(pk3.HasFile("maps/y.bsp"));
			Assert.Equal("a.pk3/maps", pk3.GetDirectory("maps").FullName);
		}

		[Fact]
		public void IntersectFilesReportsSharedPathsOnceUnlessTheListIgnoresTheName()
		{
			PK3File a = new PK3File("a.pk3"), b = new PK3File("b.pk3");
			// The repeated maps/x.bsp must still give one conflict, and t.jpg sits under different
			// directories in a and b, so it never counts as shared.
			foreach (string file in new string[] { "maps/x.bsp", "maps/x.bsp", "maps/readme.txt", "textures/t.jpg" })
				a.AddFile(file);
			foreach (string file in new string[] { "maps/x.bsp", "maps/readme.txt", "other/t.jpg" })
				b.AddFile(file);

			StringCollection list = Settings.Default.ConflictDetectionIgnoreList;
			try
			{
				// The regex drops readme.txt, leaving x.bsp as the only conflict; File holds the
				// bare name, not the path.
				Settings.Default.ConflictDetectionIgnoreList = new StringCollection { @"\.txt$" };
				PK3Conflict conflict = Assert.Single(a.IntersectFiles(b));
				Assert.Equal("x.bsp", conflict.File);
				Assert.Same(a, conflict.First.TopParent);
			}
			finally
			{
				// Settings.Default is shared by every test, so the old list is put back even when
				// an assertion fails.
				Settings.Default.ConflictDetectionIgnoreList = list;
			}
			// With the saved list back, both x.bsp and readme.txt are reported.
			Assert.Equal(2, a.IntersectFiles(b).Count);
		}

		[Fact]
		public void ItemInfoEqualityIgnoresBoldOnly()
		{
			// The last argument is the bold flag; only it differs between item and notBold.
			ItemInfo item = new ItemInfo("map", 1, Color.Red, Color.Blue, true);
			ItemInfo notBold = new ItemInfo("map", 1, Color.Red, Color.Blue, false);
			ItemInfo other = new ItemInfo("map2", 1, Color.Red, Color.Blue, true);

			Assert.True(item == notBold && item.Equals(notBold) && !(item != notBold));
			Assert.True(item != other && !item.Equals(other) && !(item == other));
		}
	}
}
