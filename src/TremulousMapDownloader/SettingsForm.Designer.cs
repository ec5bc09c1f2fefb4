namespace TremulousMapDownloader
{
   public partial class SettingsForm
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      private System.Windows.Forms.Label pathsLabel;
      private System.Windows.Forms.ListBox pathsList;
      private System.Windows.Forms.Button addBtn;
      private System.Windows.Forms.Button removeBtn;
      private System.Windows.Forms.Button downloadBtn;
      private System.Windows.Forms.Label dlPathLabel;
      private System.Windows.Forms.TextBox dlPathBox;
      private System.Windows.Forms.Button okBtn;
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
         this.pathsLabel = new System.Windows.Forms.Label();
         this.pathsList = new System.Windows.Forms.ListBox();
         this.addBtn = new System.Windows.Forms.Button();
         this.removeBtn = new System.Windows.Forms.Button();
         this.downloadBtn = new System.Windows.Forms.Button();
         this.dlPathLabel = new System.Windows.Forms.Label();
         this.dlPathBox = new System.Windows.Forms.TextBox();
         this.okBtn = new System.Windows.Forms.Button();
         this.cancelBtn = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // pathsLabel
         // 
         this.pathsLabel.AutoSize = true;
         this.pathsLabel.Location = new System.Drawing.Point(12, 9);
         this.pathsLabel.Name = "pathsLabel";
         this.pathsLabel.Size = new System.Drawing.Size(95, 13);
         this.pathsLabel.TabIndex = 0;
         this.pathsLabel.Text = "Tremulous folders:";
         // 
         // pathsList
         // 
         this.pathsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.pathsList.HorizontalScrollbar = true;
         this.pathsList.Location = new System.Drawing.Point(12, 25);
         this.pathsList.Name = "pathsList";
         this.pathsList.Size = new System.Drawing.Size(259, 160);
         this.pathsList.TabIndex = 1;
         // 
         // addBtn
         // 
         this.addBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.addBtn.Location = new System.Drawing.Point(277, 25);
         this.addBtn.Name = "addBtn";
         this.addBtn.Size = new System.Drawing.Size(95, 23);
         this.addBtn.TabIndex = 2;
         this.addBtn.Text = "&Add...";
         this.addBtn.UseVisualStyleBackColor = true;
         this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
         // 
         // removeBtn
         // 
         this.removeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.removeBtn.Location = new System.Drawing.Point(277, 54);
         this.removeBtn.Name = "removeBtn";
         this.removeBtn.Size = new System.Drawing.Size(95, 23);
         this.removeBtn.TabIndex = 3;
         this.removeBtn.Text = "&Remove";
         this.removeBtn.UseVisualStyleBackColor = true;
         this.removeBtn.Click += new System.EventHandler(this.removeBtn_Click);
         // 
         // downloadBtn
         // 
         this.downloadBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.downloadBtn.Location = new System.Drawing.Point(277, 83);
         this.downloadBtn.Name = "downloadBtn";
         this.downloadBtn.Size = new System.Drawing.Size(95, 23);
         this.downloadBtn.TabIndex = 4;
         this.downloadBtn.Text = "&Download here";
         this.downloadBtn.UseVisualStyleBackColor = true;
         this.downloadBtn.Click += new System.EventHandler(this.downloadBtn_Click);
         // 
         // dlPathLabel
         // 
         this.dlPathLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.dlPathLabel.AutoSize = true;
         this.dlPathLabel.Location = new System.Drawing.Point(12, 191);
         this.dlPathLabel.Name = "dlPathLabel";
         this.dlPathLabel.Size = new System.Drawing.Size(88, 13);
         this.dlPathLabel.TabIndex = 5;
         this.dlPathLabel.Text = "Download folder:";
         // 
         // dlPathBox
         // 
         this.dlPathBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.dlPathBox.Location = new System.Drawing.Point(12, 207);
         this.dlPathBox.Name = "dlPathBox";
         this.dlPathBox.ReadOnly = true;
         this.dlPathBox.Size = new System.Drawing.Size(360, 20);
         this.dlPathBox.TabIndex = 6;
         // 
         // okBtn
         // 
         this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.okBtn.Location = new System.Drawing.Point(216, 233);
         this.okBtn.Name = "okBtn";
         this.okBtn.Size = new System.Drawing.Size(75, 23);
         this.okBtn.TabIndex = 7;
         this.okBtn.Text = "OK";
         this.okBtn.UseVisualStyleBackColor = true;
         this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
         // 
         // cancelBtn
         // 
         this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.cancelBtn.Location = new System.Drawing.Point(297, 233);
         this.cancelBtn.Name = "cancelBtn";
         this.cancelBtn.Size = new System.Drawing.Size(75, 23);
         this.cancelBtn.TabIndex = 8;
         this.cancelBtn.Text = "Cancel";
         this.cancelBtn.UseVisualStyleBackColor = true;
         // 
         // SettingsForm
         // 
         this.AcceptButton = this.okBtn;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.cancelBtn;
         this.ClientSize = new System.Drawing.Size(384, 268);
         this.Controls.Add(this.pathsLabel);
         this.Controls.Add(this.pathsList);
         this.Controls.Add(this.addBtn);
         this.Controls.Add(this.removeBtn);
         this.Controls.Add(this.downloadBtn);
         this.Controls.Add(this.dlPathLabel);
         this.Controls.Add(this.dlPathBox);
         this.Controls.Add(this.okBtn);
         this.Controls.Add(this.cancelBtn);
         this.MinimizeBox = false;
         this.Name = "SettingsForm";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.Text = "Settings";
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
   }
}
