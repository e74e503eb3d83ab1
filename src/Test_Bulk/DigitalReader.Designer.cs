namespace Test_Bulk
{
    partial class DigitalReader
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LINumeric = new System.Windows.Forms.Label();
            this.BCD1 = new System.Windows.Forms.Label();
            this.BCD2 = new System.Windows.Forms.Label();
            this.ResultBox = new System.Windows.Forms.Label();
            this.IndicatorGroup = new System.Windows.Forms.GroupBox();
            this.ProbeGroup = new System.Windows.Forms.GroupBox();
            this.ModeGroup = new System.Windows.Forms.GroupBox();
            this.b7 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.b6 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.b5 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.b4 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.b3 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.b2 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.b1 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.b0 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LPPulseLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LPHighLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LPLowLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LICMOSLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LITTLLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LPCMOSLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LPTTLLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.PulseModeLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.MemModeLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LICMOS = new System.Windows.Forms.Button();
            this.LITTL = new System.Windows.Forms.Button();
            this.LPCMOS = new System.Windows.Forms.Button();
            this.LPTTL = new System.Windows.Forms.Button();
            this.PulseMode = new System.Windows.Forms.Button();
            this.MemMode = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.Display.SuspendLayout();
            this.IndicatorGroup.SuspendLayout();
            this.ProbeGroup.SuspendLayout();
            this.ModeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 218);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(420, 22);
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
            this.Display.Controls.Add(this.label1);
            this.Display.Controls.Add(this.label2);
            this.Display.Controls.Add(this.label3);
            this.Display.Controls.Add(this.b7);
            this.Display.Controls.Add(this.b6);
            this.Display.Controls.Add(this.b5);
            this.Display.Controls.Add(this.b4);
            this.Display.Controls.Add(this.b3);
            this.Display.Controls.Add(this.b2);
            this.Display.Controls.Add(this.b1);
            this.Display.Controls.Add(this.b0);
            this.Display.Controls.Add(this.LPPulseLed);
            this.Display.Controls.Add(this.LPHighLed);
            this.Display.Controls.Add(this.LPLowLed);
            this.Display.Controls.Add(this.LINumeric);
            this.Display.Controls.Add(this.BCD1);
            this.Display.Controls.Add(this.BCD2);
            this.Display.Controls.Add(this.ResultBox);
            this.Display.ForeColor = System.Drawing.Color.Cyan;
            this.Display.Location = new System.Drawing.Point(-2, -3);
            this.Display.Name = "Display";
            this.Display.Size = new System.Drawing.Size(424, 130);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Text = "Logic indicator";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 62);
            this.label2.Name = "label2";
            this.label2.Text = "Logic probe";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(305, 62);
            this.label3.Name = "label3";
            this.label3.Text = "BCD";
            // 
            // LINumeric
            // 
            this.LINumeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LINumeric.Location = new System.Drawing.Point(270, 12);
            this.LINumeric.Name = "LINumeric";
            this.LINumeric.Size = new System.Drawing.Size(145, 40);
            this.LINumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BCD1
            // 
            this.BCD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BCD1.Location = new System.Drawing.Point(305, 60);
            this.BCD1.Name = "BCD1";
            this.BCD1.Size = new System.Drawing.Size(55, 40);
            this.BCD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BCD2
            // 
            this.BCD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BCD2.Location = new System.Drawing.Point(360, 60);
            this.BCD2.Name = "BCD2";
            this.BCD2.Size = new System.Drawing.Size(55, 40);
            this.BCD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResultBox
            // 
            this.ResultBox.AutoSize = true;
            this.ResultBox.Location = new System.Drawing.Point(7, 106);
            this.ResultBox.Name = "ResultBox";
            this.ResultBox.Size = new System.Drawing.Size(0, 13);
            // 
            // b7
            // 
            this.b7.Label = "b7";
            this.b7.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.b7.Location = new System.Drawing.Point(8, 20);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(28, 32);
            // 
            // b6
            // 
            this.b6.Label = "b6";
            this.b6.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.b6.Location = new System.Drawing.Point(38, 20);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(28, 32);
            // 
            // b5
            // 
            this.b5.Label = "b5";
            this.b5.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.b5.Location = new System.Drawing.Point(68, 20);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(28, 32);
            // 
            // b4
            // 
            this.b4.Label = "b4";
            this.b4.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.b4.Location = new System.Drawing.Point(98, 20);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(28, 32);
            // 
            // b3
            // 
            this.b3.Label = "b3";
            this.b3.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.b3.Location = new System.Drawing.Point(128, 20);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(28, 32);
            // 
            // b2
            // 
            this.b2.Label = "b2";
            this.b2.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.b2.Location = new System.Drawing.Point(158, 20);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(28, 32);
            // 
            // b1
            // 
            this.b1.Label = "b1";
            this.b1.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.b1.Location = new System.Drawing.Point(188, 20);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(28, 32);
            // 
            // b0
            // 
            this.b0.Label = "b0";
            this.b0.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.b0.Location = new System.Drawing.Point(218, 20);
            this.b0.Name = "b0";
            this.b0.Size = new System.Drawing.Size(28, 32);
            // 
            // LPPulseLed
            // 
            this.LPPulseLed.Label = "PULSE";
            this.LPPulseLed.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.LPPulseLed.Location = new System.Drawing.Point(8, 78);
            this.LPPulseLed.Name = "LPPulseLed";
            this.LPPulseLed.Size = new System.Drawing.Size(56, 16);
            // 
            // LPHighLed
            // 
            this.LPHighLed.Label = "HIGH";
            this.LPHighLed.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.LPHighLed.Location = new System.Drawing.Point(66, 78);
            this.LPHighLed.Name = "LPHighLed";
            this.LPHighLed.Size = new System.Drawing.Size(48, 16);
            // 
            // LPLowLed
            // 
            this.LPLowLed.Label = "LOW";
            this.LPLowLed.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.LPLowLed.Location = new System.Drawing.Point(116, 78);
            this.LPLowLed.Name = "LPLowLed";
            this.LPLowLed.Size = new System.Drawing.Size(44, 16);
            // 
            // LICMOS
            // 
            this.LICMOS.ForeColor = System.Drawing.Color.Black;
            this.LICMOS.Location = new System.Drawing.Point(10, 20);
            this.LICMOS.Name = "LICMOS";
            this.LICMOS.Size = new System.Drawing.Size(60, 23);
            this.LICMOS.Text = "CMOS";
            this.LICMOS.Click += new System.EventHandler(this.LILevel_Click);
            // 
            // LICMOSLed
            // 
            this.LICMOSLed.LedSize = new System.Drawing.SizeF(12F, 12F);
            this.LICMOSLed.Location = new System.Drawing.Point(80, 24);
            this.LICMOSLed.Name = "LICMOSLed";
            this.LICMOSLed.Size = new System.Drawing.Size(16, 16);
            // 
            // LITTL
            // 
            this.LITTL.ForeColor = System.Drawing.Color.Black;
            this.LITTL.Location = new System.Drawing.Point(10, 50);
            this.LITTL.Name = "LITTL";
            this.LITTL.Size = new System.Drawing.Size(60, 23);
            this.LITTL.Text = "TTL";
            this.LITTL.Click += new System.EventHandler(this.LILevel_Click);
            // 
            // LITTLLed
            // 
            this.LITTLLed.LedSize = new System.Drawing.SizeF(12F, 12F);
            this.LITTLLed.Location = new System.Drawing.Point(80, 54);
            this.LITTLLed.Name = "LITTLLed";
            this.LITTLLed.Size = new System.Drawing.Size(16, 16);
            // 
            // LPCMOS
            // 
            this.LPCMOS.ForeColor = System.Drawing.Color.Black;
            this.LPCMOS.Location = new System.Drawing.Point(10, 20);
            this.LPCMOS.Name = "LPCMOS";
            this.LPCMOS.Size = new System.Drawing.Size(60, 23);
            this.LPCMOS.Text = "CMOS";
            this.LPCMOS.Click += new System.EventHandler(this.LPLevel_Click);
            // 
            // LPCMOSLed
            // 
            this.LPCMOSLed.LedSize = new System.Drawing.SizeF(12F, 12F);
            this.LPCMOSLed.Location = new System.Drawing.Point(80, 24);
            this.LPCMOSLed.Name = "LPCMOSLed";
            this.LPCMOSLed.Size = new System.Drawing.Size(16, 16);
            // 
            // LPTTL
            // 
            this.LPTTL.ForeColor = System.Drawing.Color.Black;
            this.LPTTL.Location = new System.Drawing.Point(10, 50);
            this.LPTTL.Name = "LPTTL";
            this.LPTTL.Size = new System.Drawing.Size(60, 23);
            this.LPTTL.Text = "TTL";
            this.LPTTL.Click += new System.EventHandler(this.LPLevel_Click);
            // 
            // LPTTLLed
            // 
            this.LPTTLLed.LedSize = new System.Drawing.SizeF(12F, 12F);
            this.LPTTLLed.Location = new System.Drawing.Point(80, 54);
            this.LPTTLLed.Name = "LPTTLLed";
            this.LPTTLLed.Size = new System.Drawing.Size(16, 16);
            // 
            // PulseMode
            // 
            this.PulseMode.ForeColor = System.Drawing.Color.Black;
            this.PulseMode.Location = new System.Drawing.Point(10, 20);
            this.PulseMode.Name = "PulseMode";
            this.PulseMode.Size = new System.Drawing.Size(60, 23);
            this.PulseMode.Text = "PULSE";
            this.PulseMode.Click += new System.EventHandler(this.LPMode_Click);
            // 
            // PulseModeLed
            // 
            this.PulseModeLed.LedSize = new System.Drawing.SizeF(12F, 12F);
            this.PulseModeLed.Location = new System.Drawing.Point(80, 24);
            this.PulseModeLed.Name = "PulseModeLed";
            this.PulseModeLed.Size = new System.Drawing.Size(16, 16);
            // 
            // MemMode
            // 
            this.MemMode.ForeColor = System.Drawing.Color.Black;
            this.MemMode.Location = new System.Drawing.Point(10, 50);
            this.MemMode.Name = "MemMode";
            this.MemMode.Size = new System.Drawing.Size(60, 23);
            this.MemMode.Text = "MEM";
            this.MemMode.Click += new System.EventHandler(this.LPMode_Click);
            // 
            // MemModeLed
            // 
            this.MemModeLed.LedSize = new System.Drawing.SizeF(12F, 12F);
            this.MemModeLed.Location = new System.Drawing.Point(80, 54);
            this.MemModeLed.Name = "MemModeLed";
            this.MemModeLed.Size = new System.Drawing.Size(16, 16);
            // 
            // IndicatorGroup
            // 
            this.IndicatorGroup.Controls.Add(this.LICMOS);
            this.IndicatorGroup.Controls.Add(this.LICMOSLed);
            this.IndicatorGroup.Controls.Add(this.LITTL);
            this.IndicatorGroup.Controls.Add(this.LITTLLed);
            this.IndicatorGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.IndicatorGroup.Location = new System.Drawing.Point(7, 130);
            this.IndicatorGroup.Name = "IndicatorGroup";
            this.IndicatorGroup.Size = new System.Drawing.Size(130, 84);
            this.IndicatorGroup.TabStop = false;
            this.IndicatorGroup.Text = "Indicator Level";
            // 
            // ProbeGroup
            // 
            this.ProbeGroup.Controls.Add(this.LPCMOS);
            this.ProbeGroup.Controls.Add(this.LPCMOSLed);
            this.ProbeGroup.Controls.Add(this.LPTTL);
            this.ProbeGroup.Controls.Add(this.LPTTLLed);
            this.ProbeGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ProbeGroup.Location = new System.Drawing.Point(145, 130);
            this.ProbeGroup.Name = "ProbeGroup";
            this.ProbeGroup.Size = new System.Drawing.Size(130, 84);
            this.ProbeGroup.TabStop = false;
            this.ProbeGroup.Text = "Probe Level";
            // 
            // ModeGroup
            // 
            this.ModeGroup.Controls.Add(this.PulseMode);
            this.ModeGroup.Controls.Add(this.PulseModeLed);
            this.ModeGroup.Controls.Add(this.MemMode);
            this.ModeGroup.Controls.Add(this.MemModeLed);
            this.ModeGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ModeGroup.Location = new System.Drawing.Point(283, 130);
            this.ModeGroup.Name = "ModeGroup";
            this.ModeGroup.Size = new System.Drawing.Size(131, 84);
            this.ModeGroup.TabStop = false;
            this.ModeGroup.Text = "Probe Mode";
            // 
            // DigitalReader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 240);
            this.Controls.Add(this.Display);
            this.Controls.Add(this.IndicatorGroup);
            this.Controls.Add(this.ProbeGroup);
            this.Controls.Add(this.ModeGroup);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DigitalReader";
            this.Text = "Digital Reader";
            this.Load += new System.EventHandler(this.DigitalReader_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Display.ResumeLayout(false);
            this.Display.PerformLayout();
            this.IndicatorGroup.ResumeLayout(false);
            this.ProbeGroup.ResumeLayout(false);
            this.ModeGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.Panel Display;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LINumeric;
        private System.Windows.Forms.Label BCD1;
        private System.Windows.Forms.Label BCD2;
        private System.Windows.Forms.Label ResultBox;
        private System.Windows.Forms.GroupBox IndicatorGroup;
        private System.Windows.Forms.GroupBox ProbeGroup;
        private System.Windows.Forms.GroupBox ModeGroup;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed b7;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed b6;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed b5;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed b4;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed b3;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed b2;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed b1;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed b0;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LPPulseLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LPHighLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LPLowLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LICMOSLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LITTLLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LPCMOSLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LPTTLLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed PulseModeLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed MemModeLed;
        private System.Windows.Forms.Button LICMOS;
        private System.Windows.Forms.Button LITTL;
        private System.Windows.Forms.Button LPCMOS;
        private System.Windows.Forms.Button LPTTL;
        private System.Windows.Forms.Button PulseMode;
        private System.Windows.Forms.Button MemMode;
    }
}
