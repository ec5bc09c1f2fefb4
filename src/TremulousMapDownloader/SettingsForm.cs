/*
 * Edits the saved list of Tremulous folders and which of them receives downloads, holding both in
 * the dialog until OK writes them to the settings, while Cancel saves nothing. The download folder
 * is kept as an index into pathsList, so adding, removing and choosing folders each refresh its
 * shown text through ShowDownloadPath. AskFolder is also used by Form1 for the first-run prompt.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using TremulousMapDownloader.Properties;

namespace TremulousMapDownloader
{
   public partial class SettingsForm : Form
   {
      // Index into pathsList of the folder that downloads go to; saved as TremulousPath.
      private int downloadPath;

      public SettingsForm()
      {
         InitializeComponent();

         foreach (string path in Settings.Default.TremulousPaths)
            pathsList.Items.Add(path);
         // A saved index past the end of the list, e.g. 0 with no folders, shows an empty download
         // folder instead of failing.
         downloadPath = Settings.Default.TremulousPath;
         ShowDownloadPath();
      }

      /// <summary>
      /// Asks for a folder, and returns null when the user cancels.
      /// </summary>
      internal static string AskFolder(IWin32Window owner, string description)
      {
         using (FolderBrowserDialog dialog = new FolderBrowserDialog())
         {
            dialog.Description = description;
            return dialog.ShowDialog(owner) == DialogResult.OK ? dialog.SelectedPath : null;
         }
      }

      private void ShowDownloadPath()
      {
         dlPathBox.Text = downloadPath < pathsList.Items.Count ? (string)pathsList.Items[downloadPath] : "";
      }

      private void addBtn_Click(object sender, EventArgs e)
      {
         string path = AskFolder(this, Resources.SettingsForm_SelectBasePath);
         if (path != null)
            pathsList.Items.Add(path);
         // Refreshed because an index that pointed past the end may now name a folder, e.g. index
         // 0 after adding to an empty list.
         ShowDownloadPath();
      }

      private void removeBtn_Click(object sender, EventArgs e)
      {
         int index = pathsList.SelectedIndex;
         if (index < 0)
            return;

         // E.g. with the download index at 2, removing 1 or 2 moves it to 1 and removing 3 leaves
         // it; at 0 it stays 0, now the next folder.
         pathsList.Items.RemoveAt(index);
         // The download folder stays the same folder, or the one before it where it was removed.
         if (index <= downloadPath && downloadPath > 0)
            downloadPath--;
         ShowDownloadPath();
      }

      private void downloadBtn_Click(object sender, EventArgs e)
      {
         if (pathsList.SelectedIndex < 0)
         {
            MessageBox.Show(this, Resources.SettingsForm_SelectDlPath, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }

         downloadPath = pathsList.SelectedIndex;
         ShowDownloadPath();
      }

      private void okBtn_Click(object sender, EventArgs e)
      {
         // A new collection replaces the saved one in the list's current order, so removed folders
         // are dropped.
         StringCollection paths = new StringCollection();
         foreach (string path in pathsList.Items)
            paths.Add(path);
         Settings.Default.TremulousPaths = paths;
         // Saved only as an index, so it refers to the order just saved.
         Settings.Default.TremulousPath = downloadPath;
         Settings.Default.Save();
      }
   }
}
