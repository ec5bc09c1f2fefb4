namespace TremulousMapDownloader
{
   public partial class Form1
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      private System.Windows.Forms.TextBox urlBox;
      private System.Windows.Forms.Button addBtn;
      private System.Windows.Forms.ListView downloadsList;
      private System.Windows.Forms.ColumnHeader fileColumn;
      private System.Windows.Forms.ColumnHeader statusColumn;
      private System.Windows.Forms.Button cancelBtn;
      private System.Windows.Forms.Button findConflictsBtn;
      private System.Windows.Forms.Button settingsBtn;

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
         this.urlBox = new System.Windows.Forms.TextBox();
         this.addBtn = new System.Windows.Forms.Button();
         this.downloadsList = new System.Windows.Forms.ListView();
         this.fileColumn = new System.Windows.Forms.ColumnHeader();
         this.statusColumn = new System.Windows.Forms.ColumnHeader();
         this.cancelBtn = new System.Windows.Forms.Button();
         this.findConflictsBtn = new System.Windows.Forms.Button();
         this.settingsBtn = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // urlBox
         // 
         this.urlBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.urlBox.Location = new System.Drawing.Point(12, 12);
         this.urlBox.Name = "urlBox";
         this.urlBox.Size = new System.Drawing.Size(379, 20);
         this.urlBox.TabIndex = 0;
         // 
         // addBtn
         // 
         this.addBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.addBtn.Location = new System.Drawing.Point(397, 10);
         this.addBtn.Name = "addBtn";
         this.addBtn.Size = new System.Drawing.Size(75, 23);
         this.addBtn.TabIndex = 1;
         this.addBtn.Text = "&Add";
         this.addBtn.UseVisualStyleBackColor = true;
         this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
         // 
         // downloadsList
         // 
         this.downloadsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.downloadsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileColumn,
            this.statusColumn});
         this.downloadsList.FullRowSelect = true;
         this.downloadsList.Location = new System.Drawing.Point(12, 39);
         this.downloadsList.Name = "downloadsList";
         this.downloadsList.Size = new System.Drawing.Size(460, 231);
         this.downloadsList.TabIndex = 2;
         this.downloadsList.UseCompatibleStateImageBehavior = false;
         this.downloadsList.View = System.Windows.Forms.View.Details;
         // 
         // fileColumn
         // 
         this.fileColumn.Text = "File";
         this.fileColumn.Width = 240;
         // 
         // statusColumn
         // 
         this.statusColumn.Text = "Status";
         this.statusColumn.Width = 200;
         // 
         // cancelBtn
         // 
         this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.cancelBtn.Location = new System.Drawing.Point(12, 276);
         this.cancelBtn.Name = "cancelBtn";
         this.cancelBtn.Size = new System.Drawing.Size(110, 23);
         this.cancelBtn.TabIndex = 3;
         this.cancelBtn.Text = "&Cancel download";
         this.cancelBtn.UseVisualStyleBackColor = true;
         this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
         // 
         // findConflictsBtn
         // 
         this.findConflictsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.findConflictsBtn.Location = new System.Drawing.Point(128, 276);
         this.findConflictsBtn.Name = "findConflictsBtn";
         this.findConflictsBtn.Size = new System.Drawing.Size(110, 23);
         this.findConflictsBtn.TabIndex = 4;
         this.findConflictsBtn.Text = "Find c&onflicts";
         this.findConflictsBtn.UseVisualStyleBackColor = true;
         this.findConflictsBtn.Click += new System.EventHandler(this.findConflictsBtn_Click);
         // 
         // settingsBtn
         // 
         this.settingsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.settingsBtn.Location = new System.Drawing.Point(397, 276);
         this.settingsBtn.Name = "settingsBtn";
         this.settingsBtn.Size = new System.Drawing.Size(75, 23);
         this.settingsBtn.TabIndex = 5;
         this.settingsBtn.Text = "&Settings...";
         this.settingsBtn.UseVisualStyleBackColor = true;
         this.settingsBtn.Click += new System.EventHandler(this.settingsBtn_Click);
         // 
         // Form1
         // 
         this.AcceptButton = this.addBtn;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(484, 311);
         this.Controls.Add(this.urlBox);
         this.Controls.Add(this.addBtn);
         this.Controls.Add(this.downloadsList);
         this.Controls.Add(this.cancelBtn);
         this.Controls.Add(this.findConflictsBtn);
         this.Controls.Add(this.settingsBtn);
         this.Name = "Form1";
         this.Text = "Tremulous Map Downloader";
         this.Shown += new System.EventHandler(this.Form1_Shown);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
   }
}
