namespace TremulousMapDownloader
{
   public partial class ConflictsDialog
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      private System.Windows.Forms.Label foundLabel;
      private System.Windows.Forms.ListBox conflictsList;
      private System.Windows.Forms.Button resolveBtn;
      private System.Windows.Forms.Button cancelBtn;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.foundLabel = new System.Windows.Forms.Label();
         this.conflictsList = new System.Windows.Forms.ListBox();
         this.resolveBtn = new System.Windows.Forms.Button();
         this.cancelBtn = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // foundLabel
         // 
         this.foundLabel.AutoSize = true;
         this.foundLabel.Location = new System.Drawing.Point(12, 9);
         this.foundLabel.Name = "foundLabel";
         this.foundLabel.Size = new System.Drawing.Size(90, 13);
         this.foundLabel.TabIndex = 0;
         // 
         // conflictsList
         // 
         this.conflictsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.conflictsList.HorizontalScrollbar = true;
         this.conflictsList.Location = new System.Drawing.Point(12, 25);
         this.conflictsList.Name = "conflictsList";
         this.conflictsList.Size = new System.Drawing.Size(460, 186);
         this.conflictsList.TabIndex = 1;
         // 
         // resolveBtn
         // 
         this.resolveBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.resolveBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.resolveBtn.Location = new System.Drawing.Point(316, 226);
         this.resolveBtn.Name = "resolveBtn";
         this.resolveBtn.Size = new System.Drawing.Size(75, 23);
         this.resolveBtn.TabIndex = 2;
         this.resolveBtn.Text = "&Resolve...";
         this.resolveBtn.UseVisualStyleBackColor = true;
         // 
         // cancelBtn
         // 
         this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.cancelBtn.Location = new System.Drawing.Point(397, 226);
         this.cancelBtn.Name = "cancelBtn";
         this.cancelBtn.Size = new System.Drawing.Size(75, 23);
         this.cancelBtn.TabIndex = 3;
         this.cancelBtn.Text = "&Cancel";
         this.cancelBtn.UseVisualStyleBackColor = true;
         // 
         // ConflictsDialog
         // 
         this.AcceptButton = this.resolveBtn;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.cancelBtn;
         this.ClientSize = new System.Drawing.Size(484, 261);
         this.Controls.Add(this.foundLabel);
         this.Controls.Add(this.conflictsList);
         this.Controls.Add(this.resolveBtn);
         this.Controls.Add(this.cancelBtn);
         this.MinimizeBox = false;
         this.Name = "ConflictsDialog";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.Text = "Conflicts";
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
   }
}
