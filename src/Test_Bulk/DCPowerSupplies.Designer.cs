namespace Test_Bulk
{
    partial class DCPowerSupplies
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
            this.LedVplus = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.Vplus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LedVminus = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.Vminus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Led5V = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.V5Read = new System.Windows.Forms.Label();
            this.ResultBox = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ChangeVplus = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.ChangeVminus = new System.Windows.Forms.NumericUpDown();
            this.statusStrip1.SuspendLayout();
            this.Display.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeVplus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeVminus)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 200);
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
            this.Display.Controls.Add(this.label1);
            this.Display.Controls.Add(this.LedVplus);
            this.Display.Controls.Add(this.Vplus);
            this.Display.Controls.Add(this.label2);
            this.Display.Controls.Add(this.LedVminus);
            this.Display.Controls.Add(this.Vminus);
            this.Display.Controls.Add(this.label3);
            this.Display.Controls.Add(this.Led5V);
            this.Display.Controls.Add(this.V5Read);
            this.Display.Controls.Add(this.ResultBox);
            this.Display.ForeColor = System.Drawing.Color.Cyan;
            this.Display.Location = new System.Drawing.Point(-2, -3);
            this.Display.Name = "Display";
            this.Display.Size = new System.Drawing.Size(304, 130);
            this.Display.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "+V";
            // 
            // LedVplus
            // 
            this.LedVplus.BackColor = System.Drawing.Color.Transparent;
            this.LedVplus.Label = "";
            this.LedVplus.LedColor = System.Drawing.Color.GreenYellow;
            this.LedVplus.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.LedVplus.Location = new System.Drawing.Point(40, 13);
            this.LedVplus.Name = "LedVplus";
            this.LedVplus.Renderer = null;
            this.LedVplus.Size = new System.Drawing.Size(20, 14);
            this.LedVplus.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.LedVplus.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.LedVplus.TabIndex = 1;
            // 
            // Vplus
            // 
            this.Vplus.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vplus.Location = new System.Drawing.Point(66, 4);
            this.Vplus.Name = "Vplus";
            this.Vplus.Size = new System.Drawing.Size(230, 30);
            this.Vplus.TabIndex = 2;
            this.Vplus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(7, 45);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "-V";
            // 
            // LedVminus
            // 
            this.LedVminus.BackColor = System.Drawing.Color.Transparent;
            this.LedVminus.Label = "";
            this.LedVminus.LedColor = System.Drawing.Color.GreenYellow;
            this.LedVminus.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.LedVminus.Location = new System.Drawing.Point(40, 45);
            this.LedVminus.Name = "LedVminus";
            this.LedVminus.Renderer = null;
            this.LedVminus.Size = new System.Drawing.Size(20, 14);
            this.LedVminus.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.LedVminus.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.LedVminus.TabIndex = 4;
            // 
            // Vminus
            // 
            this.Vminus.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vminus.Location = new System.Drawing.Point(66, 36);
            this.Vminus.Name = "Vminus";
            this.Vminus.Size = new System.Drawing.Size(230, 30);
            this.Vminus.TabIndex = 5;
            this.Vminus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(7, 77);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "+5V";
            // 
            // Led5V
            // 
            this.Led5V.BackColor = System.Drawing.Color.Transparent;
            this.Led5V.Label = "";
            this.Led5V.LedColor = System.Drawing.Color.GreenYellow;
            this.Led5V.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.Led5V.Location = new System.Drawing.Point(40, 77);
            this.Led5V.Name = "Led5V";
            this.Led5V.Renderer = null;
            this.Led5V.Size = new System.Drawing.Size(20, 14);
            this.Led5V.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.Led5V.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.Led5V.TabIndex = 7;
            // 
            // V5Read
            // 
            this.V5Read.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.V5Read.Location = new System.Drawing.Point(66, 68);
            this.V5Read.Name = "V5Read";
            this.V5Read.Size = new System.Drawing.Size(230, 30);
            this.V5Read.TabIndex = 8;
            this.V5Read.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResultBox
            // 
            this.ResultBox.AutoSize = true;
            this.ResultBox.Location = new System.Drawing.Point(7, 106);
            this.ResultBox.Name = "ResultBox";
            this.ResultBox.Size = new System.Drawing.Size(0, 13);
            this.ResultBox.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ChangeVplus);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ChangeVminus);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(7, 134);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 60);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Voltage (V)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(14, 27);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "+V";
            // 
            // ChangeVplus
            // 
            this.ChangeVplus.DecimalPlaces = 1;
            this.ChangeVplus.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeVplus.Location = new System.Drawing.Point(40, 24);
            this.ChangeVplus.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.ChangeVplus.Name = "ChangeVplus";
            this.ChangeVplus.Size = new System.Drawing.Size(68, 20);
            this.ChangeVplus.TabIndex = 1;
            this.ChangeVplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChangeVplus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChangeVplus_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(150, 27);
            this.label5.Name = "label5";
            this.label5.TabIndex = 2;
            this.label5.Text = "-V";
            // 
            // ChangeVminus
            // 
            this.ChangeVminus.DecimalPlaces = 1;
            this.ChangeVminus.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ChangeVminus.Location = new System.Drawing.Point(176, 24);
            this.ChangeVminus.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.ChangeVminus.Name = "ChangeVminus";
            this.ChangeVminus.Size = new System.Drawing.Size(68, 20);
            this.ChangeVminus.TabIndex = 3;
            this.ChangeVminus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChangeVminus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChangeVminus_KeyDown);
            // 
            // DCPowerSupplies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 222);
            this.Controls.Add(this.Display);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DCPowerSupplies";
            this.Text = "DC Power Supplies";
            this.Load += new System.EventHandler(this.DCPowerSupplies_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Display.ResumeLayout(false);
            this.Display.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeVplus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeVminus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.Panel Display;
        private System.Windows.Forms.Label label1;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LedVplus;
        private System.Windows.Forms.Label Vplus;
        private System.Windows.Forms.Label label2;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LedVminus;
        private System.Windows.Forms.Label Vminus;
        private System.Windows.Forms.Label label3;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed Led5V;
        private System.Windows.Forms.Label V5Read;
        private System.Windows.Forms.Label ResultBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown ChangeVplus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown ChangeVminus;
    }
}
