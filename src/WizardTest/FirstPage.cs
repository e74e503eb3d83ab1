/*
 * Welcome page of the firmware upgrade wizard. InitializeComponent fills the inherited title label
 * and watermark picture and adds two text labels. On activation the page enables Back and Next.
 */
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SMS.Windows.Forms;
using System.ComponentModel;

namespace WizardTest
{
	public class FirstPage : ExteriorWizardPage
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private IContainer components;

        public FirstPage()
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
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstPage));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_watermarkPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // m_titleLabel
            // 
            this.m_titleLabel.Size = new System.Drawing.Size(324, 39);
            this.m_titleLabel.Text = "Welcome to the PB-507 Trainer Firmware Upgrade Wizard\r\n";
            // 
            // m_watermarkPicture
            // 
            this.m_watermarkPicture.Image = ((System.Drawing.Image)(resources.GetObject("m_watermarkPicture.Image")));
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(170, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(327, 188);
            this.label1.TabIndex = 2;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(170, 292);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(292, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Click Next to continue.";
            // 
            // FirstPage
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FirstPage";
            this.Size = new System.Drawing.Size(497, 312);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.m_titleLabel, 0);
            this.Controls.SetChildIndex(this.m_watermarkPicture, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_watermarkPicture)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Returns false without touching the buttons when the base page refuses activation.
        /// </summary>
        protected override bool OnSetActive()
		{
			if (!base.OnSetActive()) 
			{
				return false;
			}

			// enable the correct buttons
			Wizard.SetWizardButtons(WizardButton.Back | WizardButton.Next);
			return true;
		}	
	}
}
