/*
 * Locates pk3 archives under the configured Tremulous folders, loads each archive's entry names
 * into a tree of PK3File nodes, and finds file names that two archives share.
 * PK3FileSystem.LoadPK3s resolves each name through Program.GetPK3Path, reads it as a zip and
 * passes every entry name to PK3File.AddFile, which builds nested directory nodes from the '/'
 * separators. LookForConflicts then compares each pair of loaded trees with IntersectFiles.
 * IntersectFiles descends into same-named directories and emits a PK3Conflict for each shared name
 * not matched by the ignore patterns in settings. Main shows Form1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TremulousMapDownloader.Properties;
using System.Globalization;
using System.IO;
using Ionic.Zip;
using System.Text.RegularExpressions;

namespace TremulousMapDownloader
{
   static class Program
   {
      /// <summary>
      /// Return a fully qualified path for any pk3 name.
      /// </summary>
      public static string GetPK3Path(string pk3name)
      {
         // Folders are tried in list order, and within a folder the root is checked before its
         // base subfolder, so the first hit wins: a name present in both R and R\base of the first
         // folder resolves to R\name.
         foreach (string s in Settings.Default.TremulousPaths)
         {
            if (File.Exists(s + @"\" + pk3name))
               return s + @"\" + pk3name;
            else if (File.Exists(s + @"\base" + @"\" + pk3name))
               return s + @"\base" + @"\" + pk3name;
         }
         // Null when neither a configured folder nor its base subfolder holds the file.
         return null;
      }

      /// <summary>
      /// Same search as GetPK3Path, reporting only whether a match exists.
      /// </summary>
      public static bool PK3Exists(string pk3name)
      {
         foreach (string s in Settings.Default.TremulousPaths)
         {
            if (File.Exists(s + @"\" + pk3name))
               return true;
            else if (File.Exists(s + @"\base" + @"\" + pk3name))
               return true;
         }
         return false;
      }

      /// <summary>
      /// Return the path where a pk3 should be downloaded.
      /// </summary>
      public static string GetPK3DownloadPath(string pk3name)
      {
         try
         {
            // TremulousPath is an index into TremulousPaths; an out-of-range index or a missing
            // folder throws and lands in the catch below.
            string path = Settings.Default.TremulousPaths[Settings.Default.TremulousPath];

            foreach (string pdir in Directory.GetDirectories(path))
            {
               // The subfolder's whole name is compared, case-insensitively.
               string dir = Path.GetFileName(pdir).ToLower(CultureInfo.CurrentCulture);

               if (dir == "base")
               {
                  path = pdir;
                  break;
               }
            }
            // If no subfolder is named base, the file goes straight into the selected folder.
            return path + @"\" + pk3name;
         }
         catch
         {
            // On any failure the bare name is returned, which file APIs treat as relative to the
            // current directory.
            return pk3name;
         }
      }

      /// <summary>
      /// The main entry point for the application.
      /// </summary>
      [STAThread]
      static void Main()
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);

         Application.Run(new Form1());
      }
   }

   /// <summary>
   /// Records one file name that two archive trees share; First and Second are the directory nodes
   /// holding it, not necessarily the archive roots.
   /// </summary>
   public class PK3Conflict
   {
      public PK3File First { get; internal set; }
      public PK3File Second { get; internal set; }
      public string File { get; internal set; }

      public override string ToString()
      {
         // With nodes from IntersectFiles this reads like "x.bsp: on a.pk3/maps and b.pk3/maps".
         return File + ": on " + First.FullName + " and " + Second.FullName;
      }

      internal PK3Conflict(PK3File first, PK3File second, string file)
      {
         First = first;
         Second = second;
         File = file;
      }
   }

   /// <summary>
   /// Node in a tree mirroring a pk3's entries: the root is named after the archive, child nodes
   /// are directories, and files holds the plain names directly inside this node.
   /// </summary>
   public class PK3File
   {
      public string Name { get; private set; }

      public PK3File Parent { get; private set; }
      /// <summary>
      /// Walks Parent links up to the archive root; a node without a parent returns itself.
      /// </summary>
      public PK3File TopParent
      {
         get
         {
            PK3File pk = this;
            while (pk.Parent != null)
            {
               pk = pk.Parent;
            }
            return pk;
         }
      }
      /// <summary>
      /// Joins names from the root down with '/', with no leading slash: a node "maps" under root
      /// "a.pk3" gives "a.pk3/maps".
      /// </summary>
      public string FullName
      {
         get
         {
            PK3File pk = this;
            string fn = "";
            while (pk != null)
            {
               fn = pk.Name + fn;
               if (pk.Parent != null)
                  fn = "/" + fn;
               pk = pk.Parent;
            }
            return fn;
         }
      }

      /// <summary>
      /// Plain names without '/', unique within this node because AddFile checks HasFile first.
      /// </summary>
      private List<string> files = new List<string>();
      private List<PK3File> directories = new List<PK3File>();

      public PK3File(string name)
      {
         Name = name;
      }

      public bool HasFile(string fileName)
      {
         // Always return true if filename is null
         if (fileName == null)
            return true;

         // Only the first '/' is split here; the rest of the path is handled by recursing into the
         // child, one level per call.
         int p = fileName.IndexOf('/');
         if (p >= 0)
         {
            // This is not a file name but a directory name
            string dirName = fileName.Substring(0, p);
            PK3File child = GetDirectory(dirName);
            if (child != null)
               return child.HasFile(fileName.Substring(p + 1));
            else
            {
               return false;
            }
         }
         else
         {
            foreach (string s in files)
            {
               if (s == fileName)
                  return true;
            }
         }
         return false;
      }

      public void AddFile(string fileName)
      {
         if (String.IsNullOrEmpty(fileName))
            return;

         // Skipping known names keeps each files list free of duplicates, so IntersectFiles
         // reports a shared name once per pair of nodes.
         if (!HasFile(fileName))
         {
            int p = fileName.IndexOf('/');
            if (p >= 0)
            {
               string dirName = fileName.Substring(0, p);
               PK3File child = GetDirectory(dirName);
               // Intermediate directories are created on demand, so "maps/x.bsp" adds a "maps"
               // node holding "x.bsp"; a zip directory entry such as "maps/" creates the node and
               // then stops at the empty remainder.
               if (child == null)
               {
                  child = new PK3File(dirName);
                  AddDirectory(child);
               }
               child.AddFile(fileName.Substring(p + 1));
            }
            else if (fileName.Length > 0)
            {
               files.Add(fileName);
            }
         }
      }

      public string GetFileFullName(string file)
      {
         string fileName = file;
         if (!HasFile(file))
            return null;

         PK3File current = this;
         while (current != null)
         {
            // Every ancestor including this node is prefixed, so "x.bsp" in "maps" under "a.pk3"
            // becomes "a.pk3/maps/x.bsp".
            fileName = current.Name + "/" + fileName;
            current = current.Parent;
         }

         return fileName;
      }

      /// <summary>
      /// Compares two trees level by level: same-named subdirectories are recursed into first, then
      /// file names at this level are matched exactly, and each conflict records this node as First
      /// and the other as Second.
      /// </summary>
      public List<PK3Conflict> IntersectFiles(PK3File other)
      {
         List<PK3Conflict> confs = new List<PK3Conflict>();

         // Return empty list if other is nuul
         if (other == null)
            return confs;

         // iterate on children directories of this instance
         foreach (PK3File dir in directories)
         {
            // Look for the corresponding directory in the other file
            PK3File other_dir = other.GetDirectory(dir.Name);

            // If the other directory exist, get the difference
            if (other_dir != null)
            {
               confs.AddRange(dir.IntersectFiles(other_dir));
            }
         }

         // iterate on each file of this instance
         foreach (string file in files)
         {
            // compare it with file in other instance
            foreach (string file2 in other.files)
            {
               // A shared name counts unless it matches a pattern in ConflictDetectionIgnoreList.
               // An empty list reports every shared name.
               if (file == file2 &&
                   !ConflictFilenameCheck(file))
               {
                  confs.Add(new PK3Conflict(this, other, file));
               }
            }
         }

         return confs;
      }

      /// <summary>
      /// True means at least one ignore pattern matches, case-insensitively and anywhere in the
      /// name unless the pattern uses anchors, so IntersectFiles drops that name. Every pattern is
      /// compiled anew on each call.
      /// </summary>
      private static bool ConflictFilenameCheck(string filename)
      {
         foreach (string filter in Settings.Default.ConflictDetectionIgnoreList)
         {
            Regex regex = new Regex(filter, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (regex.IsMatch(filename))
               return true;
         }
         return false;
      }

      public PK3File GetDirectory(string dir)
      {
         if (dir != null)
         {
            foreach (PK3File dir1 in directories)
            {
               if (dir1.Name == dir)
                  return dir1;
            }
         }
         return null;
      }

      public void RemoveDirectory(PK3File dir)
      {
         // Only a direct child is detached; its Parent is cleared, so TopParent and FullName then
         // treat it as a root.
         if (dir != null && dir.Parent == this)
         {
            directories.Remove(dir);
            dir.Parent = null;
         }
      }

      public void AddDirectory(PK3File dir)
      {
         // A name already used by a sibling is ignored, which keeps directory names unique within
         // a node.
         if (dir != null && GetDirectory(dir.Name) == null)
         {
            directories.Add(dir);
            dir.Parent = this;
         }
      }

   }

   /// <summary>
   /// Holds the archive trees loaded so far; repeated LoadPK3s calls append to this list.
   /// </summary>
   class PK3FileSystem
   {
      private List<PK3File> pk3list = new List<PK3File>();

      public PK3FileSystem()
      {
      }

      public void LoadPK3s(List<string> names)
      {
         foreach (string pk in names)
         {
            // A failure for one name, such as a name GetPK3Path cannot find or an unreadable zip,
            // skips that archive and the loop moves on; a tree is added only after all its entries
            // are read.
            try
            {
               PK3File pk3file = new PK3File(pk);

               // Open the pk3 as a zip file
               using (ZipFile zip = ZipFile.Read(Program.GetPK3Path(pk3file.Name)))
               {
                  // iterate thru entries
                  foreach (ZipEntry e in zip)
                  {
                     pk3file.AddFile(e.FileName);
                  }
               }

               pk3list.Add(pk3file);
            }
            catch
            { }
         }
      }

      public List<PK3Conflict> LookForConflicts()
      {
         List<PK3Conflict> confs = new List<PK3Conflict>();

         for (int i = 0; i < pk3list.Count; ++i)
         {
            PK3File file1 = pk3list[i];
            // Starting j after i compares each unordered pair once, in load order: three archives
            // give the pairs (0,1), (0,2), (1,2).
            for (int j = (i + 1); j < pk3list.Count; ++j)
            {
               PK3File file2 = pk3list[j];
               confs.AddRange(file1.IntersectFiles(file2));
            }
         }
         return confs;
      }
   }
}
