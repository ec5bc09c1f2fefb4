/*
 * Lets the user pick which of two conflicting pk3s to delete and exposes the choice as DeletePK0
 * and DeletePK1 flags in SelectedActions, which starts at None.
 */
using System;
using System.Windows.Forms;
using TremulousMapDownloader.Properties;

namespace TremulousMapDownloader
{
   public partial class ResolveConflictDialog : Form
   {
      public ResolveConflictDialog()
      {
         InitializeComponent();

         SelectedActions = ActionSelectedEnum.None;
      }

      private void CancelBtn_Click(object sender, EventArgs e)
      {
         this.Close();
      }

      public ActionSelectedEnum SelectedActions { get; set; }

      private void fixBtn_Click(object sender, EventArgs e)
      {
         // The both option sets both flags; with no option checked no flag is set and the error
         // below is shown.
         if (deletePK0RadioBtn.Checked || deleteBothRadio.Checked)
         {
            SelectedActions |= ActionSelectedEnum.DeletePK0;
         }

         if (deletePK1Radio.Checked || deleteBothRadio.Checked)
         {
            SelectedActions |= ActionSelectedEnum.DeletePK1;
         }

         if (SelectedActions == ActionSelectedEnum.None)
         {
            MessageBox.Show(Resources.ResolveConflictDialog_SelectAnAction, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }

         Close();
      }
   }
}
