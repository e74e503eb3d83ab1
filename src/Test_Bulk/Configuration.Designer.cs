namespace Test_Bulk
{
    partial class Configuration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CounterMode = new System.Windows.Forms.GroupBox();
            this.ButtonAutomatic = new System.Windows.Forms.RadioButton();
            this.ButtonManual = new System.Windows.Forms.RadioButton();
            this.AutoSave = new System.Windows.Forms.GroupBox();
            this.ButtonAutoSaveOn = new System.Windows.Forms.RadioButton();
            this.ButtonAutoSaveOff = new System.Windows.Forms.RadioButton();
            this.PowerOn = new System.Windows.Forms.GroupBox();
            this.ButtonPowerOnDefault = new System.Windows.Forms.RadioButton();
            this.ButtonPowerOnLast = new System.Windows.Forms.RadioButton();
            this.FrontPanel = new System.Windows.Forms.GroupBox();
            this.ButtonLocked = new System.Windows.Forms.RadioButton();
            this.ButtonUnlocked = new System.Windows.Forms.RadioButton();
            this.PageScroll = new System.Windows.Forms.GroupBox();
            this.ButtonPageScrollMan = new System.Windows.Forms.RadioButton();
            this.ButtonPageScrollAuto = new System.Windows.Forms.RadioButton();
            this.ButtonPageScrollJump = new System.Windows.Forms.RadioButton();
            this.ResultBox = new System.Windows.Forms.Label();
            this.CounterMode.SuspendLayout();
            this.AutoSave.SuspendLayout();
            this.PowerOn.SuspendLayout();
            this.FrontPanel.SuspendLayout();
            this.PageScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // CounterMode
            // 
            this.CounterMode.Controls.Add(this.ButtonAutomatic);
            this.CounterMode.Controls.Add(this.ButtonManual);
            this.CounterMode.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.CounterMode.Location = new System.Drawing.Point(7, 7);
            this.CounterMode.Name = "CounterMode";
            this.CounterMode.Size = new System.Drawing.Size(250, 45);
            this.CounterMode.TabIndex = 0;
            this.CounterMode.TabStop = false;
            this.CounterMode.Text = "Frequency counter mode";
            // 
            // ButtonAutomatic
            // 
            this.ButtonAutomatic.ForeColor = System.Drawing.Color.Black;
            this.ButtonAutomatic.Location = new System.Drawing.Point(12, 19);
            this.ButtonAutomatic.Name = "ButtonAutomatic";
            this.ButtonAutomatic.Size = new System.Drawing.Size(75, 20);
            this.ButtonAutomatic.TabIndex = 0;
            this.ButtonAutomatic.Text = "Automatic";
            this.ButtonAutomatic.UseVisualStyleBackColor = true;
            this.ButtonAutomatic.Click += new System.EventHandler(this.CounterMode_Click);
            // 
            // ButtonManual
            // 
            this.ButtonManual.ForeColor = System.Drawing.Color.Black;
            this.ButtonManual.Location = new System.Drawing.Point(92, 19);
            this.ButtonManual.Name = "ButtonManual";
            this.ButtonManual.Size = new System.Drawing.Size(75, 20);
            this.ButtonManual.TabIndex = 1;
            this.ButtonManual.Text = "Manual";
            this.ButtonManual.UseVisualStyleBackColor = true;
            this.ButtonManual.Click += new System.EventHandler(this.CounterMode_Click);
            // 
            // AutoSave
            // 
            this.AutoSave.Controls.Add(this.ButtonAutoSaveOn);
            this.AutoSave.Controls.Add(this.ButtonAutoSaveOff);
            this.AutoSave.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.AutoSave.Location = new System.Drawing.Point(7, 58);
            this.AutoSave.Name = "AutoSave";
            this.AutoSave.Size = new System.Drawing.Size(250, 45);
            this.AutoSave.TabIndex = 1;
            this.AutoSave.TabStop = false;
            this.AutoSave.Text = "Automatic save";
            // 
            // ButtonAutoSaveOn
            // 
            this.ButtonAutoSaveOn.ForeColor = System.Drawing.Color.Black;
            this.ButtonAutoSaveOn.Location = new System.Drawing.Point(12, 19);
            this.ButtonAutoSaveOn.Name = "ButtonAutoSaveOn";
            this.ButtonAutoSaveOn.Size = new System.Drawing.Size(75, 20);
            this.ButtonAutoSaveOn.TabIndex = 0;
            this.ButtonAutoSaveOn.Text = "On";
            this.ButtonAutoSaveOn.UseVisualStyleBackColor = true;
            this.ButtonAutoSaveOn.Click += new System.EventHandler(this.AutoSave_Click);
            // 
            // ButtonAutoSaveOff
            // 
            this.ButtonAutoSaveOff.ForeColor = System.Drawing.Color.Black;
            this.ButtonAutoSaveOff.Location = new System.Drawing.Point(92, 19);
            this.ButtonAutoSaveOff.Name = "ButtonAutoSaveOff";
            this.ButtonAutoSaveOff.Size = new System.Drawing.Size(75, 20);
            this.ButtonAutoSaveOff.TabIndex = 1;
            this.ButtonAutoSaveOff.Text = "Off";
            this.ButtonAutoSaveOff.UseVisualStyleBackColor = true;
            this.ButtonAutoSaveOff.Click += new System.EventHandler(this.AutoSave_Click);
            // 
            // PowerOn
            // 
            this.PowerOn.Controls.Add(this.ButtonPowerOnDefault);
            this.PowerOn.Controls.Add(this.ButtonPowerOnLast);
            this.PowerOn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.PowerOn.Location = new System.Drawing.Point(7, 109);
            this.PowerOn.Name = "PowerOn";
            this.PowerOn.Size = new System.Drawing.Size(250, 45);
            this.PowerOn.TabIndex = 2;
            this.PowerOn.TabStop = false;
            this.PowerOn.Text = "Power on";
            // 
            // ButtonPowerOnDefault
            // 
            this.ButtonPowerOnDefault.ForeColor = System.Drawing.Color.Black;
            this.ButtonPowerOnDefault.Location = new System.Drawing.Point(12, 19);
            this.ButtonPowerOnDefault.Name = "ButtonPowerOnDefault";
            this.ButtonPowerOnDefault.Size = new System.Drawing.Size(75, 20);
            this.ButtonPowerOnDefault.TabIndex = 0;
            this.ButtonPowerOnDefault.Text = "Default";
            this.ButtonPowerOnDefault.UseVisualStyleBackColor = true;
            this.ButtonPowerOnDefault.Click += new System.EventHandler(this.PowerOn_Click);
            // 
            // ButtonPowerOnLast
            // 
            this.ButtonPowerOnLast.ForeColor = System.Drawing.Color.Black;
            this.ButtonPowerOnLast.Location = new System.Drawing.Point(92, 19);
            this.ButtonPowerOnLast.Name = "ButtonPowerOnLast";
            this.ButtonPowerOnLast.Size = new System.Drawing.Size(75, 20);
            this.ButtonPowerOnLast.TabIndex = 1;
            this.ButtonPowerOnLast.Text = "Last state";
            this.ButtonPowerOnLast.UseVisualStyleBackColor = true;
            this.ButtonPowerOnLast.Click += new System.EventHandler(this.PowerOn_Click);
            // 
            // FrontPanel
            // 
            this.FrontPanel.Controls.Add(this.ButtonLocked);
            this.FrontPanel.Controls.Add(this.ButtonUnlocked);
            this.FrontPanel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.FrontPanel.Location = new System.Drawing.Point(7, 160);
            this.FrontPanel.Name = "FrontPanel";
            this.FrontPanel.Size = new System.Drawing.Size(250, 45);
            this.FrontPanel.TabIndex = 3;
            this.FrontPanel.TabStop = false;
            this.FrontPanel.Text = "Front panel buttons";
            // 
            // ButtonLocked
            // 
            this.ButtonLocked.ForeColor = System.Drawing.Color.Black;
            this.ButtonLocked.Location = new System.Drawing.Point(12, 19);
            this.ButtonLocked.Name = "ButtonLocked";
            this.ButtonLocked.Size = new System.Drawing.Size(75, 20);
            this.ButtonLocked.TabIndex = 0;
            this.ButtonLocked.Text = "Locked";
            this.ButtonLocked.UseVisualStyleBackColor = true;
            this.ButtonLocked.Click += new System.EventHandler(this.LockUnlock_Click);
            // 
            // ButtonUnlocked
            // 
            this.ButtonUnlocked.ForeColor = System.Drawing.Color.Black;
            this.ButtonUnlocked.Location = new System.Drawing.Point(92, 19);
            this.ButtonUnlocked.Name = "ButtonUnlocked";
            this.ButtonUnlocked.Size = new System.Drawing.Size(75, 20);
            this.ButtonUnlocked.TabIndex = 1;
            this.ButtonUnlocked.Text = "Unlocked";
            this.ButtonUnlocked.UseVisualStyleBackColor = true;
            this.ButtonUnlocked.Click += new System.EventHandler(this.LockUnlock_Click);
            // 
            // PageScroll
            // 
            this.PageScroll.Controls.Add(this.ButtonPageScrollMan);
            this.PageScroll.Controls.Add(this.ButtonPageScrollAuto);
            this.PageScroll.Controls.Add(this.ButtonPageScrollJump);
            this.PageScroll.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.PageScroll.Location = new System.Drawing.Point(7, 211);
            this.PageScroll.Name = "PageScroll";
            this.PageScroll.Size = new System.Drawing.Size(250, 45);
            this.PageScroll.TabIndex = 4;
            this.PageScroll.TabStop = false;
            this.PageScroll.Text = "Page scrolling";
            // 
            // ButtonPageScrollMan
            // 
            this.ButtonPageScrollMan.ForeColor = System.Drawing.Color.Black;
            this.ButtonPageScrollMan.Location = new System.Drawing.Point(12, 19);
            this.ButtonPageScrollMan.Name = "ButtonPageScrollMan";
            this.ButtonPageScrollMan.Size = new System.Drawing.Size(75, 20);
            this.ButtonPageScrollMan.TabIndex = 0;
            this.ButtonPageScrollMan.Text = "Manual";
            this.ButtonPageScrollMan.UseVisualStyleBackColor = true;
            this.ButtonPageScrollMan.Click += new System.EventHandler(this.PageScrolling_Click);
            // 
            // ButtonPageScrollAuto
            // 
            this.ButtonPageScrollAuto.ForeColor = System.Drawing.Color.Black;
            this.ButtonPageScrollAuto.Location = new System.Drawing.Point(92, 19);
            this.ButtonPageScrollAuto.Name = "ButtonPageScrollAuto";
            this.ButtonPageScrollAuto.Size = new System.Drawing.Size(75, 20);
            this.ButtonPageScrollAuto.TabIndex = 1;
            this.ButtonPageScrollAuto.Text = "Auto";
            this.ButtonPageScrollAuto.UseVisualStyleBackColor = true;
            this.ButtonPageScrollAuto.Click += new System.EventHandler(this.PageScrolling_Click);
            // 
            // ButtonPageScrollJump
            // 
            this.ButtonPageScrollJump.ForeColor = System.Drawing.Color.Black;
            this.ButtonPageScrollJump.Location = new System.Drawing.Point(172, 19);
            this.ButtonPageScrollJump.Name = "ButtonPageScrollJump";
            this.ButtonPageScrollJump.Size = new System.Drawing.Size(75, 20);
            this.ButtonPageScrollJump.TabIndex = 2;
            this.ButtonPageScrollJump.Text = "Jump";
            this.ButtonPageScrollJump.UseVisualStyleBackColor = true;
            this.ButtonPageScrollJump.Click += new System.EventHandler(this.PageScrolling_Click);
            // 
            // ResultBox
            // 
            this.ResultBox.AutoSize = true;
            this.ResultBox.Location = new System.Drawing.Point(7, 263);
            this.ResultBox.Name = "ResultBox";
            this.ResultBox.Size = new System.Drawing.Size(0, 13);
            this.ResultBox.TabIndex = 5;
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 283);
            this.Controls.Add(this.CounterMode);
            this.Controls.Add(this.AutoSave);
            this.Controls.Add(this.PowerOn);
            this.Controls.Add(this.FrontPanel);
            this.Controls.Add(this.PageScroll);
            this.Controls.Add(this.ResultBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Configuration";
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.Configuration_Load);
            this.CounterMode.ResumeLayout(false);
            this.CounterMode.PerformLayout();
            this.AutoSave.ResumeLayout(false);
            this.AutoSave.PerformLayout();
            this.PowerOn.ResumeLayout(false);
            this.PowerOn.PerformLayout();
            this.FrontPanel.ResumeLayout(false);
            this.FrontPanel.PerformLayout();
            this.PageScroll.ResumeLayout(false);
            this.PageScroll.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox CounterMode;
        private System.Windows.Forms.RadioButton ButtonAutomatic;
        private System.Windows.Forms.RadioButton ButtonManual;
        private System.Windows.Forms.GroupBox AutoSave;
        private System.Windows.Forms.RadioButton ButtonAutoSaveOn;
        private System.Windows.Forms.RadioButton ButtonAutoSaveOff;
        private System.Windows.Forms.GroupBox PowerOn;
        private System.Windows.Forms.RadioButton ButtonPowerOnDefault;
        private System.Windows.Forms.RadioButton ButtonPowerOnLast;
        private System.Windows.Forms.GroupBox FrontPanel;
        private System.Windows.Forms.RadioButton ButtonLocked;
        private System.Windows.Forms.RadioButton ButtonUnlocked;
        private System.Windows.Forms.GroupBox PageScroll;
        private System.Windows.Forms.RadioButton ButtonPageScrollMan;
        private System.Windows.Forms.RadioButton ButtonPageScrollAuto;
        private System.Windows.Forms.RadioButton ButtonPageScrollJump;
        private System.Windows.Forms.Label ResultBox;
    }
}
