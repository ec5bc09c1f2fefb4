namespace TremulousMapDownloader
{
   public partial class ResolveConflictDialog
	{
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.Button fixBtn;
      private System.Windows.Forms.Button CancelBtn;
      private System.Windows.Forms.RadioButton deletePK0RadioBtn;
      private System.Windows.Forms.RadioButton deletePK1Radio;
      private System.Windows.Forms.RadioButton deleteBothRadio;
      private System.Windows.Forms.GroupBox groupBox1;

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
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.fixBtn = new System.Windows.Forms.Button();
         this.CancelBtn = new System.Windows.Forms.Button();
         this.deletePK0RadioBtn = new System.Windows.Forms.RadioButton();
         this.deletePK1Radio = new System.Windows.Forms.RadioButton();
         this.deleteBothRadio = new System.Windows.Forms.RadioButton();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.tableLayoutPanel1.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.SuspendLayout();
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.ColumnCount = 5;
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutPanel1.Controls.Add(this.fixBtn, 1, 7);
         this.tableLayoutPanel1.Controls.Add(this.CancelBtn, 3, 7);
         this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 1);
         this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 9;
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
		   this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
		   this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
		   this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutPanel1.Size = new System.Drawing.Size(284, 182);
         this.tableLayoutPanel1.TabIndex = 0;
         // 
         // fixBtn
         // 
         this.fixBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.fixBtn.Dock = System.Windows.Forms.DockStyle.Fill;
         this.fixBtn.Location = new System.Drawing.Point(23, 141);
         this.fixBtn.Name = "fixBtn";
         this.fixBtn.Size = new System.Drawing.Size(106, 24);
         this.fixBtn.TabIndex = 0;
         this.fixBtn.Text = "&Fix";
         this.fixBtn.UseVisualStyleBackColor = true;
		   this.fixBtn.Click += new System.EventHandler(this.fixBtn_Click);
         // 
         // CancelBtn
         // 
         this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.CancelBtn.Dock = System.Windows.Forms.DockStyle.Fill;
         this.CancelBtn.Location = new System.Drawing.Point(155, 141);
         this.CancelBtn.Name = "CancelBtn";
         this.CancelBtn.Size = new System.Drawing.Size(106, 24);
         this.CancelBtn.TabIndex = 1;
         this.CancelBtn.Text = "&Cancel";
         this.CancelBtn.UseVisualStyleBackColor = true;
		   this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
         // 
         // deletePK0RadioBtn
         // 
         this.deletePK0RadioBtn.AutoSize = true;
         this.deletePK0RadioBtn.Location = new System.Drawing.Point(6, 20);
         this.deletePK0RadioBtn.Name = "deletePK0RadioBtn";
         this.deletePK0RadioBtn.Size = new System.Drawing.Size(79, 17);
         this.deletePK0RadioBtn.TabIndex = 3;
         this.deletePK0RadioBtn.TabStop = true;
         this.deletePK0RadioBtn.Text = "Delete PK&0";
         this.deletePK0RadioBtn.UseVisualStyleBackColor = true;
         // 
         // deletePK1Radio
         // 
         this.deletePK1Radio.AutoSize = true;
         this.deletePK1Radio.Location = new System.Drawing.Point(6, 43);
         this.deletePK1Radio.Name = "deletePK1Radio";
         this.deletePK1Radio.Size = new System.Drawing.Size(79, 17);
         this.deletePK1Radio.TabIndex = 4;
         this.deletePK1Radio.TabStop = true;
         this.deletePK1Radio.Text = "Delete PK&1";
         this.deletePK1Radio.UseVisualStyleBackColor = true;
         // 
         // deleteBothRadio
         // 
         this.deleteBothRadio.AutoSize = true;
         this.deleteBothRadio.Location = new System.Drawing.Point(6, 66);
         this.deleteBothRadio.Name = "deleteBothRadio";
         this.deleteBothRadio.Size = new System.Drawing.Size(148, 17);
         this.deleteBothRadio.TabIndex = 5;
         this.deleteBothRadio.TabStop = true;
         this.deleteBothRadio.Text = "Delete &Both PK0 and PK1";
         this.deleteBothRadio.UseVisualStyleBackColor = true;
         // 
         // groupBox1
         // 
         this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 3);
         this.groupBox1.Controls.Add(this.deletePK0RadioBtn);
         this.groupBox1.Controls.Add(this.deletePK1Radio);
         this.groupBox1.Controls.Add(this.deleteBothRadio);
         this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.groupBox1.Location = new System.Drawing.Point(23, 23);
         this.groupBox1.Name = "groupBox1";
         this.tableLayoutPanel1.SetRowSpan(this.groupBox1, 5);
         this.groupBox1.Size = new System.Drawing.Size(238, 97);
         this.groupBox1.TabIndex = 6;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Select the desired action";
         // 
         // ResolveConflictDialog
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(284, 182);
         this.ControlBox = false;
         this.Controls.Add(this.tableLayoutPanel1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "ResolveConflictDialog";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.Text = "Select an Action";
         this.tableLayoutPanel1.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.ResumeLayout(false);

		}

      #endregion

   }
}
