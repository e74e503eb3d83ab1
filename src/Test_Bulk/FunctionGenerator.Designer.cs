namespace Test_Bulk
{
    partial class FunctionGenerator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionGenerator));
            this.tsRefresh = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.Display = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TimeRead = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new DoubleBufferPanel();
            this.ResultBox = new System.Windows.Forms.Label();
            this.LevelRead = new System.Windows.Forms.Label();
            this.FreqRead = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.LevelKnob = new GSctrls0100.IndustrialCtrls.Knobs.LBKnob();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ChangeLevel = new System.Windows.Forms.NumericUpDown();
            this.WaveformSettings = new System.Windows.Forms.GroupBox();
            this.ButtonSine = new System.Windows.Forms.RadioButton();
            this.ButtonSquare = new System.Windows.Forms.RadioButton();
            this.ButtonTriangle = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TTLOnOff = new System.Windows.Forms.CheckBox();
            this.LedTTL = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.OutputOnOff = new System.Windows.Forms.CheckBox();
            this.LedOnOff = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.ChangeFreq = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.FreqKnob = new GSctrls0100.IndustrialCtrls.Knobs.LBKnob();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Step = new System.Windows.Forms.ComboBox();
            this.RangeDown = new System.Windows.Forms.Button();
            this.RangeUp = new System.Windows.Forms.Button();
            this.Multiple = new System.Windows.Forms.ComboBox();
            this.statusStrip1.SuspendLayout();
            this.Display.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeLevel)).BeginInit();
            this.WaveformSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeFreq)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsRefresh
            // 
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(0, 17);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 472);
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
            this.Display.Controls.Add(this.pictureBox1);
            this.Display.Controls.Add(this.TimeRead);
            this.Display.Controls.Add(this.label7);
            this.Display.Controls.Add(this.label2);
            this.Display.Controls.Add(this.panel1);
            this.Display.Controls.Add(this.ResultBox);
            this.Display.Controls.Add(this.LevelRead);
            this.Display.Controls.Add(this.FreqRead);
            this.Display.ForeColor = System.Drawing.Color.Cyan;
            this.Display.Location = new System.Drawing.Point(-2, -3);
            this.Display.Name = "Display";
            this.Display.Size = new System.Drawing.Size(424, 181);
            this.Display.TabIndex = 30;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(309, 134);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(107, 42);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(206, 136);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 12);
            this.label7.TabIndex = 40;
            this.label7.Text = "-5V";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(206, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 12);
            this.label2.TabIndex = 39;
            this.label2.Text = "+5V";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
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
            // LevelRead
            // 
            this.LevelRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LevelRead.Location = new System.Drawing.Point(244, 86);
            this.LevelRead.Name = "LevelRead";
            this.LevelRead.Size = new System.Drawing.Size(171, 36);
            this.LevelRead.TabIndex = 34;
            this.LevelRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LevelRead.TextChanged += new System.EventHandler(this.LevelRead_TextChanged);
            // 
            // FreqRead
            // 
            this.FreqRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreqRead.Location = new System.Drawing.Point(218, 2);
            this.FreqRead.Name = "FreqRead";
            this.FreqRead.Size = new System.Drawing.Size(197, 36);
            this.FreqRead.TabIndex = 33;
            this.FreqRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FreqRead.TextChanged += new System.EventHandler(this.FreqRead_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.LevelKnob);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ChangeLevel);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(248, 272);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(166, 194);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Amplitude";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(115, 97);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 12);
            this.label14.TabIndex = 69;
            this.label14.Text = "10 Vpp";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(15, 97);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 12);
            this.label13.TabIndex = 69;
            this.label13.Text = "0.1 Vpp";
            // 
            // LevelKnob
            // 
            this.LevelKnob.BackColor = System.Drawing.Color.Transparent;
            this.LevelKnob.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LevelKnob.DrawRatio = 0.485F;
            this.LevelKnob.IndicatorColor = System.Drawing.Color.SteelBlue;
            this.LevelKnob.IndicatorOffset = 10F;
            this.LevelKnob.KnobCenter = ((System.Drawing.PointF)(resources.GetObject("LevelKnob.KnobCenter")));
            this.LevelKnob.KnobColor = System.Drawing.SystemColors.Control;
            this.LevelKnob.KnobRect = ((System.Drawing.RectangleF)(resources.GetObject("LevelKnob.KnobRect")));
            this.LevelKnob.Location = new System.Drawing.Point(34, 19);
            this.LevelKnob.MaxValue = 100F;
            this.LevelKnob.MinValue = 1F;
            this.LevelKnob.Name = "LevelKnob";
            this.LevelKnob.Renderer = null;
            this.LevelKnob.ScaleColor = System.Drawing.Color.Transparent;
            this.LevelKnob.Size = new System.Drawing.Size(100, 97);
            this.LevelKnob.StepValue = 1000F;
            this.LevelKnob.Style = GSctrls0100.IndustrialCtrls.Knobs.LBKnob.KnobStyle.Circular;
            this.LevelKnob.TabIndex = 69;
            this.LevelKnob.Value = 1F;
            this.LevelKnob.KnobChangeValue += new GSctrls0100.IndustrialCtrls.Knobs.KnobChangeValue(this.LevelKnob_ChangeValue);
            this.LevelKnob.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LevelKnob_MouseUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(37, 135);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 66;
            this.label11.Text = "Value";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(123, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Vpp";
            // 
            // ChangeLevel
            // 
            this.ChangeLevel.BackColor = System.Drawing.Color.White;
            this.ChangeLevel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChangeLevel.DecimalPlaces = 1;
            this.ChangeLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChangeLevel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ChangeLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeLevel.Location = new System.Drawing.Point(40, 149);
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
            this.ChangeLevel.Size = new System.Drawing.Size(79, 20);
            this.ChangeLevel.TabIndex = 8;
            this.ChangeLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChangeLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChangeLevelFunc_KeyDown);
            this.ChangeLevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChangeLevel_MouseUp);
            // 
            // WaveformSettings
            // 
            this.WaveformSettings.Controls.Add(this.ButtonSine);
            this.WaveformSettings.Controls.Add(this.ButtonSquare);
            this.WaveformSettings.Controls.Add(this.ButtonTriangle);
            this.WaveformSettings.Controls.Add(this.label5);
            this.WaveformSettings.Controls.Add(this.label4);
            this.WaveformSettings.Controls.Add(this.TTLOnOff);
            this.WaveformSettings.Controls.Add(this.LedTTL);
            this.WaveformSettings.Controls.Add(this.OutputOnOff);
            this.WaveformSettings.Controls.Add(this.LedOnOff);
            this.WaveformSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WaveformSettings.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.WaveformSettings.Location = new System.Drawing.Point(7, 180);
            this.WaveformSettings.Name = "WaveformSettings";
            this.WaveformSettings.Size = new System.Drawing.Size(407, 89);
            this.WaveformSettings.TabIndex = 34;
            this.WaveformSettings.TabStop = false;
            this.WaveformSettings.Text = "Waveform Settings";
            // 
            // ButtonSine
            // 
            this.ButtonSine.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonSine.ForeColor = System.Drawing.Color.Black;
            this.ButtonSine.Location = new System.Drawing.Point(148, 22);
            this.ButtonSine.Name = "ButtonSine";
            this.ButtonSine.Size = new System.Drawing.Size(75, 24);
            this.ButtonSine.TabIndex = 47;
            this.ButtonSine.TabStop = true;
            this.ButtonSine.Text = "      SINE   ";
            this.ButtonSine.UseVisualStyleBackColor = true;
            this.ButtonSine.Click += new System.EventHandler(this.lbButtonSine_Click);
            // 
            // ButtonSquare
            // 
            this.ButtonSquare.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonSquare.ForeColor = System.Drawing.Color.Black;
            this.ButtonSquare.Location = new System.Drawing.Point(310, 22);
            this.ButtonSquare.Name = "ButtonSquare";
            this.ButtonSquare.Size = new System.Drawing.Size(75, 24);
            this.ButtonSquare.TabIndex = 46;
            this.ButtonSquare.TabStop = true;
            this.ButtonSquare.Text = "  SQUARE";
            this.ButtonSquare.UseVisualStyleBackColor = true;
            this.ButtonSquare.Click += new System.EventHandler(this.lbButtonSquare_Click);
            // 
            // ButtonTriangle
            // 
            this.ButtonTriangle.Appearance = System.Windows.Forms.Appearance.Button;
            this.ButtonTriangle.ForeColor = System.Drawing.Color.Black;
            this.ButtonTriangle.Location = new System.Drawing.Point(229, 22);
            this.ButtonTriangle.Name = "ButtonTriangle";
            this.ButtonTriangle.Size = new System.Drawing.Size(75, 24);
            this.ButtonTriangle.TabIndex = 45;
            this.ButtonTriangle.TabStop = true;
            this.ButtonTriangle.Text = "TRIANGLE";
            this.ButtonTriangle.UseVisualStyleBackColor = true;
            this.ButtonTriangle.Click += new System.EventHandler(this.lbButtonTriangle_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(12, 57);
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
            this.TTLOnOff.AutoSize = true;
            this.TTLOnOff.ForeColor = System.Drawing.Color.Black;
            this.TTLOnOff.Location = new System.Drawing.Point(41, 52);
            this.TTLOnOff.Name = "TTLOnOff";
            this.TTLOnOff.Size = new System.Drawing.Size(61, 23);
            this.TTLOnOff.TabIndex = 41;
            this.TTLOnOff.Text = "    TTL    ";
            this.TTLOnOff.UseVisualStyleBackColor = true;
            this.TTLOnOff.Click += new System.EventHandler(this.TTLFOnOff_Click);
            // 
            // LedTTL
            // 
            this.LedTTL.BackColor = System.Drawing.Color.Transparent;
            this.LedTTL.BlinkInterval = 500;
            this.LedTTL.Label = "";
            this.LedTTL.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Top;
            this.LedTTL.LedColor = System.Drawing.Color.Red;
            this.LedTTL.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.LedTTL.Location = new System.Drawing.Point(102, 56);
            this.LedTTL.Name = "LedTTL";
            this.LedTTL.Renderer = null;
            this.LedTTL.Size = new System.Drawing.Size(20, 14);
            this.LedTTL.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.LedTTL.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.LedTTL.TabIndex = 40;
            // 
            // OutputOnOff
            // 
            this.OutputOnOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.OutputOnOff.AutoSize = true;
            this.OutputOnOff.ForeColor = System.Drawing.Color.Black;
            this.OutputOnOff.Location = new System.Drawing.Point(41, 23);
            this.OutputOnOff.Name = "OutputOnOff";
            this.OutputOnOff.Size = new System.Drawing.Size(61, 23);
            this.OutputOnOff.TabIndex = 39;
            this.OutputOnOff.Text = "  Output  ";
            this.OutputOnOff.UseVisualStyleBackColor = true;
            this.OutputOnOff.Click += new System.EventHandler(this.FunctionOnOff_CheckedChanged);
            // 
            // LedOnOff
            // 
            this.LedOnOff.BackColor = System.Drawing.Color.Transparent;
            this.LedOnOff.BlinkInterval = 500;
            this.LedOnOff.Label = "";
            this.LedOnOff.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Top;
            this.LedOnOff.LedColor = System.Drawing.Color.GreenYellow;
            this.LedOnOff.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.LedOnOff.Location = new System.Drawing.Point(102, 27);
            this.LedOnOff.Name = "LedOnOff";
            this.LedOnOff.Renderer = null;
            this.LedOnOff.Size = new System.Drawing.Size(20, 14);
            this.LedOnOff.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.LedOnOff.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.LedOnOff.TabIndex = 38;
            // 
            // ChangeFreq
            // 
            this.ChangeFreq.BackColor = System.Drawing.Color.White;
            this.ChangeFreq.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChangeFreq.DecimalPlaces = 1;
            this.ChangeFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChangeFreq.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ChangeFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeFreq.Location = new System.Drawing.Point(100, 149);
            this.ChangeFreq.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.ChangeFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.ChangeFreq.Name = "ChangeFreq";
            this.ChangeFreq.Size = new System.Drawing.Size(68, 20);
            this.ChangeFreq.TabIndex = 6;
            this.ChangeFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChangeFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeFreq.ValueChanged += new System.EventHandler(this.ChangeFreq_ValueChanged);
            this.ChangeFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChangeFreqFunc_KeyDown);
            this.ChangeFreq.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChangeFreq_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(23, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Range";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.FreqKnob);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.Step);
            this.groupBox2.Controls.Add(this.RangeDown);
            this.groupBox2.Controls.Add(this.RangeUp);
            this.groupBox2.Controls.Add(this.Multiple);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.ChangeFreq);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(7, 272);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(237, 194);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Frequency";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(188, 96);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 12);
            this.label12.TabIndex = 68;
            this.label12.Text = "1 MHz";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(98, 97);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 12);
            this.label8.TabIndex = 67;
            this.label8.Text = "0.1 Hz";
            // 
            // FreqKnob
            // 
            this.FreqKnob.BackColor = System.Drawing.Color.Transparent;
            this.FreqKnob.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FreqKnob.DrawRatio = 0.485F;
            this.FreqKnob.IndicatorColor = System.Drawing.Color.SteelBlue;
            this.FreqKnob.IndicatorOffset = 10F;
            this.FreqKnob.KnobCenter = ((System.Drawing.PointF)(resources.GetObject("FreqKnob.KnobCenter")));
            this.FreqKnob.KnobColor = System.Drawing.SystemColors.Control;
            this.FreqKnob.KnobRect = ((System.Drawing.RectangleF)(resources.GetObject("FreqKnob.KnobRect")));
            this.FreqKnob.Location = new System.Drawing.Point(109, 19);
            this.FreqKnob.MaxValue = 10000000F;
            this.FreqKnob.MinValue = 1F;
            this.FreqKnob.Name = "FreqKnob";
            this.FreqKnob.Renderer = null;
            this.FreqKnob.ScaleColor = System.Drawing.Color.Transparent;
            this.FreqKnob.Size = new System.Drawing.Size(100, 97);
            this.FreqKnob.StepValue = 1000F;
            this.FreqKnob.Style = GSctrls0100.IndustrialCtrls.Knobs.LBKnob.KnobStyle.Circular;
            this.FreqKnob.TabIndex = 66;
            this.FreqKnob.Value = 1F;
            this.FreqKnob.KnobChangeValue += new GSctrls0100.IndustrialCtrls.Knobs.KnobChangeValue(this.FreqKnob_ChangeValue);
            this.FreqKnob.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FreqKnob_MouseUp);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(98, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 65;
            this.label10.Text = "Value";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(171, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 64;
            this.label9.Text = "Multiple";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(16, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 63;
            this.label6.Text = "Step";
            // 
            // Step
            // 
            this.Step.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Step.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Step.Items.AddRange(new object[] {
            "0.1 Hz",
            "1 Hz",
            "10 Hz",
            "100 Hz"});
            this.Step.Location = new System.Drawing.Point(15, 149);
            this.Step.Name = "Step";
            this.Step.Size = new System.Drawing.Size(79, 21);
            this.Step.TabIndex = 62;
            this.Step.SelectedValueChanged += new System.EventHandler(this.Step_SelectedValueChanged);
            // 
            // RangeDown
            // 
            this.RangeDown.ForeColor = System.Drawing.Color.Black;
            this.RangeDown.Location = new System.Drawing.Point(19, 77);
            this.RangeDown.Name = "RangeDown";
            this.RangeDown.Size = new System.Drawing.Size(44, 23);
            this.RangeDown.TabIndex = 61;
            this.RangeDown.Text = "Down";
            this.RangeDown.UseVisualStyleBackColor = true;
            this.RangeDown.Click += new System.EventHandler(this.RangeDown_Click);
            // 
            // RangeUp
            // 
            this.RangeUp.ForeColor = System.Drawing.Color.Black;
            this.RangeUp.Location = new System.Drawing.Point(19, 48);
            this.RangeUp.Name = "RangeUp";
            this.RangeUp.Size = new System.Drawing.Size(44, 23);
            this.RangeUp.TabIndex = 60;
            this.RangeUp.Text = "Up";
            this.RangeUp.UseVisualStyleBackColor = true;
            this.RangeUp.Click += new System.EventHandler(this.RangeUp_Click);
            // 
            // Multiple
            // 
            this.Multiple.AutoCompleteCustomSource.AddRange(new string[] {
            "Hz",
            "kHz",
            "MHz"});
            this.Multiple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Multiple.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Multiple.FormattingEnabled = true;
            this.Multiple.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "MHz"});
            this.Multiple.Location = new System.Drawing.Point(174, 149);
            this.Multiple.Name = "Multiple";
            this.Multiple.Size = new System.Drawing.Size(49, 21);
            this.Multiple.TabIndex = 59;
            this.Multiple.SelectedValueChanged += new System.EventHandler(this.Multiple_SelectedValueChanged);
            // 
            // FunctionGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(420, 494);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Display);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.WaveformSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FunctionGenerator";
            this.Text = "Function Generator";
            this.Load += new System.EventHandler(this.FunctionGenerator_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Display.ResumeLayout(false);
            this.Display.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeLevel)).EndInit();
            this.WaveformSettings.ResumeLayout(false);
            this.WaveformSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeFreq)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripStatusLabel tsRefresh;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel Display;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown ChangeLevel;
        private System.Windows.Forms.GroupBox WaveformSettings;
        private System.Windows.Forms.Label FreqRead;
        private System.Windows.Forms.Label LevelRead;
        private System.Windows.Forms.Label ResultBox;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LedOnOff;
        private System.Windows.Forms.NumericUpDown ChangeFreq;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox Multiple;
        private System.Windows.Forms.Button RangeDown;
        private System.Windows.Forms.Button RangeUp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox OutputOnOff;
        private System.Windows.Forms.CheckBox TTLOnOff;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LedTTL;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox Step;
        private System.Windows.Forms.RadioButton ButtonSine;
        private System.Windows.Forms.RadioButton ButtonSquare;
        private System.Windows.Forms.RadioButton ButtonTriangle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        public DoubleBufferPanel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label TimeRead;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GSctrls0100.IndustrialCtrls.Knobs.LBKnob FreqKnob;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private GSctrls0100.IndustrialCtrls.Knobs.LBKnob LevelKnob;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
    }
}
