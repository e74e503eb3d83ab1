/*
 * Sends a firmware image to a device through the native lmdfu.dll library and shows its progress
 * on a wizard page. The Start Update button reads the whole update file into a buffer, reads the
 * device's parameters and status, and then runs the download on a thread-pool thread through a
 * delegate's BeginInvoke. The page's window handle is passed to the library, so progress arrives
 * as window messages that WndProc turns into status text and progress bar values. When the
 * download call returns, its callback starts an asynchronous device close. The two bool fields tie
 * the message cases together and decide when Finish is offered.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SMS.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security;

namespace WizardTest {
	/// <summary>
	/// Summary description for FourthPage.
	/// </summary>
	public class FourthPage : InteriorWizardPage {
		private Label label1;
		/// <summary>
		/// Notification codes that the download posts to hwndNotify while it runs, lmdfu.dll's
		/// WM_DFU_* values. WndProc handles them.
		/// </summary>
		public const int WM_DFU_DOWNLOAD = 0x600;
		public const int WM_DFU_VERIFY = 0x602;
		public const int WM_DFU_COMPLETE = 0x604;
		public const int WM_DFU_ERROR = 0x605;
		public const int WM_DFU_PROGRESS = 0x606;
		public Button UpdateDFU;
		private Label label2;
		public ProgressBar pbFirmwareUpload;
		private Label lbStatusState;
		private bool bUpdateCompleted = false;
		private bool bEnableFinishButton = false;
		private tLMDFUStatus eStatus;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Each import calls the native library with the stdcall convention and returns a tLMDFUErr
		/// code.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[
		 DllImport("lmdfu.dll", EntryPoint="LMDFUDeviceClose", CallingConvention=CallingConvention.StdCall, ExactSpelling=true)
		]
		public static extern tLMDFUErr LMDFUDeviceClose(IntPtr hHandle, bool bReset);

		[SuppressUnmanagedCodeSecurity]
		[
		 DllImport("lmdfu.dll", EntryPoint="LMDFUParamsGet", CallingConvention=CallingConvention.StdCall, ExactSpelling=true)
		]
		public static extern tLMDFUErr LMDFUParamsGet(IntPtr hHandle, ref tLMDFUParams psParams);

		[SuppressUnmanagedCodeSecurity]
		[
		 DllImport("lmdfu.dll", EntryPoint="LMDFUDownloadBin", CallingConvention=CallingConvention.StdCall, ExactSpelling=true)
		]
		public static extern tLMDFUErr LMDFUDownloadBin(IntPtr hHandle, [MarshalAs(UnmanagedType.LPArray)] byte[] pcBinaryImage, uint ulImageLen, uint ulStartAddr, bool bVerify, IntPtr hwndNotify);

		[SuppressUnmanagedCodeSecurity]
		[
		 DllImport("lmdfu.dll", EntryPoint="LMDFUStatusGet", CallingConvention=CallingConvention.StdCall, ExactSpelling=true)
		]
		public static extern tLMDFUErr LMDFUStatusGet(IntPtr hHandle, ref tLMDFUStatus pStatus);

		/// <summary>
		/// These delegate types mirror the download and close imports, so the calls can run through
		/// BeginInvoke and EndInvoke while the UI thread keeps pumping the notification messages.
		/// </summary>
		public delegate tLMDFUErr LMDFUDownloadBinDelegate (IntPtr hHandle, [MarshalAs(UnmanagedType.LPArray)] byte[] pcBinaryImage, uint ulImageLen, uint ulStartAddr, bool bVerify, IntPtr hwndNotify);
		public delegate tLMDFUErr LMDFUDeviceCloseDelegate (IntPtr hHandle, bool bReset);

		/// <summary>
		/// EndInvoke in the callbacks must be called on these same delegate instances.
		/// </summary>
		LMDFUDownloadBinDelegate LMDFUdbd = new LMDFUDownloadBinDelegate (LMDFUDownloadBin);
		LMDFUDeviceCloseDelegate LMDFUdcd = new LMDFUDeviceCloseDelegate (LMDFUDeviceClose);

		public FourthPage() {
			// Required designer support
			InitializeComponent();
		}

		// Clean up any resources being used.
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FourthPage));
			this.label1 = new System.Windows.Forms.Label();
			this.UpdateDFU = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.pbFirmwareUpload = new System.Windows.Forms.ProgressBar();
			this.lbStatusState = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_headerPicture)).BeginInit();
			this.SuspendLayout();
			// 
			// m_titleLabel
			// 
			this.m_titleLabel.Text = "Proceed with firmware upgrade";
			// 
			// m_subtitleLabel
			// 
			this.m_subtitleLabel.Text = "The update file is loaded into memory, the device is ready for update.";
			// 
			// m_headerPicture
			// 
			this.m_headerPicture.Image = ((System.Drawing.Image)(resources.GetObject("m_headerPicture.Image")));
			this.m_headerPicture.InitialImage = null;
			this.m_headerPicture.Location = new System.Drawing.Point(436, 5);
			this.m_headerPicture.Size = new System.Drawing.Size(56, 49);
			this.m_headerPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(59, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(371, 126);
			this.label1.TabIndex = 2;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// UpdateDFU
			// 
			this.UpdateDFU.Location = new System.Drawing.Point(346, 260);
			this.UpdateDFU.Name = "UpdateDFU";
			this.UpdateDFU.Size = new System.Drawing.Size(84, 23);
			this.UpdateDFU.TabIndex = 6;
			this.UpdateDFU.Text = "Start Update";
			this.UpdateDFU.UseVisualStyleBackColor = true;
			this.UpdateDFU.Click += new System.EventHandler(this.UpdateDFU_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(35, 226);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(0, 13);
			this.label2.TabIndex = 7;
			// 
			// pbFirmwareUpload
			// 
			this.pbFirmwareUpload.Location = new System.Drawing.Point(62, 260);
			this.pbFirmwareUpload.Name = "pbFirmwareUpload";
			this.pbFirmwareUpload.Size = new System.Drawing.Size(264, 23);
			this.pbFirmwareUpload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbFirmwareUpload.TabIndex = 8;
			// 
			// lbStatusState
			// 
			this.lbStatusState.AutoSize = true;
			this.lbStatusState.Location = new System.Drawing.Point(60, 244);
			this.lbStatusState.Name = "lbStatusState";
			this.lbStatusState.Size = new System.Drawing.Size(73, 13);
			this.lbStatusState.TabIndex = 9;
			this.lbStatusState.Text = "Update status";
			// 
			// FourthPage
			// 
			this.Controls.Add(this.lbStatusState);
			this.Controls.Add(this.pbFirmwareUpload);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.UpdateDFU);
			this.Controls.Add(this.label1);
			this.Name = "FourthPage";
			this.Controls.SetChildIndex(this.m_headerPanel, 0);
			this.Controls.SetChildIndex(this.m_headerSeparator, 0);
			this.Controls.SetChildIndex(this.m_subtitleLabel, 0);
			this.Controls.SetChildIndex(this.m_headerPicture, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.m_titleLabel, 0);
			this.Controls.SetChildIndex(this.UpdateDFU, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.pbFirmwareUpload, 0);
			this.Controls.SetChildIndex(this.lbStatusState, 0);
			((System.ComponentModel.ISupportInitialize)(this.m_headerPicture)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Finish starts disabled when the page is entered, while Back and Cancel stay available
		/// until the update starts.
		/// </summary>
		protected override bool OnSetActive() {
			if( !base.OnSetActive() )
				return false;

			// Update the state of the wizard buttons.
			Wizard.SetWizardButtons( WizardButton.Back | WizardButton.DisabledFinish | WizardButton.Cancel );

			return true;
		}

		private void UpdateDFU_Click(object sender, EventArgs e)
		{
			// Back is dropped and Cancel is disabled, so the page can't be left while the download
			// runs.
			Wizard.SetWizardButtons( WizardButton.DisabledFinish | WizardButton.DisabledCancel );
			UpdateDFU.Enabled = false;
			DFUDownload();
		}

		public tLMDFUErr DFUDownload()
		{
			tLMDFUErr err = tLMDFUErr.DFU_OK;
			// Reading Handle creates the window if needed, and the library posts its notifications
			// to it.
			IntPtr hwndNotify = this.Handle;

			uint ulBinLen = (uint) Wizard.mDFUFileStream.BaseStream.Length;
			byte[] pcUpdateBuffer = new byte[ulBinLen];

			for (int i = 0; i < ulBinLen; i++)
				pcUpdateBuffer[i] = Wizard.mDFUFileStream.ReadByte();
			Wizard.mDFUFileStream.Close();

			tLMDFUParams sParams = new tLMDFUParams();
			// The download writes the image at ulAppStartAddr from these parameters.
			LMDFUParamsGet(Wizard.hHandle, ref sParams);
			
			bUpdateCompleted = false;
			bEnableFinishButton = false;

			// The download starts only if the status read succeeds. The value filled into eStatus
			// is not examined.
			err = LMDFUStatusGet(Wizard.hHandle, ref eStatus);
			if (err == tLMDFUErr.DFU_OK)
			{
				// This returns at once with verify set to true. dfuUpdated is set when the
				// download is launched, not when it succeeds.
				LMDFUdbd.BeginInvoke(Wizard.hHandle,pcUpdateBuffer,ulBinLen,sParams.ulAppStartAddr, true, hwndNotify, new AsyncCallback(LMDFUDownloadBinCallback), null);
				Wizard.dfuUpdated = true;
			}
			else
			{
				MessageBox.Show("Error: Cannot program device.",
					"Error Message",MessageBoxButtons.OK,MessageBoxIcon.Error);
				Wizard.SetWizardButtons( WizardButton.Finish );
			}
			return err;
		}

		void LMDFUDownloadBinCallback(IAsyncResult ar)
		{
			// The download's result code is not kept, and the device is closed without a reset
			// whatever the outcome.
			LMDFUdbd.EndInvoke(ar);
			// Close the device
			LMDFUdcd.BeginInvoke(Wizard.hHandle,false, new AsyncCallback(LMDFUDeviceCloseCallback), null);
		}
		void LMDFUDeviceCloseCallback(IAsyncResult ar)
		{
			LMDFUdcd.EndInvoke(ar);
		}
		/// <summary>
		/// The library's messages are handled on the UI thread, so controls are updated directly.
		/// Every message still reaches base.WndProc.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case WM_DFU_DOWNLOAD :
					lbStatusState.Text = "Updating PB-507 Firmware...";
					// If WParam is 100, Maximum becomes 99, so a last progress value of 99 fills
					// the bar.
					pbFirmwareUpload.Maximum = (int) m.WParam - 1;
					break;
				case WM_DFU_PROGRESS:
					// Once completion has been seen, progress messages no longer move the bar and
					// only set bEnableFinishButton.
					if (!bUpdateCompleted)
					{
						pbFirmwareUpload.Value = (int) m.WParam;
					}
					else
					{
						bEnableFinishButton = true;
					}
					break;       
				case WM_DFU_VERIFY:
					lbStatusState.Text = "Verifying PB-507 Firmware...";
					// For the verify pass, the bar restarts at zero with WParam itself as the
					// maximum.
					pbFirmwareUpload.Value = 0;
					pbFirmwareUpload.Maximum = (int) m.WParam;
					break;
				case WM_DFU_COMPLETE :
					pbFirmwareUpload.Value = pbFirmwareUpload.Maximum;
					bUpdateCompleted = true;
					// Finish is enabled here only when a progress message came after an earlier
					// completion message. On the first completion this flag is still false.
					if (bEnableFinishButton)
					{
						lbStatusState.Text = "PB-507 Firmware Update Complete.";
						Wizard.SetWizardButtons( WizardButton.Finish );
					}
					break;
				case WM_DFU_ERROR :
					lbStatusState.Text = "PB-507 Firmware Update Failed.";
					// On error the wizard also offers only Finish and shows a full bar.
					Wizard.SetWizardButtons( WizardButton.Finish );
					pbFirmwareUpload.Value = pbFirmwareUpload.Maximum;
					break;
			}
			base.WndProc (ref m);        
		}
	}
}
