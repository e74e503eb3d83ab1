namespace Test_Bulk
{
    partial class PulseGenerator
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.Display = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new DoubleBufferPanel();
            this.ResultBox = new System.Windows.Forms.Label();
            this.DutyRead = new System.Windows.Forms.Label();
            this.LevelRead = new System.Windows.Forms.Label();
            this.TimeRead = new System.Windows.Forms.Label();
            this.FreqRead = new System.Windows.Forms.Label();
            this.OutputSettings = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TTLOnOff = new System.Windows.Forms.CheckBox();
            this.LedTTL = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.CMOSOnOff = new System.Windows.Forms.CheckBox();
            this.LedCMOS = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ChangeFreq = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ChangeLevel = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ChangeDuty = new System.Windows.Forms.NumericUpDown();
            this.statusStrip1.SuspendLayout();
            this.Display.SuspendLayout();
            this.OutputSettings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeFreq)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeLevel)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeDuty)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 312);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(420, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsStatus
            // 
            this.tsStatus.Name = "tsStatus";
            this.tsStatus.Size = new System.Drawing.Size(405, 17);
            this.tsStatus.Spring = true;
            this.tsStatus.Text = "Disconnected";
            this.tsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Display
            // 
            this.Display.BackColor = System.Drawing.Color.Black;
            this.Display.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Display.Controls.Add(this.label7);
            this.Display.Controls.Add(this.label2);
            this.Display.Controls.Add(this.panel1);
            this.Display.Controls.Add(this.ResultBox);
            this.Display.Controls.Add(this.DutyRead);
            this.Display.Controls.Add(this.LevelRead);
            this.Display.Controls.Add(this.TimeRead);
            this.Display.Controls.Add(this.FreqRead);
            this.Display.ForeColor = System.Drawing.Color.Cyan;
            this.Display.Location = new System.Drawing.Point(-2, -3);
            this.Display.Name = "Display";
            this.Display.Size = new System.Drawing.Size(424, 181);
            this.Display.TabIndex = 30;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(206, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 12);
            this.label7.TabIndex = 40;
            this.label7.Text = "0V";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(206, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 12);
            this.label2.TabIndex = 39;
            this.label2.Text = "10V";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 144);
            this.panel1.TabIndex = 38;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // ResultBox
            // 
            this.ResultBox.AutoSize = true;
            this.ResultBox.Location = new System.Drawing.Point(7, 155);
            this.ResultBox.Name = "ResultBox";
            this.ResultBox.Size = new System.Drawing.Size(0, 13);
            this.ResultBox.TabIndex = 35;
            // 
            // DutyRead
            // 
            this.DutyRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DutyRead.Location = new System.Drawing.Point(244, 134);
            this.DutyRead.Name = "DutyRead";
            this.DutyRead.Size = new System.Drawing.Size(171, 36);
            this.DutyRead.TabIndex = 36;
            this.DutyRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LevelRead
            // 
            this.LevelRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LevelRead.Location = new System.Drawing.Point(244, 96);
            this.LevelRead.Name = "LevelRead";
            this.LevelRead.Size = new System.Drawing.Size(171, 36);
            this.LevelRead.TabIndex = 34;
            this.LevelRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TimeRead
            // 
            this.TimeRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeRead.Location = new System.Drawing.Point(294, 38);
            this.TimeRead.Name = "TimeRead";
            this.TimeRead.Size = new System.Drawing.Size(120, 30);
            this.TimeRead.TabIndex = 43;
            this.TimeRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FreqRead
            // 
            this.FreqRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreqRead.Location = new System.Drawing.Point(218, 2);
            this.FreqRead.Name = "FreqRead";
            this.FreqRead.Size = new System.Drawing.Size(197, 36);
            this.FreqRead.TabIndex = 33;
            this.FreqRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OutputSettings
            // 
            this.OutputSettings.Controls.Add(this.label5);
            this.OutputSettings.Controls.Add(this.label4);
            this.OutputSettings.Controls.Add(this.TTLOnOff);
            this.OutputSettings.Controls.Add(this.LedTTL);
            this.OutputSettings.Controls.Add(this.CMOSOnOff);
            this.OutputSettings.Controls.Add(this.LedCMOS);
            this.OutputSettings.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.OutputSettings.Location = new System.Drawing.Point(7, 180);
            this.OutputSettings.Name = "OutputSettings";
            this.OutputSettings.Size = new System.Drawing.Size(407, 60);
            this.OutputSettings.TabIndex = 34;
            this.OutputSettings.TabStop = false;
            this.OutputSettings.Text = "Output Settings";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(212, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "On";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(12, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "On";
            // 
            // TTLOnOff
            // 
            this.TTLOnOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.TTLOnOff.ForeColor = System.Drawing.Color.Black;
            this.TTLOnOff.Location = new System.Drawing.Point(241, 22);
            this.TTLOnOff.Name = "TTLOnOff";
            this.TTLOnOff.Size = new System.Drawing.Size(61, 23);
            this.TTLOnOff.TabIndex = 41;
            this.TTLOnOff.Text = "TTL";
            this.TTLOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TTLOnOff.UseVisualStyleBackColor = true;
            this.TTLOnOff.Click += new System.EventHandler(this.TTLOnOff_Click);
            // 
            // LedTTL
            // 
            this.LedTTL.BackColor = System.Drawing.Color.Transparent;
            this.LedTTL.LedColor = System.Drawing.Color.GreenYellow;
            this.LedTTL.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.LedTTL.Location = new System.Drawing.Point(302, 26);
            this.LedTTL.Name = "LedTTL";
            this.LedTTL.Size = new System.Drawing.Size(20, 14);
            this.LedTTL.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.LedTTL.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.LedTTL.TabIndex = 40;
            // 
            // CMOSOnOff
            // 
            this.CMOSOnOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.CMOSOnOff.ForeColor = System.Drawing.Color.Black;
            this.CMOSOnOff.Location = new System.Drawing.Point(41, 22);
            this.CMOSOnOff.Name = "CMOSOnOff";
            this.CMOSOnOff.Size = new System.Drawing.Size(61, 23);
            this.CMOSOnOff.TabIndex = 39;
            this.CMOSOnOff.Text = "CMOS";
            this.CMOSOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CMOSOnOff.UseVisualStyleBackColor = true;
            this.CMOSOnOff.Click += new System.EventHandler(this.CMOSOnOff_Click);
            // 
            // LedCMOS
            // 
            this.LedCMOS.BackColor = System.Drawing.Color.Transparent;
            this.LedCMOS.LedColor = System.Drawing.Color.GreenYellow;
            this.LedCMOS.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.LedCMOS.Location = new System.Drawing.Point(102, 26);
            this.LedCMOS.Name = "LedCMOS";
            this.LedCMOS.Size = new System.Drawing.Size(20, 14);
            this.LedCMOS.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.LedCMOS.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.LedCMOS.TabIndex = 38;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.ChangeFreq);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(7, 244);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 60);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Frequency";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(112, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Hz";
            // 
            // ChangeFreq
            // 
            this.ChangeFreq.DecimalPlaces = 1;
            this.ChangeFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeFreq.Location = new System.Drawing.Point(12, 25);
            this.ChangeFreq.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.ChangeFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeFreq.Name = "ChangeFreq";
            this.ChangeFreq.Size = new System.Drawing.Size(96, 20);
            this.ChangeFreq.TabIndex = 6;
            this.ChangeFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChangeFreq.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ChangeFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChangeFreq_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ChangeLevel);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(161, 244);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(125, 60);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Amplitude";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(88, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Vpp";
            // 
            // ChangeLevel
            // 
            this.ChangeLevel.DecimalPlaces = 1;
            this.ChangeLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeLevel.Location = new System.Drawing.Point(12, 25);
            this.ChangeLevel.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            this.ChangeLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeLevel.Name = "ChangeLevel";
            this.ChangeLevel.Size = new System.Drawing.Size(72, 20);
            this.ChangeLevel.TabIndex = 8;
            this.ChangeLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChangeLevel.Value = new decimal(new int[] {
            50,
            0,
            0,
            65536});
            this.ChangeLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChangeLevel_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.ChangeDuty);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(290, 244);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(124, 60);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Duty Cycle";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(88, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "%";
            // 
            // ChangeDuty
            // 
            this.ChangeDuty.Location = new System.Drawing.Point(12, 25);
            this.ChangeDuty.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.ChangeDuty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ChangeDuty.Name = "ChangeDuty";
            this.ChangeDuty.Size = new System.Drawing.Size(72, 20);
            this.ChangeDuty.TabIndex = 9;
            this.ChangeDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChangeDuty.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ChangeDuty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChangeDuty_KeyDown);
            // 
            // PulseGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 334);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.OutputSettings);
            this.Controls.Add(this.Display);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PulseGenerator";
            this.Text = "Pulse Generator";
            this.Load += new System.EventHandler(this.PulseGenerator_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Display.ResumeLayout(false);
            this.Display.PerformLayout();
            this.OutputSettings.ResumeLayout(false);
            this.OutputSettings.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeFreq)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeLevel)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeDuty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.Panel Display;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        public DoubleBufferPanel panel1;
        private System.Windows.Forms.Label ResultBox;
        private System.Windows.Forms.Label DutyRead;
        private System.Windows.Forms.Label LevelRead;
        private System.Windows.Forms.Label TimeRead;
        private System.Windows.Forms.Label FreqRead;
        private System.Windows.Forms.GroupBox OutputSettings;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox TTLOnOff;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LedTTL;
        private System.Windows.Forms.CheckBox CMOSOnOff;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LedCMOS;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown ChangeFreq;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown ChangeLevel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown ChangeDuty;
    }
}
