namespace Test_Bulk
{
    partial class Counter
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
            this.FreqRead = new System.Windows.Forms.Label();
            this.TimeRead = new System.Windows.Forms.Label();
            this.ResultBox = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NoSignalLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.CountingLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.DoneLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ButtonUnipolar = new System.Windows.Forms.RadioButton();
            this.UnipolarLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.ButtonBipolar = new System.Windows.Forms.RadioButton();
            this.BipolarLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.statusStrip1.SuspendLayout();
            this.Display.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 214);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(300, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // tsStatus
            // 
            this.tsStatus.Name = "tsStatus";
            this.tsStatus.Size = new System.Drawing.Size(285, 17);
            this.tsStatus.Spring = true;
            this.tsStatus.Text = "Disconnected";
            this.tsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Display
            // 
            this.Display.BackColor = System.Drawing.Color.Black;
            this.Display.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Display.Controls.Add(this.FreqRead);
            this.Display.Controls.Add(this.TimeRead);
            this.Display.Controls.Add(this.ResultBox);
            this.Display.ForeColor = System.Drawing.Color.Cyan;
            this.Display.Location = new System.Drawing.Point(-2, -3);
            this.Display.Name = "Display";
            this.Display.Size = new System.Drawing.Size(304, 118);
            this.Display.TabIndex = 2;
            // 
            // FreqRead
            // 
            this.FreqRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreqRead.Location = new System.Drawing.Point(3, 4);
            this.FreqRead.Name = "FreqRead";
            this.FreqRead.Size = new System.Drawing.Size(293, 40);
            this.FreqRead.TabIndex = 0;
            this.FreqRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TimeRead
            // 
            this.TimeRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeRead.Location = new System.Drawing.Point(146, 48);
            this.TimeRead.Name = "TimeRead";
            this.TimeRead.Size = new System.Drawing.Size(150, 30);
            this.TimeRead.TabIndex = 1;
            this.TimeRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResultBox
            // 
            this.ResultBox.AutoSize = true;
            this.ResultBox.Location = new System.Drawing.Point(7, 92);
            this.ResultBox.Name = "ResultBox";
            this.ResultBox.Size = new System.Drawing.Size(0, 13);
            this.ResultBox.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NoSignalLed);
            this.groupBox1.Controls.Add(this.CountingLed);
            this.groupBox1.Controls.Add(this.DoneLed);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(7, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 88);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Status";
            // 
            // NoSignalLed
            // 
            this.NoSignalLed.BackColor = System.Drawing.Color.Transparent;
            this.NoSignalLed.ForeColor = System.Drawing.Color.Black;
            this.NoSignalLed.Label = "No signal";
            this.NoSignalLed.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.NoSignalLed.LedColor = System.Drawing.Color.Red;
            this.NoSignalLed.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.NoSignalLed.Location = new System.Drawing.Point(12, 18);
            this.NoSignalLed.Name = "NoSignalLed";
            this.NoSignalLed.Renderer = null;
            this.NoSignalLed.Size = new System.Drawing.Size(110, 20);
            this.NoSignalLed.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.NoSignalLed.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.NoSignalLed.TabIndex = 0;
            // 
            // CountingLed
            // 
            this.CountingLed.BackColor = System.Drawing.Color.Transparent;
            this.CountingLed.ForeColor = System.Drawing.Color.Black;
            this.CountingLed.Label = "Counting";
            this.CountingLed.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.CountingLed.LedColor = System.Drawing.Color.GreenYellow;
            this.CountingLed.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.CountingLed.Location = new System.Drawing.Point(12, 40);
            this.CountingLed.Name = "CountingLed";
            this.CountingLed.Renderer = null;
            this.CountingLed.Size = new System.Drawing.Size(110, 20);
            this.CountingLed.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.CountingLed.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.CountingLed.TabIndex = 1;
            // 
            // DoneLed
            // 
            this.DoneLed.BackColor = System.Drawing.Color.Transparent;
            this.DoneLed.ForeColor = System.Drawing.Color.Black;
            this.DoneLed.Label = "Done";
            this.DoneLed.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.DoneLed.LedColor = System.Drawing.Color.GreenYellow;
            this.DoneLed.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.DoneLed.Location = new System.Drawing.Point(12, 62);
            this.DoneLed.Name = "DoneLed";
            this.DoneLed.Renderer = null;
            this.DoneLed.Size = new System.Drawing.Size(110, 20);
            this.DoneLed.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.DoneLed.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.DoneLed.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ButtonUnipolar);
            this.groupBox2.Controls.Add(this.UnipolarLed);
            this.groupBox2.Controls.Add(this.ButtonBipolar);
            this.groupBox2.Controls.Add(this.BipolarLed);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(143, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 88);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Input";
            // 
            // ButtonUnipolar
            // 
            this.ButtonUnipolar.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonUnipolar.ForeColor = System.Drawing.Color.Black;
            this.ButtonUnipolar.Location = new System.Drawing.Point(14, 20);
            this.ButtonUnipolar.Name = "ButtonUnipolar";
            this.ButtonUnipolar.Size = new System.Drawing.Size(90, 24);
            this.ButtonUnipolar.TabIndex = 0;
            this.ButtonUnipolar.Text = "UNIPOLAR";
            this.ButtonUnipolar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ButtonUnipolar.UseVisualStyleBackColor = true;
            this.ButtonUnipolar.Click += new System.EventHandler(this.ButtonUnipolar_Click);
            // 
            // UnipolarLed
            // 
            this.UnipolarLed.BackColor = System.Drawing.Color.Transparent;
            this.UnipolarLed.Label = "";
            this.UnipolarLed.LedColor = System.Drawing.Color.GreenYellow;
            this.UnipolarLed.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.UnipolarLed.Location = new System.Drawing.Point(114, 25);
            this.UnipolarLed.Name = "UnipolarLed";
            this.UnipolarLed.Renderer = null;
            this.UnipolarLed.Size = new System.Drawing.Size(20, 14);
            this.UnipolarLed.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.UnipolarLed.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.UnipolarLed.TabIndex = 1;
            // 
            // ButtonBipolar
            // 
            this.ButtonBipolar.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonBipolar.ForeColor = System.Drawing.Color.Black;
            this.ButtonBipolar.Location = new System.Drawing.Point(14, 52);
            this.ButtonBipolar.Name = "ButtonBipolar";
            this.ButtonBipolar.Size = new System.Drawing.Size(90, 24);
            this.ButtonBipolar.TabIndex = 2;
            this.ButtonBipolar.Text = "BIPOLAR";
            this.ButtonBipolar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ButtonBipolar.UseVisualStyleBackColor = true;
            this.ButtonBipolar.Click += new System.EventHandler(this.ButtonBipolar_Click);
            // 
            // BipolarLed
            // 
            this.BipolarLed.BackColor = System.Drawing.Color.Transparent;
            this.BipolarLed.Label = "";
            this.BipolarLed.LedColor = System.Drawing.Color.GreenYellow;
            this.BipolarLed.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.BipolarLed.Location = new System.Drawing.Point(114, 57);
            this.BipolarLed.Name = "BipolarLed";
            this.BipolarLed.Renderer = null;
            this.BipolarLed.Size = new System.Drawing.Size(20, 14);
            this.BipolarLed.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.BipolarLed.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.BipolarLed.TabIndex = 3;
            // 
            // Counter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 236);
            this.Controls.Add(this.Display);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Counter";
            this.Text = "Frequency Counter";
            this.Load += new System.EventHandler(this.Counter_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Display.ResumeLayout(false);
            this.Display.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.Panel Display;
        private System.Windows.Forms.Label FreqRead;
        private System.Windows.Forms.Label TimeRead;
        private System.Windows.Forms.Label ResultBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed NoSignalLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed CountingLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed DoneLed;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton ButtonUnipolar;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed UnipolarLed;
        private System.Windows.Forms.RadioButton ButtonBipolar;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed BipolarLed;
    }
}
