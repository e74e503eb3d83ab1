namespace Test_Bulk
{
    partial class LogFileOption
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LogFileAppend = new System.Windows.Forms.RadioButton();
            this.LogFileNew = new System.Windows.Forms.RadioButton();
            this.LogFileNo = new System.Windows.Forms.RadioButton();
            this.FilenameBox = new System.Windows.Forms.GroupBox();
            this.BrowseLogFile = new System.Windows.Forms.Button();
            this.txtLogFile = new System.Windows.Forms.TextBox();
            this.sfdLogFile = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FileSize = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FileSizeLimit = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.FilenameBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LogFileAppend);
            this.groupBox1.Controls.Add(this.LogFileNew);
            this.groupBox1.Controls.Add(this.LogFileNo);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(393, 96);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Log file";
            // 
            // LogFileAppend
            // 
            this.LogFileAppend.AutoSize = true;
            this.LogFileAppend.Location = new System.Drawing.Point(15, 67);
            this.LogFileAppend.Name = "LogFileAppend";
            this.LogFileAppend.Size = new System.Drawing.Size(62, 17);
            this.LogFileAppend.TabIndex = 2;
            this.LogFileAppend.Text = "Append";
            this.LogFileAppend.UseVisualStyleBackColor = true;
            this.LogFileAppend.CheckedChanged += new System.EventHandler(this.LogFileAppend_CheckedChanged);
            // 
            // LogFileNew
            // 
            this.LogFileNew.AutoSize = true;
            this.LogFileNew.Location = new System.Drawing.Point(15, 43);
            this.LogFileNew.Name = "LogFileNew";
            this.LogFileNew.Size = new System.Drawing.Size(47, 17);
            this.LogFileNew.TabIndex = 1;
            this.LogFileNew.Text = "New";
            this.LogFileNew.UseVisualStyleBackColor = true;
            this.LogFileNew.CheckedChanged += new System.EventHandler(this.LogFileNew_CheckedChanged);
            // 
            // LogFileNo
            // 
            this.LogFileNo.AutoSize = true;
            this.LogFileNo.Location = new System.Drawing.Point(15, 19);
            this.LogFileNo.Name = "LogFileNo";
            this.LogFileNo.Size = new System.Drawing.Size(39, 17);
            this.LogFileNo.TabIndex = 0;
            this.LogFileNo.Text = "No";
            this.LogFileNo.UseVisualStyleBackColor = true;
            this.LogFileNo.CheckedChanged += new System.EventHandler(this.LogFileNo_CheckedChanged);
            // 
            // FilenameBox
            // 
            this.FilenameBox.Controls.Add(this.BrowseLogFile);
            this.FilenameBox.Controls.Add(this.txtLogFile);
            this.FilenameBox.Location = new System.Drawing.Point(4, 106);
            this.FilenameBox.Name = "FilenameBox";
            this.FilenameBox.Size = new System.Drawing.Size(393, 83);
            this.FilenameBox.TabIndex = 3;
            this.FilenameBox.TabStop = false;
            this.FilenameBox.Text = "Log file name";
            // 
            // BrowseLogFile
            // 
            this.BrowseLogFile.Location = new System.Drawing.Point(302, 45);
            this.BrowseLogFile.Name = "BrowseLogFile";
            this.BrowseLogFile.Size = new System.Drawing.Size(75, 23);
            this.BrowseLogFile.TabIndex = 1;
            this.BrowseLogFile.Text = "Browse";
            this.BrowseLogFile.UseVisualStyleBackColor = true;
            this.BrowseLogFile.Click += new System.EventHandler(this.BrowseLogFile_Click);
            // 
            // txtLogFile
            // 
            this.txtLogFile.Location = new System.Drawing.Point(16, 19);
            this.txtLogFile.Name = "txtLogFile";
            this.txtLogFile.Size = new System.Drawing.Size(361, 20);
            this.txtLogFile.TabIndex = 0;
            this.txtLogFile.TextChanged += new System.EventHandler(this.txtLogFile_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.FileSize);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.FileSizeLimit);
            this.groupBox2.Location = new System.Drawing.Point(4, 195);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(393, 92);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Log file size limit";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = " kB   (20 kB - 200000kB)";
            // 
            // FileSize
            // 
            this.FileSize.Location = new System.Drawing.Point(130, 51);
            this.FileSize.MaxLength = 6;
            this.FileSize.Name = "FileSize";
            this.FileSize.Size = new System.Drawing.Size(72, 20);
            this.FileSize.TabIndex = 2;
            this.FileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FileSize.TextChanged += new System.EventHandler(this.FileSize_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Maximum log file size:";
            // 
            // FileSizeLimit
            // 
            this.FileSizeLimit.AutoSize = true;
            this.FileSizeLimit.Location = new System.Drawing.Point(16, 20);
            this.FileSizeLimit.Name = "FileSizeLimit";
            this.FileSizeLimit.Size = new System.Drawing.Size(287, 17);
            this.FileSizeLimit.TabIndex = 0;
            this.FileSizeLimit.Text = "Use log file size truncating when file size limit is reached";
            this.FileSizeLimit.UseVisualStyleBackColor = true;
            this.FileSizeLimit.CheckedChanged += new System.EventHandler(this.FileSizeLimit_CheckedChanged);
            // 
            // LogFileOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.FilenameBox);
            this.Controls.Add(this.groupBox1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "LogFileOption";
            this.Load += new System.EventHandler(this.LogFileOption_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.FilenameBox.ResumeLayout(false);
            this.FilenameBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton LogFileAppend;
        private System.Windows.Forms.RadioButton LogFileNew;
        private System.Windows.Forms.RadioButton LogFileNo;
        private System.Windows.Forms.GroupBox FilenameBox;
        private System.Windows.Forms.Button BrowseLogFile;
        private System.Windows.Forms.TextBox txtLogFile;
        private System.Windows.Forms.SaveFileDialog sfdLogFile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox FileSizeLimit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox FileSize;
    }
}
