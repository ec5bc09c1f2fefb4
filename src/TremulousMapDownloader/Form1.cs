/*
 * Queues pk3 downloads entered as addresses and runs them one at a time on a single background
 * thread, sending each row's status to the UI thread with BeginInvoke. The queue, current and
 * working fields are shared by the two threads and are touched only under lock(queue). Finding
 * conflicts loads the pk3 archives of each existing configured folder; the user then picks one
 * conflict and which archives to delete, and confirms each delete. On first show with no saved
 * folder, the user is asked for one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TremulousMapDownloader.Properties;

namespace TremulousMapDownloader
{
   public partial class Form1 : Form
   {
      /// <summary>
      /// Downloads waiting to run; current is the one in progress and working tells whether a
      /// DownloadQueue thread is running.
      /// </summary>
      private readonly Queue<EasyDownloader> queue = new Queue<EasyDownloader>();
      private EasyDownloader current;
      private bool working;

      public Form1()
      {
         InitializeComponent();
      }

      private void Form1_Shown(object sender, EventArgs e)
      {
         // A cancelled folder dialog saves nothing, so the list stays empty and the same prompt
         // comes back the next time the form is first shown.
         if (Settings.Default.TremulousPaths.Count == 0)
         {
            string path = SettingsForm.AskFolder(this, Resources.Form1_SelectBasePath);
            if (path != null)
            {
               StringCollection paths = Settings.Default.TremulousPaths;
               paths.Add(path);
               Settings.Default.TremulousPaths = paths;
               Settings.Default.Save();
            }
         }
      }

      private void addBtn_Click(object sender, EventArgs e)
      {
         Uri url;
         // Text that is not an absolute URI is ignored without a message.
         if (!Uri.TryCreate(urlBox.Text.Trim(), UriKind.Absolute, out url))
            return;

         // The last path segment is the file name, e.g. an address whose path ends in /maps/x.pk3
         // gives x.pk3; Download derives the target file the same way.
         string name = Path.GetFileName(url.LocalPath);
         if (Program.PK3Exists(name))
         {
            MessageBox.Show(this, String.Format(Resources.Form1_AlreadyExists, name));
            return;
         }

         ListViewItem row = downloadsList.Items.Add(name);
         row.SubItems.Add(Resources.Form1_Queued);
         urlBox.Clear();

         // The row index goes in with the downloader, and its Id is later used as the list row by
         // SetStatus; nothing here removes rows, so an index stays valid.
         EasyDownloader downloader = new EasyDownloader(url, null, row.Index);
         downloader.UpdateDownloadSize = true;
         downloader.ProgressChanged += downloader_ProgressChanged;
         // The enqueue and the working check share the lock with DownloadQueue's exit, so a new
         // item is either taken by the running worker or starts a new thread, never both or
         // neither.
         lock (queue)
         {
            queue.Enqueue(downloader);
            if (!working)
            {
               working = true;
               // A background thread does not keep the process alive after the main form closes.
               Thread thread = new Thread(DownloadQueue);
               thread.IsBackground = true;
               thread.Start();
            }
         }
      }

      /// <summary>
      /// Runs off the UI thread, one download at a time, until the queue is empty.
      /// </summary>
      private void DownloadQueue()
      {
         while (true)
         {
            EasyDownloader downloader;
            lock (queue)
            {
               // Setting current under the lock lets cancelBtn_Click reach only the download
               // actually running; an empty queue clears working and ends the thread.
               current = downloader = queue.Count > 0 ? queue.Dequeue() : null;
               working = downloader != null;
               if (!working)
                  return;
            }
            // The transfer runs outside the lock so the UI can enqueue or cancel meanwhile; any
            // false result, including one from an exception, shows the failed text.
            SetStatus(downloader.Id, Download(downloader) ? Resources.Form1_Done : Resources.Downloader_DownloadFailed);
         }
      }

      /// <summary>
      /// Downloads into the download folder under the name that the address ends in. A failed or
      /// cancelled download leaves no file behind.
      /// </summary>
      internal static bool Download(EasyDownloader downloader)
      {
         string path = Program.GetPK3DownloadPath(Path.GetFileName(downloader.Url.LocalPath));
         try
         {
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
               downloader.WriterStream = stream;
               if (downloader.Download())
                  return true;
            }
            // Reached only when the transfer returned false; the using block has already closed
            // the stream, so the file can be deleted.
            File.Delete(path);
         }
         catch
         { }
         // Exceptions from opening the file, the transfer or the delete all end here as a failure.
         return false;
      }

      private void downloader_ProgressChanged(object sender, ProgressChangedEventArgs e)
      {
         // DownloadedBytes is counted after this event, so the new chunk is added here.
         EasyDownloader downloader = (EasyDownloader)sender;
         int bytes = downloader.DownloadedBytes + e.NewProgress;
         string status = String.Format(Resources.Form1_Progress, bytes);
         // The percentage appears only when the total size is known; the long cast keeps bytes *
         // 100 from overflowing int past about 21 MB, e.g. 49152 of 98304 bytes gives 50%.
         if (downloader.TotalSize > 0)
            status += String.Format(" ({0}%)", (long)bytes * 100 / downloader.TotalSize);
         SetStatus(downloader.Id, status);
      }

      private void SetStatus(int row, string status)
      {
         // Called from the download thread, so the change is posted to the UI thread without
         // waiting; SubItems[1] is the Status column.
         BeginInvoke((MethodInvoker)delegate { downloadsList.Items[row].SubItems[1].Text = status; });
      }

      private void cancelBtn_Click(object sender, EventArgs e)
      {
         // Holding the lock keeps current from changing between the null check and the cancel.
         lock (queue)
         {
            if (current != null)
               current.CancelDownload();
         }
      }

      /// <summary>
      /// Loads the pk3 files of each Tremulous folder and its base subfolder, where
      /// Program.GetPK3Path looks, and returns their conflicts.
      /// </summary>
      internal static List<PK3Conflict> FindConflicts()
      {
         List<string> names = new List<string>();
         foreach (string s in Settings.Default.TremulousPaths)
         {
            foreach (string dir in new string[] { s, s + @"\base" })
            {
               // Missing folders are skipped rather than failing the whole search.
               if (!Directory.Exists(dir))
                  continue;
               foreach (string file in Directory.GetFiles(dir, "*.pk3"))
               {
                  // GetPK3Path finds one archive for a name, so each name is loaded once.
                  string name = Path.GetFileName(file);
                  if (!names.Contains(name))
                     names.Add(name);
               }
            }
         }

         PK3FileSystem fileSystem = new PK3FileSystem();
         fileSystem.LoadPK3s(names);
         return fileSystem.LookForConflicts();
      }

      /// <summary>
      /// Deletes each archive that the actions name, once confirm agrees.
      /// </summary>
      internal static void ResolveConflict(PK3Conflict conflict, ActionSelectedEnum actions, Predicate<string> confirm)
      {
         // The flags are independent, so both archives can be deleted; the short-circuit asks
         // confirm only when that flag is set.
         if ((actions & ActionSelectedEnum.DeletePK0) != 0 && confirm(conflict.First.TopParent.Name))
            File.Delete(Program.GetPK3Path(conflict.First.TopParent.Name));
         if ((actions & ActionSelectedEnum.DeletePK1) != 0 && confirm(conflict.Second.TopParent.Name))
            File.Delete(Program.GetPK3Path(conflict.Second.TopParent.Name));
      }

      private void findConflictsBtn_Click(object sender, EventArgs e)
      {
         // The search runs synchronously on the UI thread.
         List<PK3Conflict> conflicts = FindConflicts();
         if (conflicts.Count == 0)
         {
            MessageBox.Show(this, Resources.Form1_NoConflictsFound, Resources.Form1_ConflictsFinder, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
         }

         using (ConflictsDialog conflictsDialog = new ConflictsDialog(conflicts))
         {
            // A null selection is still checked even though the dialog preselects the first item.
            if (conflictsDialog.ShowDialog(this) != DialogResult.OK || conflictsDialog.SelectedConflict == null)
               return;

            using (ResolveConflictDialog resolveDialog = new ResolveConflictDialog())
            {
               // Whatever SelectedActions holds after the dialog closes is applied;
               // ResolveConflict deletes nothing unless a delete flag is set.
               resolveDialog.ShowDialog(this);
               ResolveConflict(conflictsDialog.SelectedConflict, resolveDialog.SelectedActions, ConfirmDelete);
            }
         }
      }

      private bool ConfirmDelete(string pk3name)
      {
         return MessageBox.Show(this, String.Format(Resources.Form1_DeleteConfirmation, pk3name), Resources.Confirmation,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
      }

      private void settingsBtn_Click(object sender, EventArgs e)
      {
         // SettingsForm saves its own changes on OK, so nothing is read back here.
         using (SettingsForm settingsForm = new SettingsForm())
         {
            settingsForm.ShowDialog(this);
         }
      }
   }
}
