namespace SMS.Windows.Forms
{
    partial class ExteriorWizardPage
    {
        protected System.Windows.Forms.Label m_titleLabel;
        protected System.Windows.Forms.PictureBox m_watermarkPicture;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_titleLabel = new System.Windows.Forms.Label();
            this.m_watermarkPicture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_watermarkPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // m_titleLabel
            // 
            this.m_titleLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.m_titleLabel.Location = new System.Drawing.Point(170, 13);
            this.m_titleLabel.Name = "m_titleLabel";
            this.m_titleLabel.Size = new System.Drawing.Size(318, 48);
            this.m_titleLabel.TabIndex = 0;
            // 
            // m_watermarkPicture
            // 
            this.m_watermarkPicture.Location = new System.Drawing.Point(0, 0);
            this.m_watermarkPicture.Name = "m_watermarkPicture";
            this.m_watermarkPicture.Size = new System.Drawing.Size(164, 312);
            this.m_watermarkPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_watermarkPicture.TabIndex = 1;
            this.m_watermarkPicture.TabStop = false;
            // 
            // ExteriorWizardPage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.m_watermarkPicture);
            this.Controls.Add(this.m_titleLabel);
            this.Name = "ExteriorWizardPage";
            ((System.ComponentModel.ISupportInitialize)(this.m_watermarkPicture)).EndInit();
            this.ResumeLayout(false);

        }
    }

    partial class InteriorWizardPage
    {
        protected System.Windows.Forms.Panel m_headerPanel;
        protected System.Windows.Forms.Label m_headerSeparator;
        protected System.Windows.Forms.Label m_titleLabel;
        protected System.Windows.Forms.Label m_subtitleLabel;
        protected System.Windows.Forms.PictureBox m_headerPicture;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_headerPanel = new System.Windows.Forms.Panel();
            this.m_headerSeparator = new System.Windows.Forms.Label();
            this.m_titleLabel = new System.Windows.Forms.Label();
            this.m_subtitleLabel = new System.Windows.Forms.Label();
            this.m_headerPicture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // m_headerPanel
            // 
            this.m_headerPanel.BackColor = System.Drawing.Color.White;
            this.m_headerPanel.Location = new System.Drawing.Point(0, 0);
            this.m_headerPanel.Name = "m_headerPanel";
            this.m_headerPanel.Size = new System.Drawing.Size(497, 58);
            this.m_headerPanel.TabIndex = 0;
            // 
            // m_headerSeparator
            // 
            this.m_headerSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_headerSeparator.Location = new System.Drawing.Point(0, 58);
            this.m_headerSeparator.Name = "m_headerSeparator";
            this.m_headerSeparator.Size = new System.Drawing.Size(497, 2);
            this.m_headerSeparator.TabIndex = 1;
            // 
            // m_titleLabel
            // 
            this.m_titleLabel.BackColor = System.Drawing.Color.White;
            this.m_titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_titleLabel.Location = new System.Drawing.Point(20, 8);
            this.m_titleLabel.Name = "m_titleLabel";
            this.m_titleLabel.Size = new System.Drawing.Size(400, 16);
            this.m_titleLabel.TabIndex = 2;
            // 
            // m_subtitleLabel
            // 
            this.m_subtitleLabel.BackColor = System.Drawing.Color.White;
            this.m_subtitleLabel.Location = new System.Drawing.Point(40, 25);
            this.m_subtitleLabel.Name = "m_subtitleLabel";
            this.m_subtitleLabel.Size = new System.Drawing.Size(380, 30);
            this.m_subtitleLabel.TabIndex = 3;
            // 
            // m_headerPicture
            // 
            this.m_headerPicture.BackColor = System.Drawing.Color.White;
            this.m_headerPicture.Location = new System.Drawing.Point(436, 5);
            this.m_headerPicture.Name = "m_headerPicture";
            this.m_headerPicture.Size = new System.Drawing.Size(56, 49);
            this.m_headerPicture.TabIndex = 4;
            this.m_headerPicture.TabStop = false;
            // 
            // InteriorWizardPage
            // 
            this.Controls.Add(this.m_headerPicture);
            this.Controls.Add(this.m_subtitleLabel);
            this.Controls.Add(this.m_titleLabel);
            this.Controls.Add(this.m_headerSeparator);
            this.Controls.Add(this.m_headerPanel);
            this.Name = "InteriorWizardPage";
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPicture)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
