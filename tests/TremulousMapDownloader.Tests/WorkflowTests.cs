/*
 * Drives the download and conflict workflows end to end against real files and a local HTTP
 * server. Tremulous makes throwaway game folders and zip archives and points Settings.Default at
 * them. MapServer serves a fixed pseudo-random map over loopback, so downloads can be compared
 * byte for byte. The tests then call Form1.Download, EasyDownloader range requests,
 * Form1.FindConflicts, Form1.ResolveConflict and Program.GetPK3DownloadPath, and read the results
 * back from disk.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Ionic.Zip;
using SeasideResearch.LibCurlNet;
using TremulousMapDownloader;
using TremulousMapDownloader.Properties;
using Xunit;

// Every test sets the shared Settings.Default, so none run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TremulousMapDownloader.Tests
{
	static class Tremulous
	{
		/// <summary>
		/// Makes Tremulous folders, each with a base subfolder, and sets them in the settings.
		/// </summary>
		public static string[] UseFolders(int count, int downloadPath)
		{
			StringCollection paths = new StringCollection();
			for (int i = 0; i < count; i++)
			{
				// A random name under the temp folder gives each call fresh, empty folders, so
				// files from earlier tests never show up.
				string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				Directory.CreateDirectory(Path.Combine(path, "base"));
				paths.Add(path);
			}
			Settings.Default.TremulousPaths = paths;
			// downloadPath is stored as an index into the list just set, choosing which folder
			// takes downloads.
			Settings.Default.TremulousPath = downloadPath;
			string[] result = new string[count];
			paths.CopyTo(result, 0);
			return result;
		}

		public static void WritePK3(string path, params string[] entries)
		{
			using (ZipFile zip = new ZipFile())
			{
				foreach (string entry in entries)
					zip.AddEntry(entry, entry);
				zip.Save(path);
			}
		}
	}

	/// <summary>
	/// Serves one map at /map.pk3 on 127.0.0.1, honouring a Range header; any other path is 404.
	/// </summary>
	sealed class MapServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		public readonly byte[] Map = new byte[100000];
		public readonly string Url;

		public MapServer()
		{
			// A fixed seed fills the same 100000 bytes on every run.
			new Random(7).NextBytes(Map);
			Url = "http://127.0.0.1:" + FreePort() + "/";
			listener.Prefixes.Add(Url);
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public static int FreePort()
		{
			// Port 0 lets the system pick an unused port, which is released right away; nothing
			// listens there afterwards, so a request to it is refused.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		private void Serve()
		{
			try
			{
				while (true)
				{
					// GetContext blocks until a request arrives and throws once the listener is
					// closed, which ends the loop through the catch below.
					HttpListenerContext context = listener.GetContext();
					HttpListenerResponse response = context.Response;
					if (context.Request.Url.AbsolutePath != "/map.pk3")
						response.StatusCode = 404;
					else
					{
						int begin = 0, end = Map.Length - 1;
						string range = context.Request.Headers["Range"];
						if (range != null)
						{
							// For bytes=10-19, begin is 10 and end is 19, giving 10 bytes; an
							// empty part after the dash, as in bytes=10-, keeps end at the last
							// byte. Without a Range header the whole map is sent with status 200.
							string[] ends = range.Substring("bytes=".Length).Split('-');
							begin = int.Parse(ends[0]);
							if (ends[1].Length > 0)
								end = int.Parse(ends[1]);
							response.StatusCode = 206;
						}
						response.ContentLength64 = end - begin + 1;
						response.OutputStream.Write(Map, begin, end - begin + 1);
					}
					response.Close();
				}
			}
			catch (Exception)
			{
				// The listener was closed.
			}
		}

		public void Dispose()
		{
			listener.Close();
		}
	}

	public class WorkflowTests
	{
		[Fact]
		public void MainWindowStartsWithNoTremulousFolderSet()
		{
			// Form1 asks for a folder when the list is empty, so it must not read as null.
			Assert.Empty(new Settings().TremulousPaths);
			using (Form1 form = new Form1())
			{
				Assert.Equal("Tremulous Map Downloader", form.Text);
			}
		}

		[Fact]
		public void DownloadLandsInTheBaseFolderByteForByte()
		{
			string[] folders = Tremulous.UseFolders(1, 0);
			using (MapServer server = new MapServer())
			{
				EasyDownloader downloader = new EasyDownloader(new Uri(server.Url + "map.pk3"));
				// UpdateDownloadSize is set so that TotalSize is filled in and can be checked
				// against the map length.
				downloader.UpdateDownloadSize = true;

				Assert.True(Form1.Download(downloader));
				Assert.Equal(server.Map, File.ReadAllBytes(Path.Combine(folders[0], "base", "map.pk3")));
				Assert.Equal(server.Map.Length, downloader.TotalSize);
			}
		}

		[Fact]
		public void FailedDownloadReturnsFalseWithACodeAndLeavesNoFile()
		{
			string[] folders = Tremulous.UseFolders(1, 0);
			using (MapServer server = new MapServer())
			{
				// One URL gets a 404 from the server and the other a port with no listener,
				// covering both an HTTP error and a connection failure.
				foreach (string url in new string[] { server.Url + "missing.pk3", "http://127.0.0.1:" + MapServer.FreePort() + "/map.pk3" })
				{
					EasyDownloader downloader = new EasyDownloader(new Uri(url));
					CURLcode code = CURLcode.CURLE_OK;
					downloader.DownloadFinished += (sender, e) => code = e.RetCode;

					Assert.False(Form1.Download(downloader));
					Assert.NotEqual(CURLcode.CURLE_OK, code);
				}
				// Neither failure may leave a partial map.pk3 behind.
				Assert.Empty(Directory.GetFiles(Path.Combine(folders[0], "base")));
			}
		}

		[Fact]
		public void DownloadRangeFetchesLengthBytesFromBegin()
		{
			using (MapServer server = new MapServer())
			{
				foreach (int length in new int[] { 1, 20 })
				{
					// A MemoryStream writer keeps the bytes in memory instead of a Tremulous
					// folder.
					EasyDownloader downloader = new EasyDownloader(new Uri(server.Url + "map.pk3"), new MemoryStream());
					// Length 1 must give only byte 10, and length 20 must give bytes 10 through 29
					// of the map.
					downloader.SetDownloadRange(10, length);

					Assert.True(downloader.Download());
					byte[] expected = new byte[length];
					Array.Copy(server.Map, 10, expected, 0, length);
					Assert.Equal(expected, ((MemoryStream)downloader.WriterStream).ToArray());
				}
			}
		}

		[Fact]
		public void ConflictIsFoundAndTheChosenArchiveDeleted()
		{
			string[] folders = Tremulous.UseFolders(1, 0);
			// a.pk3 sits at the folder root and b.pk3 in base, so the search spans both levels.
			string first = Path.Combine(folders[0], "a.pk3"), second = Path.Combine(folders[0], "base", "b.pk3");
			Tremulous.WritePK3(first, "maps/x.bsp", "maps/a.bsp");
			Tremulous.WritePK3(second, "maps/x.bsp", "x.bsp");
			// Only maps/x.bsp is shared: the bare x.bsp in b.pk3 and textures/x.bsp in c.pk3 have
			// the same name under other directories.
			Tremulous.WritePK3(Path.Combine(folders[0], "base", "c.pk3"), "maps/c.bsp", "textures/x.bsp");

			PK3Conflict conflict = Assert.Single(Form1.FindConflicts());
			Assert.Equal("x.bsp: on a.pk3/maps and b.pk3/maps", conflict.ToString());
			// The search leaves no archive open.
			File.Open(first, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();

			// When the callback returns false nothing is deleted; returning true lets DeletePK1
			// remove the second archive while the first stays.
			Form1.ResolveConflict(conflict, ActionSelectedEnum.DeletePK0, name => false);
			Assert.True(File.Exists(first));
			Form1.ResolveConflict(conflict, ActionSelectedEnum.DeletePK1, name => true);
			Assert.True(File.Exists(first));
			Assert.False(File.Exists(second));
		}

		[Fact]
		public void SecondFolderChosenTakesDownloadsAndBothAreSearched()
		{
			// Folder index 1 is chosen for downloads.
			string[] folders = Tremulous.UseFolders(2, 1);
			Tremulous.WritePK3(Path.Combine(folders[0], "base", "a.pk3"), "maps/x.bsp");
			Tremulous.WritePK3(Path.Combine(folders[1], "base", "b.pk3"), "maps/x.bsp");

			Assert.Equal(Path.Combine(folders[1], "base", "c.pk3"), Program.GetPK3DownloadPath("c.pk3").Replace('\\', '/'));
			// The only conflict spans archives in different Tremulous folders, so it is found only
			// if both folders are searched.
			Assert.Single(Form1.FindConflicts());
		}
	}
}
