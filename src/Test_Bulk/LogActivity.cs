/*
 * Options page for turning logging on or off per module, backed by boolean Log* entries in
 * Settings1.Default. On Load each checkbox is set from its setting. After that, each module
 * checkbox's Click handler copies its new state back to the matching setting. The Select all box
 * drives every module checkbox and every setting at once through CheckedChanged. Setting Checked
 * from code raises CheckedChanged but not Click, so the Load pass never writes settings and Select
 * all has to write them itself.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Test_Bulk;

namespace Test_Bulk
{
    public class LogActivity : OptionsPage
    {
        /// <summary>
        /// Container released by Dispose, but only when it is not null.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Each module checkbox maps to one setting: FGen to LogFG, PGen to LogPG, CNT to LogCNT,
        /// CNTFreq to LogCNTFreq, CNTInput to LogCNTInput, UPS to LogUPS, DW to LogDW, DR to LogDR.
        /// </summary>
        private System.Windows.Forms.CheckBox CNTChecked;
        private System.Windows.Forms.CheckBox PGenChecked;
        private System.Windows.Forms.CheckBox FGenChecked;
        private System.Windows.Forms.CheckBox SelectAll;
        private System.Windows.Forms.CheckBox DRChecked;
        private System.Windows.Forms.CheckBox DWChecked;
        private System.Windows.Forms.CheckBox UPSChecked;
        private System.Windows.Forms.CheckBox CNTFreqChecked;
        private System.Windows.Forms.CheckBox CNTInputChecked;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box and its ten children. Module boxes are wired to Click, while
        /// SelectAll is wired to CheckedChanged. The designer Checked values (most boxes on;
        /// CNTFreq, CNTInput and SelectAll off) are only the state before Load overwrites the
        /// module boxes from settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CNTInputChecked = new System.Windows.Forms.CheckBox();
            this.CNTFreqChecked = new System.Windows.Forms.CheckBox();
            this.DRChecked = new System.Windows.Forms.CheckBox();
            this.DWChecked = new System.Windows.Forms.CheckBox();
            this.UPSChecked = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CNTChecked = new System.Windows.Forms.CheckBox();
            this.PGenChecked = new System.Windows.Forms.CheckBox();
            this.FGenChecked = new System.Windows.Forms.CheckBox();
            this.SelectAll = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CNTInputChecked);
            this.groupBox1.Controls.Add(this.CNTFreqChecked);
            this.groupBox1.Controls.Add(this.DRChecked);
            this.groupBox1.Controls.Add(this.DWChecked);
            this.groupBox1.Controls.Add(this.UPSChecked);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.CNTChecked);
            this.groupBox1.Controls.Add(this.PGenChecked);
            this.groupBox1.Controls.Add(this.FGenChecked);
            this.groupBox1.Controls.Add(this.SelectAll);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(393, 257);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select modules for logging";
            // 
            // CNTInputChecked
            // 
            this.CNTInputChecked.AutoSize = true;
            this.CNTInputChecked.Location = new System.Drawing.Point(209, 129);
            this.CNTInputChecked.Name = "CNTInputChecked";
            this.CNTInputChecked.Size = new System.Drawing.Size(116, 17);
            this.CNTInputChecked.TabIndex = 10;
            this.CNTInputChecked.Text = "Input signal polarity";
            this.CNTInputChecked.UseVisualStyleBackColor = true;
            this.CNTInputChecked.Click += new System.EventHandler(this.CNTInputChecked_Click);
            // 
            // CNTFreqChecked
            // 
            this.CNTFreqChecked.AutoSize = true;
            this.CNTFreqChecked.Location = new System.Drawing.Point(17, 129);
            this.CNTFreqChecked.Name = "CNTFreqChecked";
            this.CNTFreqChecked.Size = new System.Drawing.Size(115, 17);
            this.CNTFreqChecked.TabIndex = 8;
            this.CNTFreqChecked.Text = "Frequency counter";
            this.CNTFreqChecked.UseVisualStyleBackColor = true;
            this.CNTFreqChecked.Click += new System.EventHandler(this.CNTFreqChecked_Click);
            // 
            // DRChecked
            // 
            this.DRChecked.AutoSize = true;
            this.DRChecked.Checked = true;
            this.DRChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DRChecked.Location = new System.Drawing.Point(17, 198);
            this.DRChecked.Name = "DRChecked";
            this.DRChecked.Size = new System.Drawing.Size(88, 17);
            this.DRChecked.TabIndex = 7;
            this.DRChecked.Text = "Digital reader";
            this.DRChecked.UseVisualStyleBackColor = true;
            this.DRChecked.Click += new System.EventHandler(this.DRChecked_Click);
            // 
            // DWChecked
            // 
            this.DWChecked.AutoSize = true;
            this.DWChecked.Checked = true;
            this.DWChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DWChecked.Location = new System.Drawing.Point(17, 175);
            this.DWChecked.Name = "DWChecked";
            this.DWChecked.Size = new System.Drawing.Size(83, 17);
            this.DWChecked.TabIndex = 6;
            this.DWChecked.Text = "Digital writer";
            this.DWChecked.UseVisualStyleBackColor = true;
            this.DWChecked.Click += new System.EventHandler(this.DWChecked_Click);
            // 
            // UPSChecked
            // 
            this.UPSChecked.AutoSize = true;
            this.UPSChecked.Checked = true;
            this.UPSChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UPSChecked.Location = new System.Drawing.Point(17, 152);
            this.UPSChecked.Name = "UPSChecked";
            this.UPSChecked.Size = new System.Drawing.Size(114, 17);
            this.UPSChecked.TabIndex = 5;
            this.UPSChecked.Text = "DC power supplies";
            this.UPSChecked.UseVisualStyleBackColor = true;
            this.UPSChecked.Click += new System.EventHandler(this.UPSChecked_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(217, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "You can enable/disable logging for modules:";
            // 
            // CNTChecked
            // 
            this.CNTChecked.AutoSize = true;
            this.CNTChecked.Checked = true;
            this.CNTChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CNTChecked.Location = new System.Drawing.Point(18, 221);
            this.CNTChecked.Name = "CNTChecked";
            this.CNTChecked.Size = new System.Drawing.Size(127, 17);
            this.CNTChecked.TabIndex = 3;
            this.CNTChecked.Text = "Configuration settings";
            this.CNTChecked.UseVisualStyleBackColor = true;
            this.CNTChecked.Click += new System.EventHandler(this.CNTChecked_Click);
            // 
            // PGenChecked
            // 
            this.PGenChecked.AutoSize = true;
            this.PGenChecked.Checked = true;
            this.PGenChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PGenChecked.Location = new System.Drawing.Point(17, 106);
            this.PGenChecked.Name = "PGenChecked";
            this.PGenChecked.Size = new System.Drawing.Size(100, 17);
            this.PGenChecked.TabIndex = 2;
            this.PGenChecked.Text = "Pulse generator";
            this.PGenChecked.UseVisualStyleBackColor = true;
            this.PGenChecked.Click += new System.EventHandler(this.PGenChecked_Click);
            // 
            // FGenChecked
            // 
            this.FGenChecked.AutoSize = true;
            this.FGenChecked.Checked = true;
            this.FGenChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FGenChecked.Location = new System.Drawing.Point(17, 83);
            this.FGenChecked.Name = "FGenChecked";
            this.FGenChecked.Size = new System.Drawing.Size(115, 17);
            this.FGenChecked.TabIndex = 1;
            this.FGenChecked.Text = "Function generator";
            this.FGenChecked.UseVisualStyleBackColor = true;
            this.FGenChecked.Click += new System.EventHandler(this.FGenChecked_Click);
            // 
            // SelectAll
            // 
            this.SelectAll.AutoSize = true;
            this.SelectAll.Location = new System.Drawing.Point(18, 60);
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.Size = new System.Drawing.Size(69, 17);
            this.SelectAll.TabIndex = 0;
            this.SelectAll.Text = "Select all";
            this.SelectAll.UseVisualStyleBackColor = true;
            this.SelectAll.CheckedChanged += new System.EventHandler(this.SelectAll_CheckedChanged);
            // 
            // LogActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "LogActivity";
            this.Load += new System.EventHandler(this.LogActivity_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        public LogActivity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on any change to SelectAll, including one made from code. Checking it turns all
        /// eight module boxes and settings on. Unchecking it turns all eight off, so clearing
        /// Select all also clears choices made one by one.
        /// </summary>
        private void SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectAll.Checked == true)
            {
                this.FGenChecked.Checked = true;
                this.PGenChecked.Checked = true;
                this.CNTChecked.Checked = true;
                this.CNTFreqChecked.Checked = true;
                this.UPSChecked.Checked = true;
                this.DWChecked.Checked = true;
                this.DRChecked.Checked = true;
                this.CNTInputChecked.Checked = true;

                // The assignments above raise no Click, so the per-box handlers do not run and
                // each setting has to be written here directly.
                Settings1.Default.LogFG = true;
                Settings1.Default.LogPG = true;
                Settings1.Default.LogCNT = true;
                Settings1.Default.LogCNTFreq = true;
                Settings1.Default.LogUPS = true;
                Settings1.Default.LogDW = true;
                Settings1.Default.LogDR = true;
                Settings1.Default.LogCNTInput = true;
            }
            else
            {

                this.FGenChecked.Checked = false;
                this.PGenChecked.Checked = false;
                this.CNTChecked.Checked = false;
                this.CNTFreqChecked.Checked = false;
                this.UPSChecked.Checked = false;
                this.DWChecked.Checked = false;
                this.DRChecked.Checked = false;
                this.CNTInputChecked.Checked = false;


                Settings1.Default.LogFG = false;
                Settings1.Default.LogPG = false;
                Settings1.Default.LogCNT = false;
                Settings1.Default.LogCNTFreq = false;
                Settings1.Default.LogUPS = false;
                Settings1.Default.LogDW = false;
                Settings1.Default.LogDR = false;
                Settings1.Default.LogCNTInput = false;
            }
        }

        /// <summary>
        /// Copies all eight settings into the boxes. SelectAll is not touched, so it keeps its
        /// unchecked start. Because no Click is raised, the settings stay exactly as read.
        /// </summary>
        private void LogActivity_Load(object sender, EventArgs e)
        {
            if (Settings1.Default.LogFG == true)
            {
                FGenChecked.Checked = true;

            }
            else
            {
                FGenChecked.Checked = false;
            }
            if (Settings1.Default.LogPG == true)
            {
                PGenChecked.Checked = true;
            }
            else
            {
                PGenChecked.Checked = false;
            }
            if (Settings1.Default.LogCNT == true)
            {
                CNTChecked.Checked = true;
            }
            else
            {
                CNTChecked.Checked = false;
            }
            if (Settings1.Default.LogCNTFreq == true)
            {
                CNTFreqChecked.Checked = true;
            }
            else
            {
                CNTFreqChecked.Checked = false;
            }
            if (Settings1.Default.LogCNTInput == true)
            {
                CNTInputChecked.Checked = true;
            }
            else
            {
                CNTInputChecked.Checked = false;
            }
            if (Settings1.Default.LogUPS == true)
            {
                UPSChecked.Checked = true;
            }
            else
            {
                UPSChecked.Checked = false;
            }
            if (Settings1.Default.LogDW == true)
            {
                DWChecked.Checked = true;
            }
            else
            {
                DWChecked.Checked = false;
            }
            if (Settings1.Default.LogDR == true)
            {
                DRChecked.Checked = true;
            }
            else
            {
                DRChecked.Checked = false;
            }
        }

        /// <summary>
        /// With the default AutoCheck, the box has already toggled when Click fires, so Checked
        /// holds the new state that is stored in LogFG. The handlers below follow the same pattern
        /// for their own setting.
        /// </summary>
        private void FGenChecked_Click(object sender, EventArgs e)
        {
            if (FGenChecked.Checked == true)
            {
                Settings1.Default.LogFG = true;
            }
            else
            {
                Settings1.Default.LogFG = false;
            }
        }

        private void PGenChecked_Click(object sender, EventArgs e)
        {
            if (PGenChecked.Checked == true)
            {
                Settings1.Default.LogPG = true;
            }
            else
            {
                Settings1.Default.LogPG = false;
            }
        }

        /// <summary>
        /// The box labelled Configuration settings stores into LogCNT.
        /// </summary>
        private void CNTChecked_Click(object sender, EventArgs e)
        {
            if (CNTChecked.Checked == true)
            {
                Settings1.Default.LogCNT = true;
            }
            else
            {
                Settings1.Default.LogCNT = false;
            }
        }

        /// <summary>
        /// Stores the Frequency counter box into LogCNTFreq; its designer default is off.
        /// </summary>
        private void CNTFreqChecked_Click(object sender, EventArgs e)
        {
            if (CNTFreqChecked.Checked == true)
            {
                Settings1.Default.LogCNTFreq = true;
            }
            else
            {
                Settings1.Default.LogCNTFreq = false;
            }
        }

        private void UPSChecked_Click(object sender, EventArgs e)
        {
            if (UPSChecked.Checked == true)
            {
                Settings1.Default.LogUPS = true;
            }
            else
            {
                Settings1.Default.LogUPS = false;
            }
        }

        private void DWChecked_Click(object sender, EventArgs e)
        {
            if (DWChecked.Checked == true)
            {
                Settings1.Default.LogDW = true;
            }
            else
            {
                Settings1.Default.LogDW = false;
            }
        }

        private void DRChecked_Click(object sender, EventArgs e)
        {
            if (DRChecked.Checked == true)
            {
                Settings1.Default.LogDR = true;
            }
            else
            {
                Settings1.Default.LogDR = false;
            }
        }

        /// <summary>
        /// Stores the Input signal polarity box into LogCNTInput.
        /// </summary>
        private void CNTInputChecked_Click(object sender, EventArgs e)
        {
            if (CNTInputChecked.Checked == true)
            {
                Settings1.Default.LogCNTInput = true;
            }
            else
            {
                Settings1.Default.LogCNTInput = false;
            }
        }
    }
}
