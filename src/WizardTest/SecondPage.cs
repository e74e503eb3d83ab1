/*
 * Wizard page for choosing the firmware file. Each time it is activated, it shows three device
 * strings decoded from byte arrays held statically on WizardForm. The chosen path reaches
 * Wizard.mDFUFileName either from the browse dialog or from typing into DFUFile.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SMS.Windows.Forms;
using System.ComponentModel;

namespace WizardTest
{
	public class SecondPage : InteriorWizardPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button BrowseDFU;
		public System.Windows.Forms.TextBox DFUFile;
		private System.Windows.Forms.OpenFileDialog openDFUFile;
        private Panel panel1;
        private Label dfuMode;
        private Label dfuManufacture;
        private Label dfuSerial;
        private IContainer components;

		public SecondPage()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();

				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecondPage));
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BrowseDFU = new System.Windows.Forms.Button();
            this.DFUFile = new System.Windows.Forms.TextBox();
            this.openDFUFile = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dfuSerial = new System.Windows.Forms.Label();
            this.dfuManufacture = new System.Windows.Forms.Label();
            this.dfuMode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPicture)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_titleLabel
            // 
            this.m_titleLabel.Text = "Select Update File\r\n";
            // 
            // m_subtitleLabel
            // 
            this.m_subtitleLabel.Text = "The PB-507 Trainer is connected in Device Firmware Upgrade mode and is awaiting an" +
                " update from this host.\r\n";
            // 
            // m_headerPicture
            // 
            this.m_headerPicture.Image = ((System.Drawing.Image)(resources.GetObject("m_headerPicture.Image")));
            this.m_headerPicture.Location = new System.Drawing.Point(436, 5);
            this.m_headerPicture.Size = new System.Drawing.Size(56, 49);
            this.m_headerPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(42, 223);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(412, 26);
            this.label1.TabIndex = 5;
            this.label1.Text = "Please identify the update file to be used. Click on the button to browse for the" +
                " file. Once you have selected the file, click Next to proceed.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(46, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Device information:";
            // 
            // BrowseDFU
            // 
            this.BrowseDFU.BackColor = System.Drawing.SystemColors.Control;
            this.BrowseDFU.Location = new System.Drawing.Point(379, 260);
            this.BrowseDFU.Name = "BrowseDFU";
            this.BrowseDFU.Size = new System.Drawing.Size(75, 23);
            this.BrowseDFU.TabIndex = 9;
            this.BrowseDFU.Text = "Browse";
            this.BrowseDFU.UseVisualStyleBackColor = false;
            this.BrowseDFU.Click += new System.EventHandler(this.BrowseDFU_Click);
            // 
            // DFUFile
            // 
            this.DFUFile.Location = new System.Drawing.Point(44, 262);
            this.DFUFile.Name = "DFUFile";
            this.DFUFile.Size = new System.Drawing.Size(319, 20);
            this.DFUFile.TabIndex = 10;
            this.DFUFile.TextChanged += new System.EventHandler(this.DFUFile_TextChanged);
            // 
            // openDFUFile
            // 
            this.openDFUFile.DefaultExt = "bin";
            this.openDFUFile.Filter = "Bin Files|*.bin|All Files|*.*";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dfuSerial);
            this.panel1.Controls.Add(this.dfuManufacture);
            this.panel1.Controls.Add(this.dfuMode);
            this.panel1.Location = new System.Drawing.Point(44, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 68);
            this.panel1.TabIndex = 11;
            // 
            // dfuSerial
            // 
            this.dfuSerial.AutoSize = true;
            this.dfuSerial.Location = new System.Drawing.Point(3, 32);
            this.dfuSerial.Name = "dfuSerial";
            this.dfuSerial.Size = new System.Drawing.Size(35, 13);
            this.dfuSerial.TabIndex = 2;
            this.dfuSerial.Text = "label2";
            // 
            // dfuManufacture
            // 
            this.dfuManufacture.AutoSize = true;
            this.dfuManufacture.Location = new System.Drawing.Point(3, 17);
            this.dfuManufacture.Name = "dfuManufacture";
            this.dfuManufacture.Size = new System.Drawing.Size(35, 13);
            this.dfuManufacture.TabIndex = 1;
            this.dfuManufacture.Text = "label2";
            // 
            // dfuMode
            // 
            this.dfuMode.AutoSize = true;
            this.dfuMode.Location = new System.Drawing.Point(3, 2);
            this.dfuMode.Name = "dfuMode";
            this.dfuMode.Size = new System.Drawing.Size(35, 13);
            this.dfuMode.TabIndex = 0;
            this.dfuMode.Text = "label2";
            // 
            // SecondPage
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DFUFile);
            this.Controls.Add(this.BrowseDFU);
            this.Name = "SecondPage";
            this.Controls.SetChildIndex(this.BrowseDFU, 0);
            this.Controls.SetChildIndex(this.DFUFile, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.m_headerPanel, 0);
            this.Controls.SetChildIndex(this.m_headerSeparator, 0);
            this.Controls.SetChildIndex(this.m_titleLabel, 0);
            this.Controls.SetChildIndex(this.m_subtitleLabel, 0);
            this.Controls.SetChildIndex(this.m_headerPicture, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPicture)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        protected override bool OnSetActive()
        {
            if (!base.OnSetActive())
            {
                return false;
            }

            // Each array is decoded as ASCII, so any byte above 127 appears as '?' in the label.
            dfuMode.Text = "Mode: " + System.Text.Encoding.ASCII.GetString(WizardForm.cpString);
            dfuManufacture.Text = "Manufacturer String: " + System.Text.Encoding.ASCII.GetString(WizardForm.cmString);
            dfuSerial.Text = "Serial String: " + System.Text.Encoding.ASCII.GetString(WizardForm.csString);

            Wizard.SetWizardButtons(WizardButton.Back | WizardButton.Next);

            return true;
        }



        /// <summary>
        /// Only an OK result updates the path. When the chosen path equals the current text, no
        /// TextChanged fires, so the direct assignment is what keeps mDFUFileName set.
        /// </summary>
        private void BrowseDFU_Click(object sender, System.EventArgs e)
		{
            if (openDFUFile.ShowDialog(this) == DialogResult.OK)
            {
                DFUFile.Text = openDFUFile.FileName;
                Wizard.mDFUFileName = openDFUFile.FileName;
            }

		}

		/// <summary>
		/// Every typed edit goes straight into Wizard.mDFUFileName unchecked, so an empty box
		/// leaves an empty name.
		/// </summary>
		private void DFUFile_TextChanged(object sender, System.EventArgs e)
		{
			Wizard.mDFUFileName = DFUFile.Text;
		}
	}
}
