/*
 * Lists the given conflicts with the first one preselected, and after the dialog closes with OK
 * the caller reads the chosen one from SelectedConflict.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TremulousMapDownloader.Properties;

namespace TremulousMapDownloader
{
   public partial class ConflictsDialog : Form
   {
      public ConflictsDialog(List<PK3Conflict> conflicts)
      {
         InitializeComponent();

         foundLabel.Text = String.Format(Resources.ConflictsDialog_FoundLabel, conflicts.Count);
         conflictsList.Items.AddRange(conflicts.ToArray());
         // ListBox throws on index 0 when the list is empty, so Form1 opens this dialog only when
         // there are conflicts.
         conflictsList.SelectedIndex = 0;
      }

      public PK3Conflict SelectedConflict
      {
         get { return (PK3Conflict)conflictsList.SelectedItem; }
      }
   }
}
