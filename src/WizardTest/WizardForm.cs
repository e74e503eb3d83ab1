using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

namespace SMS.Windows.Forms
{
    /// <summary>
    /// The buttons a page asks for in SetWizardButtons. Finish or DisabledFinish shows Finish in
    /// place of Next.
    /// </summary>
    [Flags]
    public enum WizardButton
    {
        Back = 0x01,
        Next = 0x02,
        Finish = 0x04,
        DisabledFinish = 0x08,
        Cancel = 0x10,
        DisabledCancel = 0x20
    }

    // lmdfu.dll's return codes (lmdfu.h)
    public enum tLMDFUErr
    {
        DFU_OK = 0,
        DFU_ERR_HANDLE = -1,
        DFU_ERR_MEMORY = -2,
        DFU_ERR_NOT_FOUND = -3,
        DFU_ERR_UNKNOWN = -4,
        DFU_ERR_UNSUPPORTED = -5,
        DFU_ERR_INVALID_FORMAT = -6,
        DFU_ERR_INVALID_ADDR = -7,
        DFU_ERR_INVALID_SIZE = -8,
        DFU_ERR_DISCONNECTED = -9,
        DFU_ERR_TIMEOUT = -10,
        DFU_ERR_STALL = -11,
        DFU_ERR_DNLOAD_FAIL = -12,
        DFU_ERR_CANT_VERIFY = -13,
        DFU_ERR_VERIFY_FAIL = -14
    }

    // Device status as LMDFUStatusGet reads it (the DFU status codes)
    public enum tLMDFUStatus
    {
        STATUS_OK = 0,
        STATUS_ERR_TARGET,
        STATUS_ERR_FILE,
        STATUS_ERR_WRITE,
        STATUS_ERR_ERASE,
        STATUS_ERR_CHECK_ERASED,
        STATUS_ERR_PROG,
        STATUS_ERR_VERIFY,
        STATUS_ERR_ADDRESS,
        STATUS_ERR_NOTDONE,
        STATUS_ERR_FIRMWARE,
        STATUS_ERR_VENDOR,
        STATUS_ERR_USBR,
        STATUS_ERR_POR,
        STATUS_ERR_UNKNOWN,
        STATUS_ERR_STALLEDPKT
    }

    // Flash layout of the device (LMDFUParamsGet)
    [StructLayout(LayoutKind.Sequential)]
    public struct tLMDFUParams
    {
        public ushort usFlashBlockSize;
        public ushort usNumFlashBlocks;
        public uint ulFlashTop;
        public uint ulAppStartAddr;
    }

    // What LMDFUDeviceOpen tells of the device; the string fields are string indices.
    [StructLayout(LayoutKind.Sequential)]
    public struct tLMDFUDeviceInfo
    {
        public ushort usVID;
        public ushort usPID;
        public ushort usDevice;
        public ushort usDetachTimeOut;
        public ushort usTransferSize;
        public byte ucDFUAttributes;
        public byte ucManufacturerString;
        public byte ucProductString;
        public byte ucSerialString;
        public byte ucDFUInterfaceString;
        [MarshalAs(UnmanagedType.U1)] public bool bSupportsStellarisExtensions;
        [MarshalAs(UnmanagedType.U1)] public bool bDFUMode;
        public uint ulPartNumber;
        public byte cRevisionMajor;
        public byte cRevisionMinor;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public byte[] pcPartNumber;
    }

    /// <summary>
    /// A wizard: the WizardPage children are shown one at a time, in the order they were added,
    /// above the Back, Next / Finish and Cancel buttons. It holds the DFU state the pages share.
    /// </summary>
    public partial class WizardForm : Form
    {
        // Product, manufacturer and serial strings of the DFU device
        public static byte[] cpString = new byte[0];
        public static byte[] cmString = new byte[0];
        public static byte[] csString = new byte[0];

        public string mDFUFileName = "";
        public BinaryReader mDFUFileStream;
        public IntPtr hHandle = IntPtr.Zero;
        public bool dfuUpdated = false;

        private List<WizardPage> pages = new List<WizardPage>();
        private int iCurrentPage = -1;

        [SuppressUnmanagedCodeSecurity]
        [DllImport("lmdfu.dll", EntryPoint = "LMDFUInit", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        public static extern tLMDFUErr LMDFUInit();

        [SuppressUnmanagedCodeSecurity]
        [DllImport("lmdfu.dll", EntryPoint = "LMDFUDeviceOpen", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        public static extern tLMDFUErr LMDFUDeviceOpen(int iDeviceIndex, ref tLMDFUDeviceInfo psDevInfo, ref IntPtr phHandle);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("lmdfu.dll", EntryPoint = "LMDFUDeviceASCIIStringGet", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        public static extern tLMDFUErr LMDFUDeviceASCIIStringGet(IntPtr hHandle, byte ucStringIndex, byte[] pcString, ref ushort pusStringLen);

        public WizardForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Back is enabled with Back. Finish or DisabledFinish shows Finish, enabled with Finish,
        /// in place of Next, which is enabled with Next. Cancel is enabled unless DisabledCancel.
        /// </summary>
        public void SetWizardButtons(WizardButton buttons)
        {
            backButton.Enabled = (buttons & WizardButton.Back) != 0;
            bool bFinish = (buttons & (WizardButton.Finish | WizardButton.DisabledFinish)) != 0;
            finishButton.Visible = bFinish;
            finishButton.Enabled = (buttons & WizardButton.Finish) != 0;
            nextButton.Visible = !bFinish;
            nextButton.Enabled = (buttons & WizardButton.Next) != 0;
            cancelButton.Enabled = (buttons & WizardButton.DisabledCancel) == 0;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            WizardPage page = e.Control as WizardPage;
            if (page != null)
            {
                page.Visible = false;
                pages.Add(page);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ActivatePage(0);
        }

        // The page is entered only when its OnSetActive agrees; otherwise the current one stays.
        private void ActivatePage(int iPage)
        {
            if (iPage < 0 || iPage >= pages.Count || !pages[iPage].SetActive())
                return;
            if (iCurrentPage >= 0)
                pages[iCurrentPage].Visible = false;
            iCurrentPage = iPage;
            pages[iPage].Visible = true;
        }

        // Opens DFU device 0 and reads its product, manufacturer and serial strings.
        private bool OpenDFUDevice()
        {
            tLMDFUDeviceInfo sDevInfo = new tLMDFUDeviceInfo();
            if (LMDFUInit() != tLMDFUErr.DFU_OK || LMDFUDeviceOpen(0, ref sDevInfo, ref hHandle) != tLMDFUErr.DFU_OK)
                return false;
            return GetDeviceString(sDevInfo.ucProductString, ref cpString)
                && GetDeviceString(sDevInfo.ucManufacturerString, ref cmString)
                && GetDeviceString(sDevInfo.ucSerialString, ref csString);
        }

        private bool GetDeviceString(byte ucStringIndex, ref byte[] pcString)
        {
            byte[] pcBuffer = new byte[256];
            ushort usLen = (ushort)pcBuffer.Length;
            if (LMDFUDeviceASCIIStringGet(hHandle, ucStringIndex, pcBuffer, ref usLen) != tLMDFUErr.DFU_OK)
                return false;
            Array.Resize(ref pcBuffer, usLen);
            pcString = pcBuffer;
            return true;
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            ActivatePage(iCurrentPage - 1);
        }

        // The device is opened before the second page shows, the update file before the last.
        private void nextButton_Click(object sender, EventArgs e)
        {
            int iNext = iCurrentPage + 1;
            if (iNext == 1 && !OpenDFUDevice())
            {
                MessageBox.Show("Error: Cannot open the PB-507 Trainer in DFU mode.",
                    "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (iNext == pages.Count - 1)
            {
                try
                {
                    mDFUFileStream = new BinaryReader(File.OpenRead(mDFUFileName));
                }
                catch (Exception)
                {
                    MessageBox.Show("Error: Cannot open the update file \"" + mDFUFileName + "\".",
                        "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            ActivatePage(iNext);
        }

        private void finishButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
