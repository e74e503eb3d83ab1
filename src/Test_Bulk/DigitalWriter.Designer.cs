namespace Test_Bulk
{
    partial class DigitalWriter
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
            this.LSNumeric = new System.Windows.Forms.Label();
            this.ResultBox = new System.Windows.Forms.Label();
            this.SwitchGroup = new System.Windows.Forms.GroupBox();
            this.LevelGroup = new System.Windows.Forms.GroupBox();
            this.PushButtonGroup = new System.Windows.Forms.GroupBox();
            this.SPDTGroup = new System.Windows.Forms.GroupBox();
            this.S7 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.S6 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.S5 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.S4 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.S3 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.S2 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.S1 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.S0 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LSCMOSLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.LSTTLLed = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.PB1NC = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.PB1NO = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.PB2NC = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.PB2NO = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.SPDT1_1 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.SPDT1_2 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.SPDT2_1 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.SPDT2_2 = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.SW7 = new System.Windows.Forms.Button();
            this.SW6 = new System.Windows.Forms.Button();
            this.SW5 = new System.Windows.Forms.Button();
            this.SW4 = new System.Windows.Forms.Button();
            this.SW3 = new System.Windows.Forms.Button();
            this.SW2 = new System.Windows.Forms.Button();
            this.SW1 = new System.Windows.Forms.Button();
            this.SW0 = new System.Windows.Forms.Button();
            this.LSCMOS = new System.Windows.Forms.Button();
            this.LSTTL = new System.Windows.Forms.Button();
            this.PB1 = new System.Windows.Forms.Button();
            this.PB2 = new System.Windows.Forms.Button();
            this.SPDT1 = new System.Windows.Forms.Button();
            this.SPDT2 = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.Display.SuspendLayout();
            this.SwitchGroup.SuspendLayout();
            this.LevelGroup.SuspendLayout();
            this.PushButtonGroup.SuspendLayout();
            this.SPDTGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 240);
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
            this.Display.Controls.Add(this.S7);
            this.Display.Controls.Add(this.S6);
            this.Display.Controls.Add(this.S5);
            this.Display.Controls.Add(this.S4);
            this.Display.Controls.Add(this.S3);
            this.Display.Controls.Add(this.S2);
            this.Display.Controls.Add(this.S1);
            this.Display.Controls.Add(this.S0);
            this.Display.Controls.Add(this.LSNumeric);
            this.Display.Controls.Add(this.ResultBox);
            this.Display.ForeColor = System.Drawing.Color.Cyan;
            this.Display.Location = new System.Drawing.Point(-2, -3);
            this.Display.Name = "Display";
            this.Display.Size = new System.Drawing.Size(424, 93);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Text = "Logic switches";
            // 
            // LSNumeric
            // 
            this.LSNumeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LSNumeric.Location = new System.Drawing.Point(270, 12);
            this.LSNumeric.Name = "LSNumeric";
            this.LSNumeric.Size = new System.Drawing.Size(145, 40);
            this.LSNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResultBox
            // 
            this.ResultBox.AutoSize = true;
            this.ResultBox.Location = new System.Drawing.Point(7, 70);
            this.ResultBox.Name = "ResultBox";
            this.ResultBox.Size = new System.Drawing.Size(0, 13);
            // 
            // S7
            // 
            this.S7.Label = "S7";
            this.S7.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.S7.Location = new System.Drawing.Point(14, 20);
            this.S7.Name = "S7";
            this.S7.Size = new System.Drawing.Size(28, 32);
            // 
            // S6
            // 
            this.S6.Label = "S6";
            this.S6.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.S6.Location = new System.Drawing.Point(44, 20);
            this.S6.Name = "S6";
            this.S6.Size = new System.Drawing.Size(28, 32);
            // 
            // S5
            // 
            this.S5.Label = "S5";
            this.S5.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.S5.Location = new System.Drawing.Point(74, 20);
            this.S5.Name = "S5";
            this.S5.Size = new System.Drawing.Size(28, 32);
            // 
            // S4
            // 
            this.S4.Label = "S4";
            this.S4.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.S4.Location = new System.Drawing.Point(104, 20);
            this.S4.Name = "S4";
            this.S4.Size = new System.Drawing.Size(28, 32);
            // 
            // S3
            // 
            this.S3.Label = "S3";
            this.S3.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.S3.Location = new System.Drawing.Point(134, 20);
            this.S3.Name = "S3";
            this.S3.Size = new System.Drawing.Size(28, 32);
            // 
            // S2
            // 
            this.S2.Label = "S2";
            this.S2.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.S2.Location = new System.Drawing.Point(164, 20);
            this.S2.Name = "S2";
            this.S2.Size = new System.Drawing.Size(28, 32);
            // 
            // S1
            // 
            this.S1.Label = "S1";
            this.S1.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.S1.Location = new System.Drawing.Point(194, 20);
            this.S1.Name = "S1";
            this.S1.Size = new System.Drawing.Size(28, 32);
            // 
            // S0
            // 
            this.S0.Label = "S0";
            this.S0.LedSize = new System.Drawing.SizeF(16F, 16F);
            this.S0.Location = new System.Drawing.Point(224, 20);
            this.S0.Name = "S0";
            this.S0.Size = new System.Drawing.Size(28, 32);
            // 
            // SW7
            // 
            this.SW7.ForeColor = System.Drawing.Color.Black;
            this.SW7.Location = new System.Drawing.Point(5, 20);
            this.SW7.Name = "SW7";
            this.SW7.Size = new System.Drawing.Size(28, 23);
            this.SW7.Tag = 7;
            this.SW7.Text = "S7";
            this.SW7.Click += new System.EventHandler(this.LogicSwitch_Click);
            // 
            // SW6
            // 
            this.SW6.ForeColor = System.Drawing.Color.Black;
            this.SW6.Location = new System.Drawing.Point(35, 20);
            this.SW6.Name = "SW6";
            this.SW6.Size = new System.Drawing.Size(28, 23);
            this.SW6.Tag = 6;
            this.SW6.Text = "S6";
            this.SW6.Click += new System.EventHandler(this.LogicSwitch_Click);
            // 
            // SW5
            // 
            this.SW5.ForeColor = System.Drawing.Color.Black;
            this.SW5.Location = new System.Drawing.Point(65, 20);
            this.SW5.Name = "SW5";
            this.SW5.Size = new System.Drawing.Size(28, 23);
            this.SW5.Tag = 5;
            this.SW5.Text = "S5";
            this.SW5.Click += new System.EventHandler(this.LogicSwitch_Click);
            // 
            // SW4
            // 
            this.SW4.ForeColor = System.Drawing.Color.Black;
            this.SW4.Location = new System.Drawing.Point(95, 20);
            this.SW4.Name = "SW4";
            this.SW4.Size = new System.Drawing.Size(28, 23);
            this.SW4.Tag = 4;
            this.SW4.Text = "S4";
            this.SW4.Click += new System.EventHandler(this.LogicSwitch_Click);
            // 
            // SW3
            // 
            this.SW3.ForeColor = System.Drawing.Color.Black;
            this.SW3.Location = new System.Drawing.Point(125, 20);
            this.SW3.Name = "SW3";
            this.SW3.Size = new System.Drawing.Size(28, 23);
            this.SW3.Tag = 3;
            this.SW3.Text = "S3";
            this.SW3.Click += new System.EventHandler(this.LogicSwitch_Click);
            // 
            // SW2
            // 
            this.SW2.ForeColor = System.Drawing.Color.Black;
            this.SW2.Location = new System.Drawing.Point(155, 20);
            this.SW2.Name = "SW2";
            this.SW2.Size = new System.Drawing.Size(28, 23);
            this.SW2.Tag = 2;
            this.SW2.Text = "S2";
            this.SW2.Click += new System.EventHandler(this.LogicSwitch_Click);
            // 
            // SW1
            // 
            this.SW1.ForeColor = System.Drawing.Color.Black;
            this.SW1.Location = new System.Drawing.Point(185, 20);
            this.SW1.Name = "SW1";
            this.SW1.Size = new System.Drawing.Size(28, 23);
            this.SW1.Tag = 1;
            this.SW1.Text = "S1";
            this.SW1.Click += new System.EventHandler(this.LogicSwitch_Click);
            // 
            // SW0
            // 
            this.SW0.ForeColor = System.Drawing.Color.Black;
            this.SW0.Location = new System.Drawing.Point(215, 20);
            this.SW0.Name = "SW0";
            this.SW0.Size = new System.Drawing.Size(28, 23);
            this.SW0.Tag = 0;
            this.SW0.Text = "S0";
            this.SW0.Click += new System.EventHandler(this.LogicSwitch_Click);
            // 
            // LSCMOS
            // 
            this.LSCMOS.ForeColor = System.Drawing.Color.Black;
            this.LSCMOS.Location = new System.Drawing.Point(10, 20);
            this.LSCMOS.Name = "LSCMOS";
            this.LSCMOS.Size = new System.Drawing.Size(60, 23);
            this.LSCMOS.Text = "CMOS";
            this.LSCMOS.Click += new System.EventHandler(this.LSLevel_Click);
            // 
            // LSCMOSLed
            // 
            this.LSCMOSLed.LedSize = new System.Drawing.SizeF(12F, 12F);
            this.LSCMOSLed.Location = new System.Drawing.Point(80, 24);
            this.LSCMOSLed.Name = "LSCMOSLed";
            this.LSCMOSLed.Size = new System.Drawing.Size(16, 16);
            // 
            // LSTTL
            // 
            this.LSTTL.ForeColor = System.Drawing.Color.Black;
            this.LSTTL.Location = new System.Drawing.Point(10, 50);
            this.LSTTL.Name = "LSTTL";
            this.LSTTL.Size = new System.Drawing.Size(60, 23);
            this.LSTTL.Text = "TTL";
            this.LSTTL.Click += new System.EventHandler(this.LSLevel_Click);
            // 
            // LSTTLLed
            // 
            this.LSTTLLed.LedSize = new System.Drawing.SizeF(12F, 12F);
            this.LSTTLLed.Location = new System.Drawing.Point(80, 54);
            this.LSTTLLed.Name = "LSTTLLed";
            this.LSTTLLed.Size = new System.Drawing.Size(16, 16);
            // 
            // PB1
            // 
            this.PB1.ForeColor = System.Drawing.Color.Black;
            this.PB1.Location = new System.Drawing.Point(8, 20);
            this.PB1.Name = "PB1";
            this.PB1.Size = new System.Drawing.Size(50, 23);
            this.PB1.Text = "PB1";
            this.PB1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PushButton_MouseDown);
            this.PB1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PushButton_MouseUp);
            // 
            // PB1NC
            // 
            this.PB1NC.Label = "NC";
            this.PB1NC.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.PB1NC.Location = new System.Drawing.Point(62, 23);
            this.PB1NC.Name = "PB1NC";
            this.PB1NC.Size = new System.Drawing.Size(32, 16);
            // 
            // PB1NO
            // 
            this.PB1NO.Label = "NO";
            this.PB1NO.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.PB1NO.Location = new System.Drawing.Point(95, 23);
            this.PB1NO.Name = "PB1NO";
            this.PB1NO.Size = new System.Drawing.Size(32, 16);
            // 
            // PB2
            // 
            this.PB2.ForeColor = System.Drawing.Color.Black;
            this.PB2.Location = new System.Drawing.Point(8, 50);
            this.PB2.Name = "PB2";
            this.PB2.Size = new System.Drawing.Size(50, 23);
            this.PB2.Text = "PB2";
            this.PB2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PushButton_MouseDown);
            this.PB2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PushButton_MouseUp);
            // 
            // PB2NC
            // 
            this.PB2NC.Label = "NC";
            this.PB2NC.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.PB2NC.Location = new System.Drawing.Point(62, 53);
            this.PB2NC.Name = "PB2NC";
            this.PB2NC.Size = new System.Drawing.Size(32, 16);
            // 
            // PB2NO
            // 
            this.PB2NO.Label = "NO";
            this.PB2NO.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.PB2NO.Location = new System.Drawing.Point(95, 53);
            this.PB2NO.Name = "PB2NO";
            this.PB2NO.Size = new System.Drawing.Size(32, 16);
            // 
            // SPDT1
            // 
            this.SPDT1.ForeColor = System.Drawing.Color.Black;
            this.SPDT1.Location = new System.Drawing.Point(8, 20);
            this.SPDT1.Name = "SPDT1";
            this.SPDT1.Size = new System.Drawing.Size(60, 23);
            this.SPDT1.Text = "SPDT 1";
            this.SPDT1.Click += new System.EventHandler(this.SPDT_Click);
            // 
            // SPDT1_1
            // 
            this.SPDT1_1.Label = "1";
            this.SPDT1_1.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.SPDT1_1.Location = new System.Drawing.Point(72, 23);
            this.SPDT1_1.Name = "SPDT1_1";
            this.SPDT1_1.Size = new System.Drawing.Size(26, 16);
            // 
            // SPDT1_2
            // 
            this.SPDT1_2.Label = "2";
            this.SPDT1_2.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.SPDT1_2.Location = new System.Drawing.Point(100, 23);
            this.SPDT1_2.Name = "SPDT1_2";
            this.SPDT1_2.Size = new System.Drawing.Size(26, 16);
            // 
            // SPDT2
            // 
            this.SPDT2.ForeColor = System.Drawing.Color.Black;
            this.SPDT2.Location = new System.Drawing.Point(8, 50);
            this.SPDT2.Name = "SPDT2";
            this.SPDT2.Size = new System.Drawing.Size(60, 23);
            this.SPDT2.Text = "SPDT 2";
            this.SPDT2.Click += new System.EventHandler(this.SPDT_Click);
            // 
            // SPDT2_1
            // 
            this.SPDT2_1.Label = "1";
            this.SPDT2_1.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.SPDT2_1.Location = new System.Drawing.Point(72, 53);
            this.SPDT2_1.Name = "SPDT2_1";
            this.SPDT2_1.Size = new System.Drawing.Size(26, 16);
            // 
            // SPDT2_2
            // 
            this.SPDT2_2.Label = "2";
            this.SPDT2_2.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.SPDT2_2.Location = new System.Drawing.Point(100, 53);
            this.SPDT2_2.Name = "SPDT2_2";
            this.SPDT2_2.Size = new System.Drawing.Size(26, 16);
            // 
            // SwitchGroup
            // 
            this.SwitchGroup.Controls.Add(this.SW7);
            this.SwitchGroup.Controls.Add(this.SW6);
            this.SwitchGroup.Controls.Add(this.SW5);
            this.SwitchGroup.Controls.Add(this.SW4);
            this.SwitchGroup.Controls.Add(this.SW3);
            this.SwitchGroup.Controls.Add(this.SW2);
            this.SwitchGroup.Controls.Add(this.SW1);
            this.SwitchGroup.Controls.Add(this.SW0);
            this.SwitchGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SwitchGroup.Location = new System.Drawing.Point(7, 94);
            this.SwitchGroup.Name = "SwitchGroup";
            this.SwitchGroup.Size = new System.Drawing.Size(407, 52);
            this.SwitchGroup.TabStop = false;
            this.SwitchGroup.Text = "Logic Switches";
            // 
            // LevelGroup
            // 
            this.LevelGroup.Controls.Add(this.LSCMOS);
            this.LevelGroup.Controls.Add(this.LSCMOSLed);
            this.LevelGroup.Controls.Add(this.LSTTL);
            this.LevelGroup.Controls.Add(this.LSTTLLed);
            this.LevelGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LevelGroup.Location = new System.Drawing.Point(7, 152);
            this.LevelGroup.Name = "LevelGroup";
            this.LevelGroup.Size = new System.Drawing.Size(130, 84);
            this.LevelGroup.TabStop = false;
            this.LevelGroup.Text = "Level";
            // 
            // PushButtonGroup
            // 
            this.PushButtonGroup.Controls.Add(this.PB1);
            this.PushButtonGroup.Controls.Add(this.PB1NC);
            this.PushButtonGroup.Controls.Add(this.PB1NO);
            this.PushButtonGroup.Controls.Add(this.PB2);
            this.PushButtonGroup.Controls.Add(this.PB2NC);
            this.PushButtonGroup.Controls.Add(this.PB2NO);
            this.PushButtonGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.PushButtonGroup.Location = new System.Drawing.Point(145, 152);
            this.PushButtonGroup.Name = "PushButtonGroup";
            this.PushButtonGroup.Size = new System.Drawing.Size(130, 84);
            this.PushButtonGroup.TabStop = false;
            this.PushButtonGroup.Text = "Debounced Pushbuttons";
            // 
            // SPDTGroup
            // 
            this.SPDTGroup.Controls.Add(this.SPDT1);
            this.SPDTGroup.Controls.Add(this.SPDT1_1);
            this.SPDTGroup.Controls.Add(this.SPDT1_2);
            this.SPDTGroup.Controls.Add(this.SPDT2);
            this.SPDTGroup.Controls.Add(this.SPDT2_1);
            this.SPDTGroup.Controls.Add(this.SPDT2_2);
            this.SPDTGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SPDTGroup.Location = new System.Drawing.Point(283, 152);
            this.SPDTGroup.Name = "SPDTGroup";
            this.SPDTGroup.Size = new System.Drawing.Size(131, 84);
            this.SPDTGroup.TabStop = false;
            this.SPDTGroup.Text = "SPDT Switches";
            // 
            // DigitalWriter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 262);
            this.Controls.Add(this.Display);
            this.Controls.Add(this.SwitchGroup);
            this.Controls.Add(this.LevelGroup);
            this.Controls.Add(this.PushButtonGroup);
            this.Controls.Add(this.SPDTGroup);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DigitalWriter";
            this.Text = "Digital Writer";
            this.Load += new System.EventHandler(this.DigitalWriter_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Display.ResumeLayout(false);
            this.Display.PerformLayout();
            this.SwitchGroup.ResumeLayout(false);
            this.LevelGroup.ResumeLayout(false);
            this.PushButtonGroup.ResumeLayout(false);
            this.SPDTGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.Panel Display;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LSNumeric;
        private System.Windows.Forms.Label ResultBox;
        private System.Windows.Forms.GroupBox SwitchGroup;
        private System.Windows.Forms.GroupBox LevelGroup;
        private System.Windows.Forms.GroupBox PushButtonGroup;
        private System.Windows.Forms.GroupBox SPDTGroup;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed S7;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed S6;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed S5;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed S4;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed S3;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed S2;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed S1;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed S0;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LSCMOSLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LSTTLLed;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed PB1NC;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed PB1NO;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed PB2NC;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed PB2NO;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed SPDT1_1;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed SPDT1_2;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed SPDT2_1;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed SPDT2_2;
        private System.Windows.Forms.Button SW7;
        private System.Windows.Forms.Button SW6;
        private System.Windows.Forms.Button SW5;
        private System.Windows.Forms.Button SW4;
        private System.Windows.Forms.Button SW3;
        private System.Windows.Forms.Button SW2;
        private System.Windows.Forms.Button SW1;
        private System.Windows.Forms.Button SW0;
        private System.Windows.Forms.Button LSCMOS;
        private System.Windows.Forms.Button LSTTL;
        private System.Windows.Forms.Button PB1;
        private System.Windows.Forms.Button PB2;
        private System.Windows.Forms.Button SPDT1;
        private System.Windows.Forms.Button SPDT2;
    }
}
