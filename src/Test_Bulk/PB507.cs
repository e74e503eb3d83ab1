/*
 * Runs a USB instrument trainer from the main window: it opens the device through LibUsbDotNet,
 * sends fixed 12-byte command packets and turns each packet the device sends back into readings,
 * LEDs and radio states on child instrument forms that the constructor creates up front. A
 * connection always takes the same path: ConnectDisconnect, or a device-arrival notification,
 * calls openDevice, which writes a hello request. The device's hello response, decoded in
 * showBytes, sets the static DevConnected flag and fills every instrument at once; later packets
 * each update a single value. Removal, disconnect and closing go through closeDevice and
 * DisconnectedStatus, which release the handles and blank the instruments again. Activity lines go
 * to the on-screen list and, through WriteLog, to the log file stream shared with OptionsForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using LibUsbDotNet;
using LibUsbDotNet.DeviceNotify;
using LibUsbDotNet.Main;
using System.DirectoryServices;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;


namespace Test_Bulk
{
    public partial class PB507 : Form
    {
        /// <summary>
        /// Parsed once into InterfaceClassGuid when the form is constructed.
        /// </summary>
        const string WINUSB_DEMO_GUID_STRING = "{42CA71EC-CE1C-44c2-82DE-87D8D8FF6C1E}";

        // Create a new finder and pass it the vendor id and product id.
        public UsbDeviceFinder MyUsbFinder = new UsbDeviceFinder(0x26A5, 0xB507);

        // Guid specified by your device (Defined on Device driver installation .inf)
        private Guid InterfaceClassGuid = new Guid(WINUSB_DEMO_GUID_STRING);

        // Child forms
        private FunctionGenerator FGen;        
        private PulseGenerator PGen;
        private Counter Cnt;
        private DCPowerSupplies UPS;
        private DigitalReader Reader;
        private DigitalWriter Writer;
        private Configuration Cfg;

        /// <summary>
        /// Returns DevConnected. It is true only after a hello response has been decoded and before
        /// closeDevice or DisconnectedStatus clears the flag.
        /// </summary>
        public bool OfflineMode { get { return DevConnected; } }

        // The device
        public UsbDevice mUsbDevice;
        // The endpoint reader
        public UsbEndpointReader mEpReader;
        /// <summary>
        /// Opened on endpoint 1 by openDevice and set to null by closeDevice. SendData and
        /// SendDisconnect write through it, so they need an open device.
        /// </summary>
        public UsbEndpointWriter mEpWriter;

        /// <summary>
        /// Created in ConnectDisconnect when connecting. Its OnDeviceNotify event is routed to
        /// onDevNotify and unhooked again on disconnect.
        /// </summary>
        public IDeviceNotifier devNotifier;

        /// <summary>
        /// Signature used with Control.Invoke, so that AppendNotifyText runs on the form's thread
        /// with the notifier's event arguments.
        /// </summary>
        private delegate void AppendNotifyDelegate(DeviceNotifyEventArgs s);

        string[] WaveString = new string[] {
                                        "Sine",
                                        "Triangle",
                                        "Square",
                                        };

        /// <summary>
        /// Tracks whether the toolbar strip is visible. It starts true because the designer shows
        /// the toolbar, and mainToolbarToolStripMenuItem_Click flips it while moving the controls
        /// below to match.
        /// </summary>
        private bool ToolbarState = true;

        // Log stream object from OptionsForm class
        private StreamWriter gLogStream = OptionsForm.gLogStream;

        /// <summary>
        /// Static, so it can be read without a reference to this window. Only the hello-response
        /// branch of showBytes sets it true; closeDevice and DisconnectedStatus set it false.
        /// SendDisconnect is only called while it is true, and closeDevice flushes the reader only
        /// then.
        /// </summary>
        public static bool DevConnected = false;

        // First run boolean
        private bool bFGenFirstRun = true;
        /// <summary>
        /// Each flag stays true until its instrument is first opened from the menu or toolbar. That
        /// forces a new form to be created and shown the first time, replacing the instance built
        /// in the constructor.
        /// </summary>
        private bool bPGenFirstRun = true;
        private bool bCntFirstRun = true;
        private bool bUPSFirstRun = true;
        private bool bReaderFirstRun = true;
        private bool bWriterFirstRun = true;
        private bool bCfgFirstRun = true;


        /// <summary>
        /// Builds the designer controls, then creates every child instrument form without showing
        /// it. This way showBytes and DisconnectedStatus always have instances to write to, even
        /// for windows the user has not opened yet.
        /// </summary>
        public PB507()
        {
            InitializeComponent();

            // Instantiate objects
            FGen = new FunctionGenerator();            
            PGen = new PulseGenerator();
            Cnt = new Counter();
            UPS = new DCPowerSupplies();
            Writer = new DigitalWriter();
            Reader = new DigitalReader();
            Cfg = new Configuration();
        }
        #region Splash Form

        /// <summary>
        /// ShowDialog blocks until the splash form is closed, so the caller waits here until then.
        /// </summary>
        private void SplashForm()
        {            
            SplashForm mySplash = new SplashForm();
            mySplash.ShowDialog();
            mySplash.Hide();
        }
        #endregion

        /// <summary>
        /// Write to activity log
        /// </summary>
        /// <param name="sText"></param>
        public void AddItemToLog(String sText, Boolean bNewLine)
        {
            // Add received string to the log
            Log.Items.Add(">> " + (DateTime.Now).ToString());
            // Each entry starts with a timestamp line followed by the text. Both lines go to the
            // on-screen list and to the log file, so the file holds the same lines in the same
            // order as long as WriteLog succeeds.
            WriteLog(">> " + (DateTime.Now).ToString());

            Log.Items.Add(sText);
            WriteLog(sText);

            // bNewLine adds a blank separator line after the entry. Callers pass true for
            // connection events and false for routine value updates.
            if (bNewLine == true)
            {
                Log.Items.Add("");
                WriteLog("");
            }
            // Autoscroll down the log
            Log.SelectedIndex = Log.Items.Count - 1;
            // Selecting the last index scrolls the list to the newest line, and clearing the
            // selection right away removes the highlight this leaves. The index is never -1 here
            // because at least two items were just added.
            Log.SelectedItems.Clear();
        }

        #region Device Notification

        /// <summary>
        /// Raised by the device notifier, which may run off the UI thread. Invoke runs
        /// AppendNotifyText on the form's thread and waits for it to finish, so the log and the LED
        /// are only touched there.
        /// </summary>
        public void onDevNotify(object sender, DeviceNotifyEventArgs e)
        {
            AppendNotifyDelegate dev = new AppendNotifyDelegate(AppendNotifyText);
            this.Invoke(dev, new object[] { e });
        }

        /// <summary>
        /// Turns a removal into closing the device and showing the searching state, and an arrival
        /// into openDevice. The connected state itself only appears later, when the device answers
        /// the hello request.
        /// </summary>
        private void AppendNotifyText(DeviceNotifyEventArgs s)
        {
            // Only events whose device vendor id equals 0x26A5, the same value the finder uses,
            // are acted on. The product id is not compared. Any exception raised while reading the
            // event arguments or handling the device is swallowed by the empty catch.
            try
            {
                // if our device has been removed
                if (s.EventType.ToString() == "DeviceRemoveComplete" &&
                    s.Device.IdVendor == 0x26A5)
                {
                    // clear conn status label
                    AddItemToLog("Scanning USB ports for PB-507 device...", true);
                    // The blinking LED and the searching message stay until an arrival event
                    // reopens the device and its hello response sets the LED to a steady
                    // GreenYellow.
                    LedConnect.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Blinking;

                    // close the removed device's handles before arrival opens new ones
                    closeDevice();
                    // set first form
                    DisconnectedStatus("Searching for PB-507 device...");                    
                }
                // if a new device has been connected
                else if (s.EventType.ToString() == "DeviceArrival" &&
                    s.Device.IdVendor == 0x26A5)
                {
                    // open the device
                    openDevice();
                }
            }
            catch
            {
            }
        }
        #endregion

        // The number typed in a field, held within its range, set in the field and returned. Under
        // Mono a KeyDown comes before the field takes in the typed text, so Value can still hold
        // the previous number; the function generator reads the Text the same way.
        public static decimal TypedValue(NumericUpDown field)
        {
            decimal result;
            // Example: with Minimum 0, Maximum 10 and DecimalPlaces 1, the text "12.34" parses, is
            // clamped to 10 and stored as 10.0, while "3.46" becomes 3.5. Text that does not
            // parse, such as an empty field, leaves Value unchanged, and that value is returned.
            if (decimal.TryParse(field.Text, out result))
            {
                // Clamping before the assignment keeps Value inside Minimum..Maximum.
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside that range.
                // Rounding to DecimalPlaces makes the stored value match what the field shows.
                field.Value = Math.Round(Math.Max(field.Minimum, Math.Min(field.Maximum, result)), field.DecimalPlaces);
            }
            return field.Value;
        }

        // Func Gen Frequency display format
        public static string DisplayFrequency(string x, double value)
        {
            // The divisors match the unit labels only if value counts tenths of a hertz: 10 per
            // Hz, 10000 per KHz and 10000000 per MHz. Each higher band prints fewer decimals, so
            // roughly four significant digits are shown. Example: 25000 falls in the second band
            // and prints 2.500 KHz. Values of 100000000 or more return null.
            if (value < 10000)
            {
                // Below 1 kHz the value is printed in hertz: 9999 prints 999.9 Hz.
                return string.Format("{0:F1} Hz", value / 10);
            }
            if (value < 100000)
            {
                return string.Format("{0:F3} KHz", value / 10000);                
            }
            if (value < 1000000)
            {
                // From 10 kHz upward two decimals are shown: 123400 prints 12.34 KHz.
                return string.Format("{0:F2} KHz", value / 10000);
            }
            if (value < 10000000)
            {
                // From 100 kHz upward one decimal is shown: 1000000 prints 100.0 KHz.
                return string.Format("{0:F1} KHz", value / 10000);
            }
            if (value < 100000000)
            {
                // From 1 MHz upward MHz is used: 25000000 prints 2.500 MHz.
                return string.Format("{0:F3} MHz", value / 10000000);
            }
            // Callers assign the result directly to a text property, so a frequency above the last
            // band leaves that text null.
            return null;
        }

        // Counter Frequency display format
        public static string DisplayCounterFrequency(string x, double value)
        {
            // Here value counts hundredths of a hertz: the Hz bands divide by 100, the KHz bands
            // by 100000 and the MHz band by 100000000. The first two bands print the same format.
            // Example: 5000 prints 50.00 Hz and 123400 prints 1.234 KHz. Values of 1000000000 or
            // more return null.
            if (value < 1000)
            {
                return string.Format("{0:F2} Hz", value / 100);
            }
            if (value < 10000)
            {
                return string.Format("{0:F2} Hz", value / 100);
            }
            if (value < 100000)
            {
                // Between 100 Hz and 1 kHz one decimal is shown: 50000 prints 500.0 Hz.
                return string.Format("{0:F1} Hz", value / 100);
            }
            if (value < 1000000)
            {
                return string.Format("{0:F3} KHz", value / 100000);
            }
            if (value < 10000000)
            {
                // Between 10 and 100 kHz two decimals are shown: 2500000 prints 25.00 KHz.
                return string.Format("{0:F2} KHz", value / 100000);
            }
            if (value < 100000000)
            {
                return string.Format("{0:F1} KHz", value / 100000);
            }
            if (value < 1000000000)
            {
                // From 1 MHz upward: 150000000 prints 1.500 MHz.
                return string.Format("{0:F3} MHz", value / 100000000);
            }
            return null;
        }

        // Func Gen Time display format
        public static string DisplayPeriod(string x, double value)
        {
            // value is a period in nanoseconds. Callers pass 10000000000 divided by a frequency in
            // tenths of a hertz. The bands step down by powers of ten, so the printed number keeps
            // three or four significant digits. Example: 1000 Hz is 10000 tenths, which gives
            // 1000000 ns; that passes the > 999999 test and prints 1.000 ms. Nine nanoseconds or
            // fewer return null.
            if (value > 999999999)
            {
                // Periods of a second or more: 1500000000 prints 1.500 s.
                return string.Format("{0:F3} s", value / 1000000000);
            }
            if (value > 99999999)
            {
                // 250000000 passes this test and prints 250.0 ms.
                return string.Format("{0:F1} ms", value / 1000000);
            }
            if (value > 9999999)
            {
                return string.Format("{0:F2} ms", value / 1000000);
            }
            if (value > 999999)
            {
                return string.Format("{0:F3} ms", value / 1000000);
            }
            if (value > 99999)
            {
                // 500000 passes this test and prints 500.0 us.
                return string.Format("{0:F1} us", value / 1000);
            }
            if (value > 9999)
            {
                return string.Format("{0:F2} us", value / 1000);
            }
            if (value > 999)
            {
                // 1234 passes this test and prints 1.234 us.
                return string.Format("{0:F3} us", value / 1000);
            }
            if (value > 99)
            {
                // Below one microsecond the value is printed in nanoseconds without scaling: 250
                // prints 250.0 ns.
                return string.Format("{0:F1} ns", value);
            }
            if (value > 9)
            {
                // Two-digit periods get two decimals: 50 prints 50.00 ns.
                return string.Format("{0:F2} ns", value);
            }
            return null;
        }

        #region Open/close device
        /// <summary>
        /// Returns true when a device matching MyUsbFinder was opened and the hello request was
        /// written. True does not mean the device has answered, because DevConnected is set only
        /// when showBytes handles the hello response. When no device is found, it switches the
        /// display to the searching state and returns false.
        /// </summary>
        public bool openDevice()
        {
            bool bOk = false;
            // Find, claim and open the endpoint for communication.
            mUsbDevice = UsbDevice.OpenUsbDevice(MyUsbFinder);

            // OpenUsbDevice returns null when no attached device matches the vendor and product
            // ids held by the finder.
            if (mUsbDevice == null)
            {
                AddItemToLog("Scanning USB ports for PB-507 device...", true);
                // The LED blinks while the program waits for the device. A later arrival
                // notification calls openDevice again.
                LedConnect.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Blinking;
                DisconnectedStatus("Searching for PB-507 device...");
                
                if (mUsbDevice != null)
                {
                    if (mUsbDevice.IsOpen)
                        mUsbDevice.Close();
                    
                    mUsbDevice = null;
                }                   
            }

            // If this is a "whole" usb device (libusb-win32, linux libusb-1.0)
            // it exposes an IUsbDevice interface. If not (WinUSB) the 
            // 'wholeUsbDevice' variable will be null indicating this is 
            // an interface of a device; it does not require or support 
            // configuration and interface selection.
            IUsbDevice wholeUsbDevice = mUsbDevice as IUsbDevice;
            // When mUsbDevice is null, the as-cast also gives null, so this block is skipped in
            // the not-found case as well.
            if (!ReferenceEquals(wholeUsbDevice, null))
            {
                // This is a "whole" USB device. Before it can be used, 
                // the desired configuration and interface must be selected.

                // Select config #1
                wholeUsbDevice.SetConfiguration(1);

                // Claim interface #0.
                wholeUsbDevice.ClaimInterface(0);
            }

            // If mUsbDevice not set to null, it was successful opening the device
            if (mUsbDevice != null)
            {               
                bOk = true;
                // Both endpoints use endpoint number 1, one for each direction. The reader
                // receives the device's packets and the writer sends the 12-byte commands.
                mEpReader = mUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
                mEpWriter = mUsbDevice.OpenEndpointWriter(WriteEndpointID.Ep01);

                // Attach the EventHandler for our endpoint
                mEpReader.DataReceived += new EventHandler<EndpointDataEventArgs>(mEp_DataReceived);

                // Flush buffer
                mEpReader.Flush();
                
                // Write initial info to log about trainer and computer                
                Log.Items.Add(">> "+(DateTime.Now).ToString());
                // These lines are added to the list directly instead of through AddItemToLog, so
                // the whole device-information block shares the single timestamp line above.
                Log.Items.Add("PB-507 Trainer found...");
                Log.Items.Add("Device information:");
                Log.Items.Add("Manufacturer string: "+mUsbDevice.Info.ManufacturerString.ToString());
                Log.Items.Add("Product string: "+mUsbDevice.Info.ProductString.ToString());
                Log.Items.Add("");

                // Mirrors the same block to the log file in the same order, as long as file
                // logging is on.
                WriteLog(">> " + (DateTime.Now).ToString());
                WriteLog("PB-507 Trainer found...");                
                WriteLog("Device information:");
                WriteLog("Manufacturer string: " + mUsbDevice.Info.ManufacturerString.ToString());
                WriteLog("Product string: " + mUsbDevice.Info.ProductString.ToString());
                WriteLog("");

                // Send initialization request for default values
                byte[] writeBuffer = new byte[12];

                // Write packet to buffer
                writeBuffer[0] = usb_protocol.PROTOCOL_VERSION_1; // Header 1
                // Layout shared by every packet built in this class: byte 0 is the protocol
                // version, byte 1 is 0x0C, byte 2 the packet type, byte 3 a parameter and bytes 4
                // to 11 the data. showBytes rejects incoming packets whose first two bytes differ
                // from these.
                writeBuffer[1] = 0x0C;	        // Header 2
                writeBuffer[2] = usb_protocol.HELLO_CMD; // Packet Type
                writeBuffer[3] = 0x00;          // Parameter
                // new byte[12] is already zero-filled; the loop only makes the empty data field
                // explicit.
                for (int i = 4; i < 12; i++)    // Data info bytes
                    writeBuffer[i] = 0x00;

                int transfered;
                // Write blocks for at most 1000 ms while the 12 bytes go out on the writer
                // endpoint.
                ErrorCode ec = mEpWriter.Write(writeBuffer, 1000, out transfered);
                
                // Enable data reception
                mEpReader.DataReceivedEnabled = true;

                // From here on, packets arrive through mEp_DataReceived. The first one expected is
                // the hello response, which fills all instruments and marks the device connected.
                return bOk;
            }

            // Device not found
            else
            {
                // In the not-found case ConnectDisconnect still opens the device notifier, so a
                // later arrival event calls openDevice again.
                return bOk;
            }
        }

        #endregion

        #region Close device

        /// <summary>
        /// Releases everything in roughly the reverse order of opening: reader events are switched
        /// off and detached, the reader is disposed, pending writes are aborted, the writer is
        /// disposed, then the device is closed and UsbDevice.Exit shuts LibUsbDotNet down. It does
        /// nothing when no device is held or the device is not open. Afterwards the three handles
        /// are null and DevConnected is false, so a repeated call does nothing.
        /// </summary>
        public void closeDevice()
        {
            if (mUsbDevice != null)
            {
                if (mUsbDevice.IsOpen)
                {
                    // Close reader stuffs
                    if (mEpReader != null)
                    {
                        // Switching DataReceivedEnabled off first stops the reader from raising
                        // events before its handler is removed and the reader is disposed.
                        mEpReader.DataReceivedEnabled = false;
                        // Removing a newly created delegate works because delegates with the same
                        // target and method compare equal.
                        mEpReader.DataReceived -= new EventHandler<EndpointDataEventArgs>(mEp_DataReceived);
                        // A read flush is only tried while the device still counts as connected.
                        // After DisconnectedStatus has cleared the flag, the flush is skipped.
                        if (DevConnected)
                            mEpReader.ReadFlush();
                        mEpReader.Dispose();
                        mEpReader = null;
                    }                       

                    // Close writer stuffs
                    if (mEpWriter != null)
                    {
                        // Abort cancels any write still pending before the writer is disposed.
                        mEpWriter.Abort();
                        mEpWriter.Dispose();
                        mEpWriter = null;
                    }                        

                    mUsbDevice.Close();
                    mUsbDevice = null;
                    DevConnected = false;
                    // Reached only when a device was open. The closing handlers call
                    // UsbDevice.Exit again themselves after closeDevice returns.
                    UsbDevice.Exit();
                }
            }
        }

        #endregion

        #region Send data to device
        /// <summary>
        /// Sends GOODBYE_CMD in the same 12-byte layout as the hello request, with parameter and
        /// data all zero. It uses mEpWriter directly, so every caller checks DevConnected first and
        /// calls it before closeDevice, which sets the writer to null.
        /// </summary>
        public void SendDisconnect()
        {
            // Send disconnect request for default values
            
            // Packet structure   
            byte[] writeBuffer = new byte[12];

            // Write packet to buffer
            writeBuffer[0] = usb_protocol.PROTOCOL_VERSION_1; // Header 1
            writeBuffer[1] = 0x0C;	        // Header 2
            writeBuffer[2] = usb_protocol.GOODBYE_CMD; // Packet Type
            writeBuffer[3] = 0x00;          // Parameter
            for (int i = 4; i < 12; i++)    // Data info bytes
                writeBuffer[i] = 0x00;

            int transfered;
            // Waits up to 1000 ms. The outcome of the write is not passed back to the caller.
            ErrorCode ec = mEpWriter.Write(writeBuffer, 1000, out transfered);
            
        }
        /// <summary>
        /// Builds a 12-byte command with packetType in byte 2, ucParam in byte 3 and DataSend in
        /// bytes 4 to 7; bytes 8 to 11 stay zero. It returns true only when the write reports
        /// ErrorCode.None. Example: DataSend 1000 (0x3E8) gives data bytes E8 03 00 00.
        /// </summary>
        public bool SendData(uint DataSend, byte packetType, byte ucParam)
        {

            // Convert the int into four bytes of data stored into array, low byte first
            // BitConverter follows the machine's byte order, which is little-endian on the x86 and
            // x64 Windows machines this runs on.
            var b = BitConverter.GetBytes(DataSend);

            // Packet structure   
            byte[] writeBuffer = new byte[12];

            // Write packet to buffer
            writeBuffer[0] = usb_protocol.PROTOCOL_VERSION_1; // Header 1
            // Always 0x0C, here and in the other packet builders. showBytes drops incoming packets
            // whose byte 1 has any other value.
            writeBuffer[1] = 0x0C;	      // Header 2
            writeBuffer[2] = packetType;  // Packet Type
            writeBuffer[3] = ucParam;     // Parameter
            // Data info bytes

            // Data transfer
            Array.Copy(b, 0, writeBuffer, 4, 4);

            // Send packet to device
            try
            {
                int transfered;
                // Any error code other than None, for instance after the 1000 ms timeout, makes
                // the method return false.
                if (mEpWriter.Write(writeBuffer, 1000, out transfered) != ErrorCode.None)
                    return false;                    
                else
                    return true;
            }
            catch
            {
                // Exceptions are turned into false, including the NullReferenceException raised
                // when no writer is open. Callers therefore only need to check the return value.
                return false;
            }          
        }

        #endregion

        #region Read from device
        /// <summary>
        /// Raised by the endpoint reader for each received transfer, possibly on a worker thread.
        /// Invoke marshals the call to the form's thread and waits, so packets are decoded one at a
        /// time in the order they arrive.
        /// </summary>
        public void mEp_DataReceived(object sender, EndpointDataEventArgs e)
        {
            OnDataReceivedDelegate dataDelegate = new OnDataReceivedDelegate(OnDataReceived);
            this.Invoke(dataDelegate, new object[] { sender, e });
        }

        public delegate void OnDataReceivedDelegate(object sender, EndpointDataEventArgs e);
        public void OnDataReceived(object sender, EndpointDataEventArgs e)
        {
            // Passes the raw transfer buffer to showBytes, which does all of the decoding.
            showBytes(e.Buffer, e.Count);
        }
        
        /// <summary>
        /// Decodes one packet from the device and updates the static instrument fields and the
        /// child forms. Byte 0 must equal PROTOCOL_VERSION_1 and byte 1 must be 0x0C; otherwise a
        /// message goes to the function generator's result box and nothing else changes. Byte 2
        /// selects the packet type, and for shared types byte 3 names the instrument. Short updates
        /// carry their value in bytes 4 to 7. The hello response is read at fixed offsets up to
        /// byte 48, so its buffer must hold at least 49 bytes.
        /// </summary>
        public void showBytes(byte[] readBuffer, int uiTransmitted)
        {
            // Four bytes of data
            byte[] get4bytes = new byte[4];
            // get4bytes holds bytes 4 to 7 for the update branches below. The copy happens before
            // the header checks, so every buffer must be at least 8 bytes long.
            Array.Copy(readBuffer, 4, get4bytes, 0, 4); // Array.Copy ( source_array, 0-starting_pos_source_array, destination_array, 0-starting_pos_dest_array, count)


            // Check packet format
            if (readBuffer[0] != usb_protocol.PROTOCOL_VERSION_1)
            {
                // A rejected packet is reported in the function generator's result box, whichever
                // instrument it was meant for, and decoding stops.
                FGen.ResultBoxText = "Wrong protocol version!";                
                return;
            }

            // Check header lenght
            if (readBuffer[1] != 0x0C)
            {
                FGen.ResultBoxText = "Wrong header length!";
                return;
            }

            // Check packet type
            #region Connect request

            if (readBuffer[2] == usb_protocol.HELLO_RESPONSE)           // Connect request answer, with init data
            {
                // Connect answer: marks the device connected and copies its whole current state
                // into every instrument, so the windows match the device from the first packet on.
                // Offsets read below: 12-15 FG frequency, 16-17 FG level, 18-20 FG waveform,
                // output and TTL, 21-24 PG frequency, 25-26 PG level, 27-29 PG duty, CMOS and TTL,
                // 30-33 supply voltages, 34-35 counter, 36 configuration bits, 37-45 writer and
                // reader settings, 46-47 indicator LEDs, 48 BCD.
                AddItemToLog("PB-507 Trainer connected.", true);
                Status.Text = "Connected";
                tsStatus.Text = "PB-507 connected";
                FGen.tsStatusText = "PB-507 connected";
                PGen.tsStatusText = "PB-507 connected"; 
                Cnt.tsStatusText = "PB-507 connected";
                UPS.tsStatusText = "PB-507 connected";
                Writer.tsStatusText = "PB-507 connected";
                Reader.tsStatusText = "PB-507 connected";

                LedConnect.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                LedConnect.LedColor = Color.GreenYellow;
                // Setting the flag here rather than in openDevice means SendDisconnect and the
                // closing handlers treat the device as connected only after it has answered.
                DevConnected = true;

                // Function Generator
                // Frequency
                FunctionGenerator.ulFrequency = BitConverter.ToUInt32(readBuffer, 12);
                
                // The frequency is stored in tenths of a hertz, and the period passed on is
                // 10000000000 divided by it, which is in nanoseconds. Example: 10000 shows as
                // 1.000 KHz and 1000000 ns as 1.000 ms.
                FGen.FreqReadText = DisplayFrequency(FGen.FreqReadText, FunctionGenerator.ulFrequency);
                FGen.TimeReadText = DisplayPeriod(FGen.TimeReadText, 10000000000L / FunctionGenerator.ulFrequency);


                // Amplitude
                FunctionGenerator.usLevel = BitConverter.ToUInt16(readBuffer, 16);
                // Levels are stored in tenths of a volt: 50 prints 5.0 Vpp.
                FGen.LevelReadText = string.Format("{0:F1} Vpp", FunctionGenerator.usLevel/10f);       
                

                // Waveform
                FunctionGenerator.ucWaveform = readBuffer[18];

                // Codes 0, 1 and 2 select sine, triangle and square. Any other code leaves the
                // radio buttons and Wave as they were.
                if (FunctionGenerator.ucWaveform == 0x00)
                {
                    FGen.SineState = true;
                    FGen.Wave = TB.Instruments.SignalType.Sine;
                }
                else if (FunctionGenerator.ucWaveform == 0x01)
                {
                    FGen.TriangleState = true;
                    FGen.Wave = TB.Instruments.SignalType.Triangle;
                }
                else if (FunctionGenerator.ucWaveform == 0x02)
                {
                    FGen.SquareState = true;
                    FGen.Wave = TB.Instruments.SignalType.Square;
                }

                // Output On/Off
                FunctionGenerator.ucOnOff = readBuffer[19];
                // The LED is switched on first and switched off again when the output is off. It
                // therefore ends up lit, in GreenYellow, only when byte 19 is 1.
                FGen.LedOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                if (FunctionGenerator.ucOnOff == 1)
                {
                    FGen.OutputOnOffState = true;
                    FGen.LedFOnOffState = Color.GreenYellow;
                }
                else
                {
                    FGen.OutputOnOffState = false;
                    FGen.LedOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }


                // TTL On/Off
                FunctionGenerator.ucTTLOnOff = readBuffer[20];
                // Same on-then-off pattern for the TTL output in byte 20: the LED stays lit only
                // for a value of 1.
                FGen.LedTTLState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                if (FunctionGenerator.ucTTLOnOff == 1)
                {
                    FGen.TTLOnOffState = true;
                    FGen.LedTTLOnOffState = Color.GreenYellow;
                }
                else
                {
                    FGen.TTLOnOffState = false;
                    FGen.LedTTLState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }

                // Forces panel1 to repaint right away with the values just set.
                FGen.panel1.Refresh();



                // Pulse Generator
                // Frequency
                PulseGenerator.ulFrequency = BitConverter.ToUInt32(readBuffer, 21);

                // The pulse generator uses the same units as the function generator: tenths of a
                // hertz for frequency, nanoseconds for the period and tenths of a volt for the
                // level.
                PGen.FreqReadText = DisplayFrequency(PGen.FreqReadText, PulseGenerator.ulFrequency);
                PGen.TimeReadText = DisplayPeriod(PGen.TimeReadText, 10000000000L / PulseGenerator.ulFrequency);


                // Amplitude
                PulseGenerator.usLevel = BitConverter.ToUInt16(readBuffer, 25);
                PGen.LevelReadText = string.Format("{0:F1} Vpp", PulseGenerator.usLevel/10f);
                

                // Duty cycle
                PulseGenerator.ucDuty = readBuffer[27];
                // Duty is a whole percentage held in a single byte.
                PGen.DutyReadText = string.Format("{0:F0} %", PulseGenerator.ucDuty);

                // CMOS On/Off
                PulseGenerator.ucCMOSOnOff = readBuffer[28];
                // Byte 28 drives the CMOS output LED with the same pattern: it stays lit only for
                // a value of 1, as does the TTL LED for byte 29.
                PGen.LedCMOSOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                if (PulseGenerator.ucCMOSOnOff == 1)
                {
                    PGen.CMOSOnOffState = true;
                    PGen.LedCMOSOnOffColor = Color.GreenYellow;
                }
                else
                {
                    PGen.CMOSOnOffState = false;
                    PGen.LedCMOSOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }


                // TTL On/Off
                PulseGenerator.ucTTLOnOff = readBuffer[29];
                PGen.LedTTLOnOffState =GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                if (PulseGenerator.ucTTLOnOff == 1)
                {
                    PGen.TTLOnOffState = true;
                    PGen.LedTTLOnOffColor = Color.GreenYellow;
                }
                else
                {
                    PGen.TTLOnOffState = false;
                    PGen.LedTTLOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }

                PGen.panel1.Refresh();


                // DC Voltages

                // User Power Supply
                DCPowerSupplies.usPosV = BitConverter.ToUInt16(readBuffer, 30);
                // +V and -V are unsigned tenths of a volt. The negative supply is stored as a
                // magnitude and gets its minus sign only when displayed, except for 0, which
                // prints 0.0 V without a sign. Example: 120 prints - 12.0 V.
                DCPowerSupplies.usNegV = BitConverter.ToUInt16(readBuffer, 32);

                UPS.VplusText = string.Format("{0:F1} V", DCPowerSupplies.usPosV / 10f);

                if (DCPowerSupplies.usNegV != 0)
                    UPS.VminusText = string.Format("- {0:F1} V", DCPowerSupplies.usNegV / 10f);
                else
                    UPS.VminusText = string.Format("{0:F1} V", DCPowerSupplies.usNegV / 10f);


                // Frequency Counter
                // No signal
                if (GetBit(readBuffer[34], 6) == true)
                {
                    // Byte 34 packs the counter status: bit 6 means no signal, bit 5 counting and
                    // bit 4 done. Example: 0x50 sets no signal and done and clears counting.
                    Cnt.NoSignalLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.NoSignalLedColor = Color.Red;
                    Counter.bNoSignal = true;
                }
                else
                {
                    Cnt.NoSignalLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Counter.bNoSignal = false;
                }

                //Counting
                if (GetBit(readBuffer[34], 5) == true)
                {
                    Cnt.CountingLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.CountingLedColor = Color.GreenYellow;
                    Counter.bCounting = true;
                }
                else
                {
                    Cnt.CountingLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Counter.bCounting = false;
                }

                // Done
                if (GetBit(readBuffer[34], 4) == true)
                {
                    Cnt.DoneLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.DoneLedColor = Color.GreenYellow;
                    Counter.bDone = true;
                }
                else
                {
                    Cnt.DoneLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Counter.bDone = false;
                }

                // Polarity
                Counter.bPolarity = readBuffer[35];
                // A polarity byte of 1 lights the bipolar LED; any other value lights the unipolar
                // one.
                if (Counter.bPolarity == 1)
                {
                    // Bipolar
                    Cnt.BipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.BipolarLedColor = Color.GreenYellow;
                    Cnt.UnipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                else
                {
                    // Unipolar
                    Cnt.BipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Cnt.UnipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.UnipolarLedColor = Color.GreenYellow;
                }


                // Configuration section

                // Manual/Automatic
                Configuration.bCounterMode = GetBit(readBuffer[36], 2);
                // Byte 36 holds the configuration: bit 0 auto save, bit 1 lock, bit 2 counter
                // mode, bit 3 power-on and bits 6 and 7 page scrolling. A set bit 2 selects manual
                // and a clear one automatic.
                if (Configuration.bCounterMode == true)
                    Cfg.ManualState = true;
                else
                    Cfg.AutomaticState = true;

                // AutoSave 
                Configuration.bAutoSaveMode = GetBit(readBuffer[36], 0);
                // A set bit 0 selects the auto-save-off radio button, a clear bit the auto-save-on
                // one.
                if (Configuration.bAutoSaveMode == true)
                    Cfg.AutoSaveOff = true;
                else
                    Cfg.AutoSaveOn = true;

                // PowerOn
                Configuration.bPowerOn = GetBit(readBuffer[36], 3);
                // A set bit 3 selects power-on with the last state, a clear bit power-on with
                // defaults.
                if (Configuration.bPowerOn == true)
                    Cfg.PowerOnLast = true;
                else
                    Cfg.PowerOnDefault = true;


                // UnLock/Lock
                Configuration.bLockUnlock = GetBit(readBuffer[36], 1);
                // A set bit 1 shows the front panel as unlocked, a clear bit as locked.
                if (Configuration.bLockUnlock == true)
                    Cfg.Unlocked = true;
                else
                    Cfg.Locked = true;


                // Page scrolling
                Configuration.PageScrolling = (ushort)(readBuffer[36] >> 6);

                // Shifting by 6 leaves the top two bits as 0 to 3: 0 is manual, 1 auto and 2 jump,
                // while 3 selects no radio button. Example: 0x80 gives 2, jump.
                if (Configuration.PageScrolling == 0)
                    Cfg.PageScrollMan = true;
                else if (Configuration.PageScrolling == 1)
                    Cfg.PageScrollAuto = true;
                else if (Configuration.PageScrolling == 2)
                    Cfg.PageScrollJump = true;


                // Digital Writer
                // CMOS/TTL
                DigitalWriter.bLSLevel = readBuffer[37];
                // Byte 37 sets the logic switches level: 1 means CMOS, any other value TTL.
                if (DigitalWriter.bLSLevel == 1)
                {
                    // CMOS
                    Writer.LSCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.LSCMOSLedColor = Color.GreenYellow;
                    Writer.LSTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                else
                {
                    // TTL
                    Writer.LSTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.LSTTLLedColor = Color.GreenYellow;
                    Writer.LSCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }

                // Logic Switches
                DigitalWriter.usLogicSwitches = BitConverter.ToInt16(readBuffer, 38);

                // Logic switch states
                Writer.S7State = Writer.S6State = Writer.S5State = Writer.S4State =
                    Writer.S3State = Writer.S2State = Writer.S1State = Writer.S0State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;

                // The switch word uses only the odd bits, and not in order: bits 15, 13, 11 and 9
                // drive S4 to S7, and bits 7, 5, 3 and 1 drive S0 to S3. A set bit shows red and a
                // clear bit GreenYellow.
                Writer.S4Color = ((DigitalWriter.usLogicSwitches & 0x8000) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S5Color = ((DigitalWriter.usLogicSwitches & 0x2000) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S6Color = ((DigitalWriter.usLogicSwitches & 0x0800) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S7Color = ((DigitalWriter.usLogicSwitches & 0x0200) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S0Color = ((DigitalWriter.usLogicSwitches & 0x0080) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S1Color = ((DigitalWriter.usLogicSwitches & 0x0020) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S2Color = ((DigitalWriter.usLogicSwitches & 0x0008) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S3Color = ((DigitalWriter.usLogicSwitches & 0x0002) == 0) ? Color.GreenYellow : Color.Red;

                // The hex value is rebuilt from the colours, with red counting as 1 and switch n
                // giving bit n. Example: a word of 0x8002 turns S4 and S3 red, giving 0x18, shown
                // as 18.
                int d = 0;
                d |= (Writer.S7Color == Color.GreenYellow ? 0 : 1) << 7;
                d |= (Writer.S6Color == Color.GreenYellow ? 0 : 1) << 6;
                d |= (Writer.S5Color == Color.GreenYellow ? 0 : 1) << 5;
                d |= (Writer.S4Color == Color.GreenYellow ? 0 : 1) << 4;
                d |= (Writer.S3Color == Color.GreenYellow ? 0 : 1) << 3;
                d |= (Writer.S2Color == Color.GreenYellow ? 0 : 1) << 2;
                d |= (Writer.S1Color == Color.GreenYellow ? 0 : 1) << 1;
                d |= (Writer.S0Color == Color.GreenYellow ? 0 : 1);

                // ToString("x") adds no leading zero, so values below 0x10 show a single digit;
                // ToUpper then makes A to F upper case.
                Writer.LSNumericText = d.ToString("x");
                Writer.LSNumericText = Writer.LSNumericText.ToUpper();


                // Digital Reader
                // Logic Indicator - CMOS/TTL
                DigitalReader.bLILevel = readBuffer[40];
                // Byte 40 sets the logic indicator level: 1 is CMOS and 0 TTL. Any other value
                // changes neither LED here.
                if (DigitalReader.bLILevel == 1)
                {
                    // CMOS
                    Reader.LICMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LICMOSLedColor = Color.GreenYellow;
                    Reader.LITTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                else if (DigitalReader.bLILevel == 0)
                {
                    // TTL
                    Reader.LITTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LITTLLedColor = Color.GreenYellow;
                    Reader.LICMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }

                // Logic Probe - CMOS/TTL
                DigitalReader.bLPLevel = readBuffer[41];
                // Byte 41 sets the logic probe level: 1 lights CMOS, any other value TTL.
                if (DigitalReader.bLPLevel == 1)
                {
                    // CMOS
                    Reader.LPCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LPCMOSLedColor = Color.GreenYellow;
                    Reader.LPTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                else
                {
                    // TTL
                    Reader.LPTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LPTTLLedColor = Color.GreenYellow;
                    Reader.LPCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }

                // Logic Probe - Mode Pulse/Mem
                DigitalReader.bLPMode = readBuffer[42];
                // Byte 42 sets the probe mode: 0 lights pulse, any other value mem.
                if (DigitalReader.bLPMode == 0)
                {
                    // Pulse
                    Reader.PulseModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.PulseModeLedColor = Color.GreenYellow;
                    Reader.MemModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                else
                {
                    // Mem
                    Reader.MemModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.MemModeLedColor = Color.GreenYellow;
                    Reader.PulseModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }


                // Logic Probe Status - Pulse, High and Low
                DigitalReader.LPState = readBuffer[43];
                // Byte 43 holds the probe status: 0x02 lights pulse in yellow, 0x04 high in red
                // and 0x08 low in GreenYellow. The three tests are independent, so several LEDs
                // can be lit at once.
                if ((DigitalReader.LPState & 0x02) == 0x02)
                {
                    Reader.LPPulseLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LPPulseLedColor = Color.Yellow;
                }
                else
                    Reader.LPPulseLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;


                if ((DigitalReader.LPState & 0x04) == 0x04)
                {
                    Reader.LPHighLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LPHighLedColor = Color.Red;
                }
                else
                    Reader.LPHighLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;


                if ((DigitalReader.LPState & 0x08) == 0x08)
                {
                    Reader.LPLowLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LPLowLedColor = Color.GreenYellow;
                }
                else
                    Reader.LPLowLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;


                // Debounced switches
                // SPDT 1
                DigitalWriter.ucSPDT = readBuffer[44];
                // Byte 44 is kept twice: ucSPDT holds the current positions and ucDPBTampon the
                // previous value. SPDT_UPDATED compares against ucDPBTampon so that it logs only
                // changes.
                DigitalWriter.ucDPBTampon = readBuffer[44];
                // Bit 6 is SPDT 1 and bit 7 SPDT 2. A clear bit lights position 1 and a set bit
                // position 2.
                if ((DigitalWriter.ucSPDT & 0x40) == 0)
                {
                    Writer.SPDT1_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.SPDT1_1Color = Color.GreenYellow;
                    Writer.SPDT1_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                else
                {
                    Writer.SPDT1_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.SPDT1_2Color = Color.GreenYellow;
                    Writer.SPDT1_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }

                // SPDT 2
                if ((DigitalWriter.ucSPDT & 0x80) == 0)
                {
                    Writer.SPDT2_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.SPDT2_1Color = Color.GreenYellow;
                    Writer.SPDT2_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                else
                {
                    Writer.SPDT2_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.SPDT2_2Color = Color.GreenYellow;
                    Writer.SPDT2_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }


                // Debounced pushbuttons
                DigitalWriter.ucDPB = readBuffer[45];
                // Byte 45: bits 0 and 1 are pushbutton 1 NC and NO, bits 2 and 3 pushbutton 2 NC
                // and NO. A button with neither bit set keeps its LEDs as they were. If both bits
                // are set, NO wins because it is tested second.
                if ((DigitalWriter.ucDPB & 0x01) == 0x01)
                {
                    Writer.PB1NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.PB1NCColor = Color.GreenYellow;
                    Writer.PB1NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                if ((DigitalWriter.ucDPB & 0x02) == 0x02)
                {
                    Writer.PB1NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.PB1NOColor = Color.GreenYellow;
                    Writer.PB1NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                if ((DigitalWriter.ucDPB & 0x04) == 0x04)
                {
                    Writer.PB2NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.PB2NCColor = Color.GreenYellow;
                    Writer.PB2NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }
                if ((DigitalWriter.ucDPB & 0x08) == 0x08)
                {
                    Writer.PB2NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.PB2NOColor = Color.GreenYellow;
                    Writer.PB2NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                }

                
                // Logic Indicator
                DigitalReader.ulLIState = BitConverter.ToUInt16(readBuffer, 46);

                // Individual LEDs states
                Reader.b7State = ((((DigitalReader.ulLIState & 0x8000) >> 15) ^ ((DigitalReader.ulLIState & 0x4000) >> 14)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                // Each indicator LED takes two bits of the 16-bit word: bits 15 and 14 for b7,
                // down to 1 and 0 for b0. An LED is lit when its two bits differ and dark when
                // they are equal. Its colour comes from the upper bit: GreenYellow when set, red
                // when clear. Example: 0x8000 lights b7 in GreenYellow and leaves b6 to b0 dark.
                Reader.b7Color = ((DigitalReader.ulLIState & 0x8000) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b6State = ((((DigitalReader.ulLIState & 0x2000) >> 13) ^ ((DigitalReader.ulLIState & 0x1000) >> 12)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b6Color = ((DigitalReader.ulLIState & 0x2000) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b5State = ((((DigitalReader.ulLIState & 0x0800) >> 11) ^ ((DigitalReader.ulLIState & 0x0400) >> 10)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b5Color = ((DigitalReader.ulLIState & 0x0800) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b4State = ((((DigitalReader.ulLIState & 0x0200) >> 9) ^ ((DigitalReader.ulLIState & 0x0100) >> 8)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b4Color = ((DigitalReader.ulLIState & 0x0200) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b3State = ((((DigitalReader.ulLIState & 0x0080) >> 7) ^ ((DigitalReader.ulLIState & 0x0040) >> 6)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b3Color = ((DigitalReader.ulLIState & 0x0080) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b2State = ((((DigitalReader.ulLIState & 0x0020) >> 5) ^ ((DigitalReader.ulLIState & 0x0010) >> 4)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b2Color = ((DigitalReader.ulLIState & 0x0020) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b1State = ((((DigitalReader.ulLIState & 0x0008) >> 3) ^ ((DigitalReader.ulLIState & 0x0004) >> 2)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b1Color = ((DigitalReader.ulLIState & 0x0008) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b0State = ((((DigitalReader.ulLIState & 0x0002) >> 1) ^ (DigitalReader.ulLIState & 0x0001)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b0Color = ((DigitalReader.ulLIState & 0x0002) == 0) ? Color.Red : Color.GreenYellow;

                // All LEDs states
                int e = 0;
                // A hex value is shown only when all eight LEDs are lit, and each red LED adds its
                // bit. Example: 0x5555 lights all eight in red, giving FF; 0xAAAA lights all of
                // them in GreenYellow, giving 0. If any LED is dark the display shows --.
                if ((Reader.b7State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b6State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b5State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b4State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b3State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b2State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b1State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b0State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On))
                {
                    // State is valid if all LEDs are on
                    e |= (Reader.b7Color == Color.GreenYellow ? 0 : 1) << 7;
                    e |= (Reader.b6Color == Color.GreenYellow ? 0 : 1) << 6;
                    e |= (Reader.b5Color == Color.GreenYellow ? 0 : 1) << 5;
                    e |= (Reader.b4Color == Color.GreenYellow ? 0 : 1) << 4;
                    e |= (Reader.b3Color == Color.GreenYellow ? 0 : 1) << 3;
                    e |= (Reader.b2Color == Color.GreenYellow ? 0 : 1) << 2;
                    e |= (Reader.b1Color == Color.GreenYellow ? 0 : 1) << 1;
                    e |= (Reader.b0Color == Color.GreenYellow ? 0 : 1);

                    Reader.LINumericText = e.ToString("x");
                    Reader.LINumericText = Reader.LINumericText.ToUpper();
                }
                else
                {
                    Reader.LINumericText = "--";
                }


                // BCD
                DigitalReader.ulBCDValue = readBuffer[48];

                // Byte 48 holds two digits, high nibble first. A nibble above 9 is shown as a
                // letter: adding 55 maps 10 to 15 onto the character codes of A to F. Example:
                // 0x3C shows 3 and C.
                if (((DigitalReader.ulBCDValue & 0xF0) >> 4) > 9)
                {
                    // >9 - use A to F symbols
                    Reader.BCD1Value = Char.ConvertFromUtf32(((int)(DigitalReader.ulBCDValue & 0xF0) >> 4) + 55);
                }
                else
                {
                    // <=9 - use numbers
                    Reader.BCD1Value = Convert.ToString((DigitalReader.ulBCDValue & 0xF0) >> 4);
                }

                // Same rule for the low nibble: 0x0C & 0x0F is 12, and 12 + 55 gives C.
                if ((DigitalReader.ulBCDValue & 0x0F) > 9)
                {
                    // >9 - use A to F symbols
                    Reader.BCD2Value = Char.ConvertFromUtf32((int)(DigitalReader.ulBCDValue & 0x0F) + 55);
                }
                else
                {
                    // <=9 - use numbers
                    Reader.BCD2Value = Convert.ToString((DigitalReader.ulBCDValue & 0x0F));
                }
            }
            #endregion Connect request

            #region Init packet
            // Init packet
            else if (readBuffer[2] == usb_protocol.CALIBRATION_MODE)    // Init (calibration packet)
            {
                // In calibration mode the packet is only logged; returning here skips all
                // remaining branches.
                AddItemToLog("PB-507 Trainer in calibration mode. All commands are rejected by the device.", false);
                return;
            }
            #endregion Init packet

            else if ((readBuffer[2] == usb_protocol.FREQ_UPDATED) && (readBuffer[3] == usb_protocol.PB_FUNCTION_GEN))  // Set FG frequency
            {
                // FREQ_UPDATED is a shared type. This branch needs byte 3 to be PB_FUNCTION_GEN,
                // and it must come before the next branch, which takes every other FREQ_UPDATED
                // packet as a pulse generator update.
                FunctionGenerator.ulFrequency = BitConverter.ToUInt32(get4bytes, 0);
                FGen.FreqReadText = DisplayFrequency(FGen.FreqReadText, FunctionGenerator.ulFrequency);
                FGen.TimeReadText = DisplayPeriod(FGen.TimeReadText, 10000000000L / FunctionGenerator.ulFrequency);
                FGen.ResultBoxText = "Frequency updated.";               

                // An instrument's log line is written only when its setting (LogFG, LogPG and so
                // on) is on. The display is updated either way.
                if(Settings1.Default.LogFG == true)
                    AddItemToLog("Function Generator frequency set to "+FGen.FreqReadText+".", false);
            }

            else if (readBuffer[2] == usb_protocol.FREQ_UPDATED)  // Set PG frequency
            {
                // Any FREQ_UPDATED packet whose byte 3 is not PB_FUNCTION_GEN ends up here.
                PulseGenerator.ulFrequency = BitConverter.ToUInt32(get4bytes, 0);

                PGen.FreqReadText = DisplayFrequency(PGen.FreqReadText, PulseGenerator.ulFrequency);
                PGen.TimeReadText = DisplayPeriod(PGen.TimeReadText, 10000000000L / PulseGenerator.ulFrequency);
                PGen.ResultBoxText = "Frequency updated.";              

                if(Settings1.Default.LogPG == true)
                    AddItemToLog("Pulse Generator frequency set to "+PGen.FreqReadText+".", false);
            }


            else if ((readBuffer[2] == usb_protocol.LEVEL_UPDATED) && (readBuffer[3] == usb_protocol.PB_FUNCTION_GEN))  // Set FG amplitude
            {
                // Level updates carry tenths of a volt in bytes 4 and 5: 75 prints 7.5 Vpp.
                FunctionGenerator.usLevel = BitConverter.ToUInt16(get4bytes, 0);
                FGen.LevelReadText = string.Format("{0:F1} Vpp", FunctionGenerator.usLevel/10f);                
                FGen.ResultBoxText = "Level updated.";

                if(Settings1.Default.LogFG == true)
                    AddItemToLog("Function Generator amplitude set to "+FGen.LevelReadText+".", false);
                
                FGen.panel1.Refresh();
            }

            else if (readBuffer[2] == usb_protocol.LEVEL_UPDATED)  // Set PG amplitude
            {
                // Same shared-type rule as for frequency: LEVEL_UPDATED without the function
                // generator parameter goes to the pulse generator. All four data bytes are read
                // here.
                PulseGenerator.usLevel = BitConverter.ToUInt32(get4bytes, 0);
                PGen.LevelReadText = string.Format("{0:F1} Vpp", PulseGenerator.usLevel/10f);
                 

                if(Settings1.Default.LogPG == true)
                    AddItemToLog("Pulse Generator amplitude set to "+PGen.LevelReadText+".", false);

                PGen.ResultBoxText = "Level updated.";
                PGen.panel1.Refresh();
            }

            else if (readBuffer[2] == usb_protocol.DUTY_UPDATED)    // Set duty cycle
            {
                // Duty is taken from byte 4 alone, as a whole percentage.
                PulseGenerator.ucDuty = get4bytes[0];
                PGen.DutyReadText = string.Format("{0:F0} %", PulseGenerator.ucDuty);

                if(Settings1.Default.LogPG == true)
                    AddItemToLog("Pulse Generator duty cycle set to "+PGen.DutyReadText+".", false);

                PGen.ResultBoxText = "Duty Cycle updated.";
                PGen.panel1.Refresh();
            }

            else if ((readBuffer[2] == usb_protocol.WAVEFORM_UPDATED))    // Set FG waveform
            {
                // The waveform code fills all four data bytes. Only 0, 1 and 2 change the
                // selection; any other code only repaints the panel.
                if (BitConverter.ToUInt32(get4bytes, 0) == 0)
                {
                    FunctionGenerator.ucWaveform = 0x00;
                    FGen.SineState = true;
                    FGen.ResultBoxText = "Sine waveform selected.";

                    if (Settings1.Default.LogFG == true)
                        AddItemToLog("Function Generator waveform set to sine.", false);
                    FGen.Wave = TB.Instruments.SignalType.Sine;
                }
                else if (BitConverter.ToUInt32(get4bytes, 0) == 1)
                {
                    FunctionGenerator.ucWaveform = 0x01;
                    FGen.TriangleState = true;
                    FGen.ResultBoxText = "Triangle waveform selected.";

                    if (Settings1.Default.LogFG == true)
                        AddItemToLog("Function Generator waveform set to triangle.", false);

                    FGen.Wave = TB.Instruments.SignalType.Triangle;
                }
                else if (BitConverter.ToUInt32(get4bytes, 0) == 2)
                {
                    FunctionGenerator.ucWaveform = 0x02;
                    FGen.SquareState = true;
                    FGen.ResultBoxText = "Square waveform selected.";

                    if (Settings1.Default.LogFG == true)
                        AddItemToLog("Function Generator waveform set to square.", false);
                    FGen.Wave = TB.Instruments.SignalType.Square;
                }
                FGen.panel1.Refresh();
            }

            else if ((readBuffer[2] == usb_protocol.FUNC_STATE_UPDATED))    // Set FG on/off
            {
                // Only a value of exactly 1 turns the output on; every other value counts as off.
                if ((BitConverter.ToUInt32(get4bytes, 0) == 1))
                {
                    FunctionGenerator.ucOnOff = 0x01;
                    FGen.OutputOnOffState = true;
                    FGen.LedOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    FGen.LedFOnOffState = Color.GreenYellow;
                    FGen.ResultBoxText = "Output On.";

                    if (Settings1.Default.LogFG == true)
                        AddItemToLog("Function Generator output set to on.", false);
                }
                else
                {
                    FunctionGenerator.ucOnOff = 0x00;
                    FGen.OutputOnOffState = false;
                    FGen.LedOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    FGen.ResultBoxText = "Output Off.";

                    if (Settings1.Default.LogFG == true)
                        AddItemToLog("Function Generator output set to off.", false);
                }
                FGen.panel1.Refresh();
            }

            else if ((readBuffer[2] == usb_protocol.TTL_GEN_STATE_UPDATED) && (readBuffer[3] == usb_protocol.PB_FUNCTION_GEN))    // Set FG TTL on/off
            {
                // TTL_GEN_STATE_UPDATED is shared as well: with PB_FUNCTION_GEN in byte 3 it is
                // the function generator's TTL output, otherwise the pulse generator's, handled
                // below. Only a value of 1 means on.
                if ((BitConverter.ToUInt32(get4bytes, 0) == 1))
                {
                    FunctionGenerator.ucTTLOnOff = 0x01;
                    FGen.TTLOnOffState = true;
                    FGen.LedTTLState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    FGen.LedTTLOnOffState = Color.GreenYellow;
                    FGen.ResultBoxText = "TTL On.";

                    if (Settings1.Default.LogFG == true)
                        AddItemToLog("Function Generator TTL output set to on.", false);
                }
                else
                {
                    FunctionGenerator.ucTTLOnOff = 0x00;
                    FGen.TTLOnOffState = false;
                    FGen.LedTTLState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    FGen.ResultBoxText = "TTL Off.";

                    if (Settings1.Default.LogFG == true)
                        AddItemToLog("Function Generator TTL output set to off.", false);
                }
            }

            
            else if (readBuffer[2] == usb_protocol.TTL_GEN_STATE_UPDATED)    // Set PG TTL on/off
            {
                // Every TTL state packet with another parameter lands here, for the pulse
                // generator.
                if ((BitConverter.ToUInt32(get4bytes, 0) == 1))
                {
                    PulseGenerator.ucTTLOnOff = 0x01;
                    PGen.TTLOnOffState = true;
                    PGen.LedTTLOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    PGen.LedTTLOnOffColor = Color.GreenYellow;
                    PGen.ResultBoxText = "TTL On.";

                    if (Settings1.Default.LogPG == true)
                        AddItemToLog("Pulse Generator TTL output set to on.", false);
                }
                else
                {
                    PulseGenerator.ucTTLOnOff = 0x00;
                    PGen.TTLOnOffState = false;
                    PGen.LedTTLOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    PGen.ResultBoxText = "TTL Off.";

                    if (Settings1.Default.LogPG == true)
                        AddItemToLog("Pulse Generator TTL output set to off.", false);
                }
            }

            else if ((readBuffer[2] == usb_protocol.CMOS_PULSE_UPDATED))    // Set PG CMOS on/off
            {
                // A value of 1 turns the pulse generator's CMOS output on; anything else turns it
                // off.
                if ((BitConverter.ToUInt32(get4bytes, 0) == 1))
                {
                    PulseGenerator.ucCMOSOnOff = 0x01;
                    PGen.CMOSOnOffState = true;
                    PGen.LedCMOSOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    PGen.LedCMOSOnOffColor = Color.GreenYellow;
                    PGen.ResultBoxText = "CMOS On.";

                    if (Settings1.Default.LogPG == true)
                        AddItemToLog("Pulse Generator CMOS output set to on.", false);
                }
                else
                {
                    PulseGenerator.ucCMOSOnOff = 0x00;
                    PGen.CMOSOnOffState = false;
                    PGen.LedCMOSOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    PGen.ResultBoxText = "CMOS Off.";

                    if (Settings1.Default.LogPG == true)
                        AddItemToLog("Pulse Generator CMOS output set to off.", false);
                }    
                PGen.panel1.Refresh();
            }

            else if ((readBuffer[2] == usb_protocol.UPSVOLTAGE_UPDATED) && (readBuffer[3] == usb_protocol.PB_POS_VOLT))  // Set +V
            {
                // UPSVOLTAGE_UPDATED with PB_POS_VOLT updates +V. Every other parameter is taken
                // as the negative supply in the next branch.
                DCPowerSupplies.usPosV = BitConverter.ToUInt16(get4bytes, 0);
                UPS.VplusText = string.Format("{0:F1} V", DCPowerSupplies.usPosV / 10f);
                UPS.ResultBoxText = "+V updated.";

                if (Settings1.Default.LogUPS == true)
                    AddItemToLog("User power supply positive voltage set to "+UPS.VplusText+".", false);
            }

            else if (readBuffer[2] == usb_protocol.UPSVOLTAGE_UPDATED)  // Set -V
            {
                DCPowerSupplies.usNegV = BitConverter.ToUInt16(get4bytes, 0);
                // The negative magnitude is shown with a minus sign unless it is 0.
                if (DCPowerSupplies.usNegV != 0)
                    UPS.VminusText = string.Format("- {0:F1} V", DCPowerSupplies.usNegV / 10f);
                else
                    UPS.VminusText = string.Format("{0:F1} V", DCPowerSupplies.usNegV / 10f);

                UPS.ResultBoxText = "-V updated.";

                if (Settings1.Default.LogUPS == true)
                    AddItemToLog("User power supply negative voltage set to "+UPS.VminusText+".", false);
            }

            else if (readBuffer[2] == usb_protocol.UPS_UPDATED)  // User Power Supply heartbeat
            {
                // LED indication states
                DCPowerSupplies.ulUPSLeds = BitConverter.ToUInt32(get4bytes, 0);
                // Two bits per supply LED: bits 0-1 for +V, 2-3 for 5 V and 4-5 for -V. An LED is
                // dark when both its bits are set and lit otherwise; the upper bit of the pair
                // makes it red, a clear upper bit GreenYellow. Example: 0x09 lights +V in
                // GreenYellow, 5 V in red and -V in GreenYellow.
                UPS.LedVplusState = (((DCPowerSupplies.ulUPSLeds & 0x3) ^ 0x3) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                UPS.LedVplusColor = ((DCPowerSupplies.ulUPSLeds & 0x2) == 0) ? Color.GreenYellow : Color.Red;

                UPS.Led5VState = (((DCPowerSupplies.ulUPSLeds & 0xC) ^ 0xC) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                UPS.Led5VColor = ((DCPowerSupplies.ulUPSLeds & 0x8) == 0) ? Color.GreenYellow : Color.Red;


                UPS.LedVminusState = (((DCPowerSupplies.ulUPSLeds & 0x30) ^ 0x30) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                UPS.LedVminusColor = ((DCPowerSupplies.ulUPSLeds & 0x20) == 0) ? Color.GreenYellow : Color.Red;

                // Measured voltages are four-byte values with an offset: 50000 is subtracted and
                // the rest divided by 1000000. Example: 5050000 shows 5.0 V. The 5 V reading comes
                // from bytes 20 to 23, so this packet must be at least 24 bytes long.
                UPS.V5ReadText = string.Format("{0:F1} V", (BitConverter.ToUInt32(readBuffer, 20) - 50000) / 1000000d);

                // Get user set levels if indication states are OFF
                if (UPS.LedVplusColor == Color.GreenYellow)
                    UPS.VplusText = string.Format("{0:F1} V", DCPowerSupplies.usPosV / 10f);
                else
                    UPS.VplusText = string.Format("{0:F1} V", (BitConverter.ToUInt32(readBuffer, 12) - 50000) / 1000000d);

                // While a supply's LED is GreenYellow, the level the user set is shown. When the
                // LED is red, the measured value is shown instead: bytes 12-15 for +V, bytes 16-19
                // for -V.
                if (UPS.LedVminusColor == Color.GreenYellow)
                    if (DCPowerSupplies.usNegV != 0)
                        UPS.VminusText = string.Format("- {0:F1} V", DCPowerSupplies.usNegV / 10f);
                    else
                        UPS.VminusText = string.Format("{0:F1} V", DCPowerSupplies.usNegV / 10f);
                else
                    UPS.VminusText = string.Format("- {0:F1} V", (BitConverter.ToUInt32(readBuffer, 16) - 50000) / 1000000d);
            }

            else if (readBuffer[2] == usb_protocol.COUNTERSTATE_UPDATED)  // Frequency Counter heartbeat
            {
                // No signal
                if (GetBit(readBuffer[4], 6) == true)
                {
                    // COUNTERSTATE_UPDATED uses the same bit layout as byte 34 of the hello
                    // response, here found in byte 4.
                    Cnt.NoSignalLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.NoSignalLedColor = Color.Red;
                    Counter.bNoSignal = true;
                }
                else
                {
                    Cnt.NoSignalLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Counter.bNoSignal = false;
                }

                // Counting
                if (GetBit(readBuffer[4], 5) == true)
                {
                    Cnt.CountingLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.CountingLedColor = Color.GreenYellow;
                    Counter.bCounting = true;
                }
                else
                {
                    Cnt.CountingLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Counter.bCounting = false;
                }

                // Done
                if (GetBit(readBuffer[4], 4) == true)
                {
                    Cnt.DoneLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.DoneLedColor = Color.GreenYellow;
                    Counter.bDone = true;
                }
                else
                {
                    Cnt.DoneLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Counter.bDone = false;
                }

                // No signal - no frequency and period data to display
                if (Cnt.NoSignalLedState == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On)
                {
                    // With no signal the readings are blanked and the stored frequency reset to 0,
                    // so no value from an earlier measurement stays on screen.
                    Cnt.FreqReadText = "";
                    Cnt.TimeReadText = "";
                    Counter.ulFrequency = 0;
                }
            }

            else if (readBuffer[2] == usb_protocol.COUNTER_UPDATED)     // Frequency Counter, Frequency
            {
                // The counter frequency in bytes 12 to 15 counts hundredths of a hertz. The period
                // in bytes 16 to 23 is divided by 10 and shown as nanoseconds. Example: 100000
                // prints 1.000 KHz. The packet must hold at least 24 bytes.
                Cnt.FreqReadText = DisplayCounterFrequency(Cnt.FreqReadText, BitConverter.ToUInt32(readBuffer, 12));
                Cnt.TimeReadText = DisplayPeriod(Cnt.TimeReadText, BitConverter.ToUInt64(readBuffer, 16) / 10d);
                Counter.ulFrequency = BitConverter.ToUInt32(readBuffer, 12);
                Counter.ulPeriod = BitConverter.ToUInt64(readBuffer, 16) / 10;

                if(Settings1.Default.LogCNTFreq == true)
                    AddItemToLog("Frequency counter: "+Cnt.FreqReadText+".", false);
            }
            

            else if (readBuffer[2] == usb_protocol.COUNTERPOL_UPDATED)     // Frequency Counter, Polarity
            {

                // Byte 4 holds the polarity: 1 means bipolar, any other value unipolar.
                Counter.bPolarity = readBuffer[4];
                if (Counter.bPolarity == 1)
                {
                    // Bipolar
                    Cnt.BipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.BipolarLedColor = Color.GreenYellow;
                    Cnt.UnipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Cnt.ResultBoxText = "Bipolar input.";

                    if (Settings1.Default.LogCNTInput == true)
                        AddItemToLog("Frequency counter input signal polarity set to bipolar.", false);
                }
                else
                {
                    // Unipolar
                    Cnt.BipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Cnt.UnipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Cnt.UnipolarLedColor = Color.GreenYellow;
                    Cnt.ResultBoxText = "Unipolar input.";

                    if (Settings1.Default.LogCNTInput == true)
                        AddItemToLog("Frequency counter input signal polarity set to unipolar.", false);
                }
            }

            else if (readBuffer[2] == usb_protocol.COUNTERMODE_UPDATED)     // Frequency Counter, Mode
            {
                // Convert.ToBoolean on a byte is true for any non-zero value, so a value of 2 also
                // counts as manual here, unlike the single-bit read in the hello response.
                Configuration.bCounterMode = System.Convert.ToBoolean(readBuffer[4]);
                if (Configuration.bCounterMode == true)
                {
                    Cfg.ManualState = true;
                    // Changes to the configuration are logged under the LogCNT setting.
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Frequency counter set to manual mode.", false);
                }
                else
                {
                    Cfg.AutomaticState = true;
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Frequency counter set to automatic mode.", false);
                }
            }

            else if (readBuffer[2] == usb_protocol.AUTOSAVE_UPDATED)     // Configuration, auto save
            {
                // A non-zero byte selects auto-save off, zero selects auto-save on.
                Configuration.bAutoSaveMode = System.Convert.ToBoolean(readBuffer[4]);
                if (Configuration.bAutoSaveMode == true)
                {
                    Cfg.AutoSaveOff = true;
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Automatic save set to off.", false);
                }
                else
                {
                    Cfg.AutoSaveOn = true;
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Automatic save set to on.", false);
                }
            }

            else if (readBuffer[2] == usb_protocol.POWERON_UPDATED)     // Configuration, power on
            {
                // A non-zero byte selects power-on with the last saved state, zero selects
                // defaults.
                Configuration.bPowerOn = System.Convert.ToBoolean(readBuffer[4]);
                if (Configuration.bPowerOn == true)
                {
                    Cfg.PowerOnLast = true;
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Power on set to last saved state.", false);
                }
                else
                {
                    Cfg.PowerOnDefault = true;
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Power on set to default.", false);
                }
            }

            else if (readBuffer[2] == usb_protocol.LOCKUNLOCK_UPDATED)     // Configuration, unlock
            {
                // A non-zero byte shows the front panel as unlocked, zero as locked.
                Configuration.bLockUnlock = System.Convert.ToBoolean(readBuffer[4]);
                if (Configuration.bLockUnlock == true)
                {
                    Cfg.Unlocked = true;
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Front panel buttons unlocked.", false);
                }
                else
                {
                    Cfg.Locked = true;
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Front panel buttons locked.", false);
                }
            }

            else if (readBuffer[2] == usb_protocol.SCROLLING_UPDATED)     // Configuration, scrolling
            {
                // Codes 0, 1 and 2 select manual, auto and jump scrolling; any other code changes
                // nothing.
                Configuration.PageScrolling = System.Convert.ToUInt16(readBuffer[4]);

                if (Configuration.PageScrolling == 0)
                {
                    Cfg.PageScrollMan = true;
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Page scrolling set to manual.", false);
                }
                else if (Configuration.PageScrolling == 1)
                {
                    Cfg.PageScrollAuto = true;
                    if (Settings1.Default.LogCNT == true)
                        AddItemToLog("Page scrolling set to auto.", false);
                }
                else if (Configuration.PageScrolling == 2)
                {
                    Cfg.PageScrollJump = true;
                    if (Settings1.Default.LogCNT == true)
                            AddItemToLog("Page scrolling set to jump.", false);
                }
            }

            else if (readBuffer[2] == usb_protocol.LI_UPDATED)  // Logic Indicator
            {
                // Individual LEDs states
                DigitalReader.ulLIState = BitConverter.ToUInt16(get4bytes, 0);

                // Same two-bits-per-LED decoding as for bytes 46-47 of the hello response, here
                // taken from the low two data bytes.
                Reader.b7State = ((((DigitalReader.ulLIState & 0x8000) >> 15) ^ ((DigitalReader.ulLIState & 0x4000) >> 14)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b7Color = ((DigitalReader.ulLIState & 0x8000) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b6State = ((((DigitalReader.ulLIState & 0x2000) >> 13) ^ ((DigitalReader.ulLIState & 0x1000) >> 12)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b6Color = ((DigitalReader.ulLIState & 0x2000) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b5State = ((((DigitalReader.ulLIState & 0x0800) >> 11) ^ ((DigitalReader.ulLIState & 0x0400) >> 10)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b5Color = ((DigitalReader.ulLIState & 0x0800) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b4State = ((((DigitalReader.ulLIState & 0x0200) >> 9) ^ ((DigitalReader.ulLIState & 0x0100) >> 8)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b4Color = ((DigitalReader.ulLIState & 0x0200) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b3State = ((((DigitalReader.ulLIState & 0x0080) >> 7) ^ ((DigitalReader.ulLIState & 0x0040) >> 6)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b3Color = ((DigitalReader.ulLIState & 0x0080) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b2State = ((((DigitalReader.ulLIState & 0x0020) >> 5) ^ ((DigitalReader.ulLIState & 0x0010) >> 4)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b2Color = ((DigitalReader.ulLIState & 0x0020) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b1State = ((((DigitalReader.ulLIState & 0x0008) >> 3) ^ ((DigitalReader.ulLIState & 0x0004) >> 2)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b1Color = ((DigitalReader.ulLIState & 0x0008) == 0) ? Color.Red : Color.GreenYellow;

                Reader.b0State = ((((DigitalReader.ulLIState & 0x0002) >> 1) ^ (DigitalReader.ulLIState & 0x0001)) == 0) ? GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off : GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                Reader.b0Color = ((DigitalReader.ulLIState & 0x0002) == 0) ? Color.Red : Color.GreenYellow;

                // All LEDs states
                int e = 0;
                // Same rule as in the hello response: the hex value appears only when every LED is
                // lit, otherwise -- is shown.
                if ((Reader.b7State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b6State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b5State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b4State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b3State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b2State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b1State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On) &&
                    (Reader.b0State == GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On))
                {
                    // State is valid if all LEDs are on
                    e |= (Reader.b7Color == Color.GreenYellow ? 0 : 1) << 7;
                    e |= (Reader.b6Color == Color.GreenYellow ? 0 : 1) << 6;
                    e |= (Reader.b5Color == Color.GreenYellow ? 0 : 1) << 5;
                    e |= (Reader.b4Color == Color.GreenYellow ? 0 : 1) << 4;
                    e |= (Reader.b3Color == Color.GreenYellow ? 0 : 1) << 3;
                    e |= (Reader.b2Color == Color.GreenYellow ? 0 : 1) << 2;
                    e |= (Reader.b1Color == Color.GreenYellow ? 0 : 1) << 1;
                    e |= (Reader.b0Color == Color.GreenYellow ? 0 : 1);

                    Reader.LINumericText = e.ToString("x");
                    Reader.LINumericText = Reader.LINumericText.ToUpper();
                }
                else
                {
                    Reader.LINumericText = "--";
                }                
            }

            else if (readBuffer[2] == usb_protocol.BCD_UPDATED)    // BCD
            {
                // The digits come from the low data byte; the nibble masks ignore the higher
                // bytes.
                DigitalReader.ulBCDValue = BitConverter.ToUInt32(get4bytes, 0);

                if (((DigitalReader.ulBCDValue & 0xF0) >> 4) > 9)
                {
                    // >9 - use A to F symbols
                    Reader.BCD1Value = Char.ConvertFromUtf32(((int)(DigitalReader.ulBCDValue & 0xF0) >> 4) + 55);
                }
                else
                {
                    // <=9 - use numbers
                    Reader.BCD1Value = Convert.ToString((DigitalReader.ulBCDValue & 0xF0) >> 4);
                }

                if ((DigitalReader.ulBCDValue & 0x0F) > 9)
                {
                    // >9 - use A to F symbols
                    Reader.BCD2Value = Char.ConvertFromUtf32((int)(DigitalReader.ulBCDValue & 0x0F) + 55);
                }
                else
                {
                    // <=9 - use numbers
                    Reader.BCD2Value = Convert.ToString((DigitalReader.ulBCDValue & 0x0F));
                }                
            }

            else if ((readBuffer[2] == usb_protocol.LOGIC_LEVEL_UPDATED))    // Digital Writer
            {
                // LOGIC_LEVEL_UPDATED is split by byte 3 into logic switches, logic indicator and
                // logic probe. Each part reads its level from byte 4.
                if (readBuffer[3] == usb_protocol.PB_LS)     // Logic switches CMOS level
                {
                    DigitalWriter.bLSLevel = readBuffer[4];
                    if (DigitalWriter.bLSLevel == 1)
                    {
                        // CMOS
                        Writer.LSCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                        Writer.LSCMOSLedColor = Color.GreenYellow;
                        Writer.LSTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                        Writer.ResultBoxText = "Logic switches set to CMOS.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("Logic switches input signal level set to CMOS.", false);
                    }
                    else
                    {
                        // TTL
                        Writer.LSTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                        Writer.LSTTLLedColor = Color.GreenYellow;
                        Writer.LSCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                        Writer.ResultBoxText = "Logic switches set to TTL.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("Logic switches input signal level set to TTL.", false);
                    }
                }

                if (readBuffer[3] == usb_protocol.PB_LI)     // Logic indicator CMOS/TTL
                {
                    // Indicator levels: 1 is CMOS and 0 TTL. Codes 3 and 2 only set the LEDs, with
                    // no result text or log line. Any other code changes nothing.
                    DigitalReader.bLILevel = readBuffer[4];
                    if (DigitalReader.bLILevel == 1)
                    {
                        // CMOS
                        Reader.LICMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                        Reader.LICMOSLedColor = Color.GreenYellow;
                        Reader.LITTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                        Reader.ResultBoxText = "Logic indicator set to CMOS.";

                        if (Settings1.Default.LogDR == true)
                            AddItemToLog("Logic indicator input signal level set to CMOS.", false);
                    }
                    else if (DigitalReader.bLILevel == 3)
                    {
                        // CMOS float - display CMOS
                        Reader.LICMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                        Reader.LITTLLedState= GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                        Reader.LICMOSLedColor = Color.GreenYellow;
                    }
                    else if (DigitalReader.bLILevel == 2)
                    {
                        // TTL float - display nothing
                        Reader.LICMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                        Reader.LITTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    }
                    else if (DigitalReader.bLILevel == 0)
                    {
                        // TTL
                        Reader.LITTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                        Reader.LITTLLedColor = Color.GreenYellow;
                        Reader.LICMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                        Reader.ResultBoxText = "Logic indicator set to TTL.";

                        if (Settings1.Default.LogDR == true)
                            AddItemToLog("Logic indicator input signal level set to TTL.", false);
                    }
                }

                if (readBuffer[3] == usb_protocol.PB_LP)     // Logic probe CMOS/TTL
                {
                    // The probe uses the same four level codes as the indicator, with the same
                    // handling.
                    DigitalReader.bLPLevel = readBuffer[4];
                    if (DigitalReader.bLPLevel == 1)
                    {
                        // CMOS
                        Reader.LPCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                        Reader.LPCMOSLedColor = Color.GreenYellow;
                        Reader.LPTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                        Reader.ResultBoxText = "Logic probe set to CMOS.";

                        if (Settings1.Default.LogDR == true)
                            AddItemToLog("Logic probe input signal level set to CMOS.", false);
                    }
                    else if (DigitalReader.bLPLevel == 3)
                    {
                        // CMOS float - display CMOS
                        Reader.LPCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                        Reader.LPTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                        Reader.LPCMOSLedColor = Color.GreenYellow;
                    }
                    else if (DigitalReader.bLPLevel == 2)
                    {
                        // TTL float - display nothing
                        Reader.LPCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                        Reader.LPTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    }
                    else if (DigitalReader.bLPLevel == 0)
                    {
                        // TTL
                        Reader.LPTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                        Reader.LPTTLLedColor = Color.GreenYellow;
                        Reader.LPCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                        Reader.ResultBoxText = "Logic probe set to TTL.";

                        if (Settings1.Default.LogDR == true)
                            AddItemToLog("Logic probe input signal level set to TTL.", false);
                    }
                }
            }

            else if (readBuffer[2] == usb_protocol.LP_MODE_UPDATED)   // Logic probe PULSE/MEM
            {
                // Byte 4 sets the probe mode: 0 is pulse, any other value mem.
                DigitalReader.bLPMode = readBuffer[4];
                if (DigitalReader.bLPMode == 0)
                {
                    // Pulse
                    Reader.PulseModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.PulseModeLedColor = Color.GreenYellow;
                    Reader.MemModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Reader.ResultBoxText = "Logic probe mode set to PULSE.";

                    if (Settings1.Default.LogDR == true)
                        AddItemToLog("Logic probe mode set to PULSE.", false);
                }
                else
                {
                    // Mem
                    Reader.MemModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.MemModeLedColor = Color.GreenYellow;
                    Reader.PulseModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
                    Reader.ResultBoxText = "Logic probe mode set to MEM.";

                    if (Settings1.Default.LogDR == true)
                        AddItemToLog("Logic probe mode set to MEM.", false);
                }
            }

            else if (readBuffer[2] == usb_protocol.LS_UPDATED)  // Logic switches
            {
                // All four data bytes are read, but only the odd bits 1 to 15 are tested for the
                // eight switches.
                DigitalWriter.usLogicSwitches = BitConverter.ToInt32(get4bytes, 0);

                // Logic switch states
                Writer.S7State = Writer.S6State = Writer.S5State = Writer.S4State =
                    Writer.S3State = Writer.S2State = Writer.S1State = Writer.S0State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;

                // Same bit order and colour rule as in the hello response: a set bit is red.
                Writer.S4Color = ((DigitalWriter.usLogicSwitches & 0x8000) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S5Color = ((DigitalWriter.usLogicSwitches & 0x2000) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S6Color = ((DigitalWriter.usLogicSwitches & 0x0800) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S7Color = ((DigitalWriter.usLogicSwitches & 0x0200) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S0Color = ((DigitalWriter.usLogicSwitches & 0x0080) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S1Color = ((DigitalWriter.usLogicSwitches & 0x0020) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S2Color = ((DigitalWriter.usLogicSwitches & 0x0008) == 0) ? Color.GreenYellow : Color.Red;
                Writer.S3Color = ((DigitalWriter.usLogicSwitches & 0x0002) == 0) ? Color.GreenYellow : Color.Red;

                int d = 0;
                d |= (Writer.S7Color == Color.GreenYellow ? 0 : 1) << 7;
                d |= (Writer.S6Color == Color.GreenYellow ? 0 : 1) << 6;
                d |= (Writer.S5Color == Color.GreenYellow ? 0 : 1) << 5;
                d |= (Writer.S4Color == Color.GreenYellow ? 0 : 1) << 4;
                d |= (Writer.S3Color == Color.GreenYellow ? 0 : 1) << 3;
                d |= (Writer.S2Color == Color.GreenYellow ? 0 : 1) << 2;
                d |= (Writer.S1Color == Color.GreenYellow ? 0 : 1) << 1;
                d |= (Writer.S0Color == Color.GreenYellow ? 0 : 1);

                Writer.LSNumericText = d.ToString("x");
                Writer.LSNumericText = Writer.LSNumericText.ToUpper();
                // The result box and the optional log line repeat the hex value just built.
                Writer.ResultBoxText = "Logic switches state = " + Writer.LSNumericText + " Hex.";

                if (Settings1.Default.LogDW == true)
                    AddItemToLog("Logic switches state = "+Writer.LSNumericText+" Hex.", false);
            }

            else if ((readBuffer[2] == usb_protocol.DPB_UPDATED))   // Debounced pushbuttons
            {
                // Each pushbutton bit is compared with the previous byte held in ucDPB, so a
                // result text and log line appear only when that bit changed. The LEDs are set
                // every time.
                if ((readBuffer[4] & 0x01) == 0x01)
                {
                    Writer.PB1NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.PB1NCColor = Color.GreenYellow;
                    Writer.PB1NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                    if ((DigitalWriter.ucDPB & 0x01) != (readBuffer[4] & 0x01))
                    {
                        Writer.ResultBoxText = "Debounced pushbutton 1 state changed to NC.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("Debounced pushbutton 1 state changed to NC.", false);
                    }
                }
                if ((readBuffer[4] & 0x02) == 0x02)
                {
                    Writer.PB1NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.PB1NOColor = Color.GreenYellow;
                    Writer.PB1NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                    if ((DigitalWriter.ucDPB & 0x02) != (readBuffer[4] & 0x02))
                    {
                        Writer.ResultBoxText = "Debounced pushbutton 1 state changed to NO.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("Debounced pushbutton 1 state changed to NO.", false);
                    }
                }
                if ((readBuffer[4] & 0x04) == 0x04)
                {
                    Writer.PB2NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.PB2NCColor = Color.GreenYellow;
                    Writer.PB2NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                    if ((DigitalWriter.ucDPB & 0x04) != (readBuffer[4] & 0x04))
                    {
                        Writer.ResultBoxText = "Debounced pushbutton 2 state changed to NC.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("Debounced pushbutton 2 state changed to NC.", false);
                    }
                }
                if ((readBuffer[4] & 0x08) == 0x08)
                {
                    Writer.PB2NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.PB2NOColor = Color.GreenYellow;
                    Writer.PB2NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                    if ((DigitalWriter.ucDPB & 0x08) != (readBuffer[4] & 0x08))
                    {
                        Writer.ResultBoxText = "Debounced pushbutton 2 state changed to NO.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("Debounced pushbutton 2 state changed to NO.", false);
                    }
                }
                // The new byte is stored last, so the comparisons above were made against the
                // previous state.
                DigitalWriter.ucDPB = readBuffer[4];
            }

            else if ((readBuffer[2] == usb_protocol.SPDT_UPDATED))   // Debounced SPDTs
            {
                // ucDPBTampon holds the previous SPDT byte. A message appears only when bit 6 or
                // bit 7 differs from it.
                if ((readBuffer[4] & 0x40) == 0x00)
                {
                    Writer.SPDT1_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.SPDT1_1Color = Color.GreenYellow;
                    Writer.SPDT1_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                    if ((DigitalWriter.ucDPBTampon & 0x40) != (readBuffer[4] & 0x40))
                    {
                        Writer.ResultBoxText = "SPDT 1 state set to 1.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("SPDT 1 state set to 1.", false);
                    }
                }
                else
                {
                    Writer.SPDT1_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.SPDT1_2Color = Color.GreenYellow;
                    Writer.SPDT1_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                    if ((DigitalWriter.ucDPBTampon & 0x40) != (readBuffer[4] & 0x40))
                    {
                        Writer.ResultBoxText = "SPDT 1 state set to 2.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("SPDT 1 state set to 2.", false);
                    }
                }

                if ((readBuffer[4] & 0x80) == 0x00)
                {
                    Writer.SPDT2_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.SPDT2_1Color = Color.GreenYellow;
                    Writer.SPDT2_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                    if ((DigitalWriter.ucDPBTampon & 0x80) != (readBuffer[4] & 0x80))
                    {
                        Writer.ResultBoxText = "SPDT 2 state set to 1.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("SPDT 2 state set to 1.", false);
                    }
                }
                else
                {
                    Writer.SPDT2_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Writer.SPDT2_2Color = Color.GreenYellow;
                    Writer.SPDT2_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

                    if ((DigitalWriter.ucDPBTampon & 0x80) != (readBuffer[4] & 0x80))
                    {
                        Writer.ResultBoxText = "SPDT 2 state set to 2.";

                        if (Settings1.Default.LogDW == true)
                            AddItemToLog("SPDT 2 state set to 2.", false);
                    }
                }
                // Both copies are updated after the comparisons, ready for the next packet.
                DigitalWriter.ucSPDT = readBuffer[4];
                DigitalWriter.ucDPBTampon = readBuffer[4];
            }

            else if ((readBuffer[2] == usb_protocol.LP_UPDATED))  // Logic Probe
            {
                // Pulse, High and Low status
                DigitalReader.LPState = readBuffer[4];
                // Same status bits as byte 43 of the hello response: 0x02 pulse, 0x04 high, 0x08
                // low.
                if ((DigitalReader.LPState & 0x02) == 0x02)
                {
                    Reader.LPPulseLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LPPulseLedColor = Color.Yellow;
                }
                else
                    Reader.LPPulseLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;


                if ((DigitalReader.LPState & 0x04) == 0x04)
                {
                    Reader.LPHighLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LPHighLedColor = Color.Red;
                }
                else
                    Reader.LPHighLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;


                if ((DigitalReader.LPState & 0x08) == 0x08)
                {
                    Reader.LPLowLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;
                    Reader.LPLowLedColor = Color.GreenYellow;
                }
                else
                    Reader.LPLowLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            }
        }
        
        #endregion

        #region Bit manipulation functions
        /// <summary>
        /// Tests one bit, with 0 as the least significant. Example: b 0x50 with bitNumber 6 masks
        /// with 0x40 and returns true.
        /// </summary>
        private bool GetBit(byte b, int bitNumber)
        {
            return (b & (1 << bitNumber)) > 0;
        }

        /// <summary>
        /// Formats length bytes from offset as two upper-case hex digits plus a space each, so the
        /// capacity of three characters per byte is exact. Example: 0x0C, 0xA5 gives "0C A5 ".
        /// offset + length must not run past the end of the array, or the indexing throws.
        /// </summary>
        private static StringBuilder GetHexString(byte[] data, int offset, int length)
        {
            StringBuilder hex = new StringBuilder(length * 3);
            for (int i = offset; i < offset + length; i++)
                hex.Append(data[i].ToString("X2") + " ");
            return hex;
        }
        #endregion
        
        #region Connect button
        
        /// <summary>
        /// The button and the Device menu entry both go through ConnectDisconnect, which reads the
        /// button text to decide which way to toggle.
        /// </summary>
        private void Connect_Click(object sender, EventArgs e)
        {
            ConnectDisconnect();            
        }

        /// <summary>
        /// Toggles based on Connect.Text, not on DevConnected, so the button label holds the state
        /// that decides. The button stays disabled until the toggle is finished.
        /// </summary>
        private void ConnectDisconnect()
        {
            Connect.Enabled = false;

            // Disconnected state
            if (Connect.Text == "Connect")
            {
                // Connected mode
                Connect.Text = "Disconnect";
                // The labels switch to Disconnect whether or not openDevice finds the device. A
                // missing device is picked up later through the notifier set up below.
                connectToolStripMenuItem.Text = "Disconnect";

                // Open device
                closeDevice();  // close handles if any
                // closeDevice first releases any handles left from an earlier session, so
                // openDevice starts from a clean state.
                openDevice();

                //Set up device notification
                devNotifier = DeviceNotifier.OpenDeviceNotifier();
                // Subscribes to arrival and removal events, so AppendNotifyText can reopen or
                // close the device for as long as connected mode lasts.
                devNotifier.OnDeviceNotify += onDevNotify;
            }

            // Connected state
            else
            {
                // Disconnected mode
                if (DevConnected)  // send a disconnect packet to device
                    SendDisconnect();

                // Close device
                closeDevice();

                // Stop device notification
                devNotifier.Enabled = false;
                // The goodbye packet above must be sent before closeDevice, which drops the writer
                // it needs. Disabling and unhooking the notifier stops AppendNotifyText from
                // reopening the device after the user has disconnected.
                devNotifier.OnDeviceNotify -= onDevNotify;

                AddItemToLog("PB-507 Trainer disconnected.", true);
                Connect.Text = "Connect";
                connectToolStripMenuItem.Text = "Connect";
                // The LED is set to steady on; DisconnectedStatus then turns it red, so it ends as
                // a steady red light.
                LedConnect.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.On;

                DisconnectedStatus("Disconnected");          
            }

            // Re-enabled on both paths, including when no device was found.
            Connect.Enabled = true;
        }
        #endregion

        #region Close application
        /// <summary>
        /// Only a close by the user or by Application.Exit goes through the options handling.
        /// Closes for any other reason, such as Windows shutting down, just send the goodbye and
        /// release the device.
        /// </summary>
        private void PB507_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Perform cleanup only when user closes app
            if ((e.CloseReason != CloseReason.UserClosing) && (e.CloseReason != CloseReason.ApplicationExitCall))
            {
                // Disconnect device
                if (DevConnected)
                    SendDisconnect();

                closeDevice();
                UsbDevice.Exit();

                return;
            }

            // Options dealing
            // Don't save options
            if (Settings1.Default.SaveOptions == 0)
            {
                // Reload discards unsaved option changes. SaveOptions is then set back to 0 before
                // saving, because the reload may have restored a different saved value, so the
                // don't-save choice itself is kept.
                Settings1.Default.Reload();
                Settings1.Default.SaveOptions = 0;
                Settings1.Default.Save();
            }
            // Save options always on closing
            else if (Settings1.Default.SaveOptions == 1)
            {
                // Mode 1 saves the current options without asking.
                Settings1.Default.Save();
            }
            // Ask to save options on closing
            else if (Settings1.Default.SaveOptions == 2)
            {
                // Save configuration
                DialogResult Dlg = MessageBox.Show("Do you wish to save the current settings to the configuration file?", "PB-507 Trainer", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Cancel exit operation
                if (Dlg == DialogResult.Cancel)
                    e.Cancel = true;

                // Save on closing
                else if (Dlg == DialogResult.Yes)
                    Settings1.Default.Save();
            }

            // Disconnect device and then close app if app is to be closed
            if (!e.Cancel)
            {
                // Disconnect device
                if (DevConnected)
                    SendDisconnect();

                // Runs only when the close goes ahead; a cancelled close leaves the device
                // connected.
                closeDevice();
                UsbDevice.Exit();
            }
        }

        /// <summary>
        /// Repeats the release after the form has closed. When FormClosing has already run
        /// closeDevice, DevConnected is false and mUsbDevice is null, so no second goodbye is sent
        /// and closeDevice does nothing.
        /// </summary>
        private void PB507_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnect device
            if (DevConnected)
                SendDisconnect();

            closeDevice();
            // UsbDevice.Exit runs here even when closeDevice already called it.
            UsbDevice.Exit();
        }
        #endregion

        #region Init

        /// <summary>
        /// Starts the startup timer, whose interval is set to 500 ms in the designer. Its first
        /// tick writes the welcome lines and may connect.
        /// </summary>
        private void PB507_Load(object sender, EventArgs e)
        {
            // Setup timer properties
            timer1.Enabled = true;
            timer1.Start();
        }       

        #endregion

        // Logging
        private void WriteLog(string line)
        {
            // Appends one line to the shared OptionsForm.gLogStream when Settings1.Default.Log is
            // non-zero. With FileSizeOn, a file that has reached FileSize kilobytes is reopened
            // empty and the line becomes its first. Example: FileSize 100 gives a limit of 102400
            // bytes. The flush after each line keeps the file current if the program stops.
            try
            {
                // Write to log file if logging is on
                if (Settings1.Default.Log != 0)
                {
                    FileInfo info = new FileInfo(Path.GetFullPath(Settings1.Default.LogFile));
                    // FileInfo.Length throws FileNotFoundException when the log file does not
                    // exist. The catch below turns that, like any other error, into a message in
                    // the list.
                    long length = info.Length;

                    if (Settings1.Default.FileSizeOn == true)        // File size limit on
                    {
                        // 1024L keeps the product in long arithmetic, so large FileSize values do
                        // not overflow int.
                        if (length < (Settings1.Default.FileSize * 1024L))
                        {
                            OptionsForm.gLogStream.WriteLine(line);
                            OptionsForm.gLogStream.Flush();
                        }
                        else
                        {
                            // Limit reached: start the file anew
                            OptionsForm.gLogStream.Close();
                            // The StreamWriter(string) constructor truncates the file, so the log
                            // restarts empty. The new writer replaces the shared static that later
                            // calls read.
                            OptionsForm.gLogStream = new StreamWriter(Settings1.Default.LogFile);
                            OptionsForm.gLogStream.WriteLine(line);
                            OptionsForm.gLogStream.Flush();
                        }
                    }
                    else            // File size limit off
                    {
                        OptionsForm.gLogStream.WriteLine(line);
                        OptionsForm.gLogStream.Flush();
                    }
                }
            }
            catch
            {
                // Errors are reported only in the on-screen list and never through WriteLog again,
                // so a failing write cannot start another one.
                Log.Items.Add(">> " + (DateTime.Now).ToString());
                Log.Items.Add("Error writing configuration file");
                Log.Items.Add("");
            }
        }        
        

        private void linkLabel12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Show the MsgBox dialog
            DialogResult Dlg = MessageBox.Show("Do you wish to load the default configuration "
                                                + "to the device?", "PB-507 Trainer",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Puts the whole program into its disconnected look: s goes into every status strip, the
        /// header label says Not found, the connect LED turns red and DevConnected is cleared.
        /// Every reading, LED and radio state on the child forms is then blanked or switched off.
        /// It does not touch the USB handles; callers run closeDevice for that.
        /// </summary>
        private void DisconnectedStatus(string s)
        {
            // Clear connection status label
            Status.Text = "Not found";
            tsStatus.Text = s;

            // Set first form
            FGen.tsStatusText = s;
            PGen.tsStatusText = s;
            Cnt.tsStatusText = s;
            UPS.tsStatusText = s;
            Writer.tsStatusText = s;
            Reader.tsStatusText = s;

            // Only the colour changes here. Callers set the LED state: blinking while searching,
            // steady after a disconnect.
            LedConnect.LedColor = Color.Red;

            // set device connected flag to false
            DevConnected = false;

            // Clear instrument readings
            FGen.FreqReadText = "";
            FGen.TimeReadText = "";
            FGen.LevelReadText = "";
            FGen.OutputOnOffState = false;
            FGen.TTLOnOffState = false;
            FGen.LedOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            FGen.LedTTLState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            FGen.SineState = false;
            FGen.TriangleState = false;
            FGen.SquareState = false;
            FGen.panel1.Refresh();

            PGen.FreqReadText = "";
            PGen.TimeReadText = "";
            PGen.LevelReadText = "";
            PGen.DutyReadText = "";
            PGen.CMOSOnOffState = false;
            PGen.TTLOnOffState = false;
            PGen.LedCMOSOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            PGen.LedTTLOnOffState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            PGen.panel1.Refresh();

            UPS.VplusText = "";
            UPS.VminusText = "";
            UPS.V5ReadText = "";
            UPS.LedVplusState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            UPS.LedVminusState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            UPS.Led5VState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

            Cnt.NoSignalLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Cnt.CountingLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Cnt.DoneLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Cnt.TimeReadText = "";
            Cnt.FreqReadText = "";
            Cnt.BipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Cnt.UnipolarLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

            Reader.b7State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.b6State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.b5State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.b4State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.b3State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.b2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.b1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.b0State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

            Reader.LICMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.LITTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

            Reader.LPCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.LPTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.PulseModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.MemModeLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.LPPulseLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.LPHighLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Reader.LPLowLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

            Reader.BCD1Value = "";
            Reader.BCD2Value = "";
            Reader.LINumericText = "";

            Writer.S7State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.S6State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.S5State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.S4State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.S3State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.S2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.S1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.S0State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

            Writer.PB1NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.PB1NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.PB2NCState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.PB2NOState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

            Writer.LSNumericText = "";
            Writer.LSCMOSLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.LSTTLLedState = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.SPDT1_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.SPDT1_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.SPDT2_1State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            Writer.SPDT2_2State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;

            // Reset configuration
            Cfg.AutomaticState = false;
            // Clearing both sides of each radio pair leaves no option selected until the next
            // hello response sets one.
            Cfg.ManualState = false;
            Cfg.AutoSaveOn = false;
            Cfg.AutoSaveOff = false;
            Cfg.PowerOnDefault = false;
            Cfg.PowerOnLast = false;
            Cfg.Locked = false;
            Cfg.Unlocked = false;
            Cfg.PageScrollAuto = false;
            Cfg.PageScrollJump = false;
            Cfg.PageScrollMan = false;
        }
        #region Menu functions
        /// <summary>
        /// Opens a new function generator window when none exists, the last one has been disposed,
        /// or this is the first opening. Otherwise the click does nothing. While the window is
        /// open, the toolbar button is Goldenrod and the menu entry shows an icon; FGen_FormClosing
        /// resets both.
        /// </summary>
        private void FGenMenuItem_Click(object sender, EventArgs e)
        {                               // Function generator
            if ((FGen == null) || (FGen.IsDisposed) || (bFGenFirstRun))
            {
                FGenMenuItem.BackColor = Color.Goldenrod;
                // Replacing FGen makes showBytes and DisconnectedStatus write to this new window
                // from now on.
                FGen = new FunctionGenerator();
                FGen.tsStatusText = tsStatus.Text;
                FGen.Show();
                bFGenFirstRun = false;
                functionGeneratorToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;

                FGen.FormClosing += new FormClosingEventHandler(FGen_FormClosing);
            }                    
        }

        /// <summary>
        /// Runs when the tracked window starts closing and restores the idle look of its toolbar
        /// button and menu entry.
        /// </summary>
        private void FGen_FormClosing(object sender, FormClosingEventArgs e)
        {
            functionGeneratorToolStripMenuItem.Image = null;
            FGenMenuItem.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Same steps as the toolbar button, for the Instruments menu entry.
        /// </summary>
        private void functionGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
        {                               // Function generator
            if ((FGen == null) || (FGen.IsDisposed) || (bFGenFirstRun))
            {
                FGenMenuItem.BackColor = Color.Goldenrod;
                FGen = new FunctionGenerator();
                FGen.tsStatusText = tsStatus.Text;
                FGen.Show();
                bFGenFirstRun = false;
                functionGeneratorToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                
                FGen.FormClosing += new FormClosingEventHandler(FGen_FormClosing);
            }
        }
        /// <summary>
        /// Same open-once rule as the function generator, applied to the pulse generator window.
        /// PGen_FormClosing undoes the highlight.
        /// </summary>
        private void PGenMenuItem_Click(object sender, EventArgs e)
        {                       // Pulse generator             
            if ((PGen == null) || (PGen.IsDisposed) || (bPGenFirstRun))
            {
                PGenMenuItem.BackColor = Color.Goldenrod;
                PGen = new PulseGenerator();
                PGen.tsStatusText = tsStatus.Text;
                PGen.Show();
                bPGenFirstRun = false;
                pulseGeneratorToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                
                PGen.FormClosing += new FormClosingEventHandler(PGen_FormClosing);
            }            
        }

        private void PGen_FormClosing(object sender, FormClosingEventArgs e)
        {
            pulseGeneratorToolStripMenuItem.Image = null;
            PGenMenuItem.BackColor = Color.Gainsboro;
        }

        private void pulseGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
        {                       // Pulse generator
            if ((PGen == null) || (PGen.IsDisposed) || (bPGenFirstRun))
            {
                PGenMenuItem.BackColor = Color.Goldenrod;
                PGen = new PulseGenerator();
                PGen.tsStatusText = tsStatus.Text;
                PGen.Show();
                bPGenFirstRun = false;
                pulseGeneratorToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                
                PGen.FormClosing += new FormClosingEventHandler(PGen_FormClosing);
            }            
        }
        /// <summary>
        /// Same open-once rule for the counter. The menu icon and the FormClosing subscription
        /// below sit outside the if, so they run on every click.
        /// </summary>
        private void CntMenuItem_Click(object sender, EventArgs e)
        {                       // Frequency counter
            if ((Cnt == null) || (Cnt.IsDisposed) || (bCntFirstRun))
            {
                CntMenuItem.BackColor = Color.Goldenrod;
                Cnt = new Counter();
                Cnt.tsStatusText = tsStatus.Text;
                Cnt.Show();
                bCntFirstRun = false;
            }
            // Runs even when the counter window was already open.
            frequencyCounterToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
            Cnt.FormClosing += new FormClosingEventHandler(CntGen_FormClosing);
        }

        /// <summary>
        /// Menu entry for the counter. Here the icon and the subscription stay inside the if.
        /// </summary>
        private void frequencyCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {                       // Frequency counter
            if ((Cnt == null) || (Cnt.IsDisposed) || (bCntFirstRun))
            {
                CntMenuItem.BackColor = Color.Goldenrod;
                Cnt = new Counter();
                Cnt.tsStatusText = tsStatus.Text;
                Cnt.Show();
                bCntFirstRun = false;
                frequencyCounterToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                
                Cnt.FormClosing += new FormClosingEventHandler(CntGen_FormClosing);
            }            
        }

        /// <summary>
        /// Resets the counter's toolbar button and menu icon as its window starts closing.
        /// </summary>
        private void CntGen_FormClosing(object sender, FormClosingEventArgs e)
        {
            frequencyCounterToolStripMenuItem.Image = null;
            CntMenuItem.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Open-once rule for the DC supplies window, with the highlight reset by UPS_FormClosing.
        /// </summary>
        private void UPSMenuItem_Click(object sender, EventArgs e)
        {                       // Variable DC voltages
            if ((UPS == null) || (UPS.IsDisposed) || (bUPSFirstRun))
            {
                UPSMenuItem.BackColor = Color.Goldenrod;
                UPS = new DCPowerSupplies();
                UPS.tsStatusText = tsStatus.Text;
                UPS.Show();
                bUPSFirstRun = false;
                variablePowerSuppliesToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                
                UPS.FormClosing += new FormClosingEventHandler(UPS_FormClosing);
            }            
        }

        /// <summary>
        /// Menu entry for the supplies. As with the counter's toolbar button, the icon and handler
        /// lines below run on every click.
        /// </summary>
        private void variablePowerSuppliesToolStripMenuItem_Click(object sender, EventArgs e)
        {                       // Variable DC voltages
            if ((UPS == null) || (UPS.IsDisposed) || (bUPSFirstRun))
            {
                UPSMenuItem.BackColor = Color.Goldenrod;
                UPS = new DCPowerSupplies();
                UPS.tsStatusText = tsStatus.Text;
                UPS.Show();
                bUPSFirstRun = false;
            }
            // Runs even when the supplies window was already open.
            variablePowerSuppliesToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
            UPS.FormClosing += new FormClosingEventHandler(UPS_FormClosing);
        }

        private void UPS_FormClosing(object sender, FormClosingEventArgs e)
        {
            variablePowerSuppliesToolStripMenuItem.Image = null;
            UPSMenuItem.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Open-once rule for the digital reader window. The same logic serves the menu entry
        /// below.
        /// </summary>
        private void DigitalReaderMenuItem_Click(object sender, EventArgs e)
        {                       // Digital reader
            if ((Reader == null) || (Reader.IsDisposed) || (bReaderFirstRun))
            {
                ReaderMenuItem.BackColor = Color.Goldenrod;
                Reader = new DigitalReader();
                Reader.tsStatusText = tsStatus.Text;
                Reader.Show();
                bReaderFirstRun = false;
                ReaderToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                
                Reader.FormClosing += new FormClosingEventHandler(Reader_FormClosing);
            }            
        }

        private void ReaderToolStripMenuItem_Click(object sender, EventArgs e)
        {                       // Digital reader
            if ((Reader == null) || (Reader.IsDisposed) || (bReaderFirstRun))
            {
                ReaderMenuItem.BackColor = Color.Goldenrod;
                Reader = new DigitalReader();
                Reader.tsStatusText = tsStatus.Text;
                Reader.Show();
                bReaderFirstRun = false;
                ReaderToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                
                Reader.FormClosing += new FormClosingEventHandler(Reader_FormClosing);
            }
        }

        private void Reader_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReaderToolStripMenuItem.Image = null;
            ReaderMenuItem.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Open-once rule for the digital writer window. The same logic serves the menu entry
        /// below.
        /// </summary>
        private void WriterMenuItem_Click(object sender, EventArgs e)
        {                       // Digital writer
            if ((Writer == null) || (Writer.IsDisposed) || (bWriterFirstRun))
            {
                WriterMenuItem.BackColor = Color.Goldenrod;
                Writer = new DigitalWriter();
                Writer.tsStatusText = tsStatus.Text;
                Writer.Show();
                bWriterFirstRun = false;
                WriterToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                
                Writer.FormClosing += new FormClosingEventHandler(Writer_FormClosing);
            }            
        }


        private void WriterToolStripMenuItem_Click(object sender, EventArgs e)
        {                       // Digital writer
            if ((Writer == null) || (Writer.IsDisposed) || (bWriterFirstRun))
            {
                WriterMenuItem.BackColor = Color.Goldenrod;
                Writer = new DigitalWriter();
                Writer.tsStatusText = tsStatus.Text;
                Writer.Show();
                bWriterFirstRun = false;
                WriterToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                
                Writer.FormClosing += new FormClosingEventHandler(Writer_FormClosing);
            }           
        }

        private void Writer_FormClosing(object sender, FormClosingEventArgs e)
        {
            WriterToolStripMenuItem.Image = null;
            WriterMenuItem.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Shows the about box as a modal dialog.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox AboutWindow= new AboutBox();
            AboutWindow.ShowDialog();
        }

        /// <summary>
        /// Passes a web address to Help.ShowHelp in place of a help file name.
        /// </summary>
        private void goToHomepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "http://www.welsarex.com");
        }

        /// <summary>
        /// Passes a fixed document path to Process.Start, which opens it with the program
        /// registered for its file type.
        /// </summary>
        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"C:/Program Files/WelsaRex/PB-507 Trainer/FPG_002.pdf");
        }

        /// <summary>
        /// The options dialog is modal, so the main window waits until it is closed.
        /// </summary>
        private void generalOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyOptions Opt = new MyOptions();
            Opt.ShowDialog();
        }

        /// <summary>
        /// Writes the current settings to the configuration file right away and notes this in the
        /// log.
        /// </summary>
        private void saveOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings1.Default.Save();
            AddItemToLog("Options saved to configuration file.", true);
        }

        /// <summary>
        /// Asks for confirmation, then sends SET_DEFAULT_CONFIG with zero data and parameter.
        /// </summary>
        private void loadDefaultConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Load default settings dialog
            DialogResult Dlg = MessageBox.Show("Do you wish to load the default configuration "
                                                + "to the device?", "PB-507 Trainer",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (Dlg == DialogResult.Yes)
            {
                // Sends through the form reached by Program.MainForm. The log line is written only
                // when the write reports success.
                if (Program.MainForm.SendData(0, usb_protocol.SET_DEFAULT_CONFIG, 0))  // Load config data
                    AddItemToLog("Load default configuration request sent to the device.", false);
            }
        }

        /// <summary>
        /// Runs the firmware wizard as a modal dialog.
        /// </summary>
        private void firmwareUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WizardTest.MyWizardForm mw = new WizardTest.MyWizardForm();
            mw.ShowDialog();
        }

        /// <summary>
        /// Application.Exit raises FormClosing with CloseReason.ApplicationExitCall, so the options
        /// handling and device release there still run.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Same toggle as the Connect button, which keeps the menu text and the button text in
        /// step.
        /// </summary>
        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConnectDisconnect();
        }

        /// <summary>
        /// Double-clicking the logo opens the same about box as the Help menu.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            AboutBox AboutWindow = new AboutBox();
            AboutWindow.ShowDialog();
        }

        #region getOSInfo

        /// <summary>
        /// Builds a text such as "Windows 7 Professional Service Pack 1 64-bit" from WMI's
        /// Win32_OperatingSystem. Any part that WMI does not deliver falls back to an
        /// Environment-based method. The caption is reduced to letters, digits and spaces. WMI
        /// errors are caught at each step and only cause the fallbacks to be used.
        /// </summary>
        private string getOSInfo()
        {
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM  Win32_OperatingSystem");
            string operatingSystem = "";
            int architecture = 0;
            
            // Fetching the information from the management system
            try
            {
                // Get OS name
                foreach (ManagementObject managementObject in mos.Get())
                {
                    object osName = managementObject.GetPropertyValue("Caption");
                    if (osName != null)
                    {
                        // Removing extra non-ANSI code
                        operatingSystem = Regex.Replace(osName.ToString(), "[^A-Za-z0-9 ]", "");
                        // Removing extra spaces
                        operatingSystem = operatingSystem.Trim();

                        // Service pack text is added only when a name is left after the cleanup.
                        if (!string.IsNullOrEmpty(operatingSystem))
                        {
                            object spMajorVersion = null;
                            try
                            {
                                // Get service pack
                                spMajorVersion = managementObject.GetPropertyValue("ServicePackMajorVersion");
                                // A ServicePackMajorVersion of 0 means none. In that case the
                                // Environment service pack string is appended instead, which is
                                // empty when it has nothing to report.
                                if (spMajorVersion != null && (spMajorVersion.ToString() != "0"))
                                {
                                    operatingSystem = operatingSystem + " Service Pack " + spMajorVersion.ToString();
                                }
                                else
                                {
                                    // No service pack information in management object, using legacy method
                                    operatingSystem += getOSServicePackLegacy();
                                }
                            }
                            catch (Exception ex)
                            {
                                // No service pack information in management object, using legacy method
                                operatingSystem += getOSServicePackLegacy();
                            }
                        }

                        // Get OS architecture
                        object osArchitecture = null;
                        try
                        {
                            osArchitecture = managementObject.GetPropertyValue("OSArchitecture");
                            if (osArchitecture != null)
                            {
                                string arch = osArchitecture.ToString();
                                // Any architecture text containing 64 counts as 64-bit; everything
                                // else counts as 32-bit.
                                architecture = (arch.Contains("64")) ? 64 : 32;
                            }
                        }
                        catch (Exception ex)
                        {
                            // No os architecture information in management object, using legacy method
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Using other information to get required data
            }

            // No data from name, using legacy method
            if (operatingSystem == "")
            {
                // An empty name after WMI, for example when the query failed, falls back to
                // Environment.OSVersion.
                operatingSystem = getOSLegacy();
            }

            // No data from architecture, using legacy method
            if (architecture == 0)
            {
                // No architecture data, using legacy method
                architecture = getOSArchitectureLegacy();
            }

            // architecture is 0 only if WMI gave nothing, and the fallback replaces it, so the
            // suffix is always 32-bit or 64-bit.
            return operatingSystem + " " + architecture.ToString() + "-bit";
        }

        /// <summary>
        /// Maps the Environment.OSVersion platform and version numbers to a short name such as
        /// 2000, XP, Vista or 7, then adds the service pack. Unknown combinations give an empty
        /// string, and then no service pack is added.
        /// </summary>
        private string getOSLegacy()
        {
            //Get Operating system information.
            OperatingSystem os = Environment.OSVersion;
            //Get version information about the os.
            Version vs = os.Version;

            //Variable to hold our return value
            string operatingSystem = "";

            // Platform Win32Windows covers the pre-NT line, where Minor tells 95, 98 and Me apart.
            if (os.Platform == PlatformID.Win32Windows)
            {
                //This is a pre-NT version of Windows
                switch (vs.Minor)
                {
                    case 0:
                        operatingSystem = "95";
                        break;
                    case 10:
                        if (vs.Revision.ToString() == "2222A")
                            operatingSystem = "98SE";
                        else
                            operatingSystem = "98";
                        break;
                    case 90:
                        operatingSystem = "Me";
                        break;
                    default:
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                // On the NT line Major selects the name. Example: 5.1 gives "XP, " and 6.1 gives
                // "7"; every 6.x other than 6.0 also gives "7".
                switch (vs.Major)
                {
                    case 3:
                        operatingSystem = "NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "NT 4.0";
                        break;
                    case 5:
                        if (vs.Minor == 0)
                            operatingSystem = "2000";
                        else
                            operatingSystem = "XP, ";
                        break;
                    case 6:
                        if (vs.Minor == 0)
                            operatingSystem = "Vista";
                        else
                            operatingSystem = "7";
                        break;
                    default:
                        break;
                }
            }

            //Make sure we actually got something in our OS check
            //We don't want to just return " Service Pack 2" or " 32-bit"
            //That information is useless without the OS version.
            if (operatingSystem != "")
            {
                //See if there's a service pack installed.
                operatingSystem += getOSServicePackLegacy();
            }


            //Return the information we've gathered.
            return operatingSystem;
        }

        /// <summary>
        /// Returns the Environment service pack text with a leading space so it can be appended
        /// directly, or an empty string when there is none or it is a single blank.
        /// </summary>
        private string getOSServicePackLegacy()
        {
            string servicePack = Environment.OSVersion.ServicePack;
            if (servicePack != null && (servicePack.ToString() != "") && (servicePack.ToString() != " "))
            {
                return " "+servicePack.ToString();
            }
            return "";
        }

        /// <summary>
        /// Reads PROCESSOR_ARCHITECTURE and compares its first three characters with x86, ignoring
        /// case. Example: AMD64 gives 64 and x86 gives 32. A missing or empty variable also gives
        /// 32.
        /// </summary>
        private int getOSArchitectureLegacy()
        {
            string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            if (!string.IsNullOrEmpty(pa) && String.Compare(pa, 0, "x86", 0, 3, true) != 0)
            {
                return 64;
            }
            return 32;
        }
        #endregion

        #endregion
        #region View menu functions

        /// <summary>
        /// Hides or shows the 42-pixel toolbar and moves the connection group box and tab control
        /// to fill or free the space. Hidden: group box at Y 27, tab control at Y 88 and 44 pixels
        /// taller. Shown: the designer positions 69 and 132, and the tab control 44 pixels shorter.
        /// X positions stay unchanged.
        /// </summary>
        private void mainToolbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Point graphPointConn;
            Point graphPointTab;

            graphPointConn = new Point();
            graphPointTab = new Point();

            int tabHeight;
            int tabWidth;
            Size tabSize = tabControl1.Size;
            tabHeight = tabSize.Height;
            tabWidth = tabControl1.Size.Width;

            if (ToolbarState == true)
            {
                ToolbarState = false;
                Toolbar.Hide();
                mainToolbarToolStripMenuItem.Image = null;
                graphPointConn.Y = 27;
                graphPointTab.Y = 88;

                // Resize tabControl and outputLog
                tabControl1.Size = new System.Drawing.Size(tabWidth, tabHeight + 44);
            }
            else
            {
                ToolbarState = true;
                Toolbar.Show();
                mainToolbarToolStripMenuItem.Image = Test_Bulk.Properties.Resources.preferences;
                graphPointConn.Y = 69;
                graphPointTab.Y = 132;

                // Resize tabControl and outputLog
                tabControl1.Size = new System.Drawing.Size(tabWidth, tabHeight - 44);
            }
            ConnectgroupBox.Location = new System.Drawing.Point(ConnectgroupBox.Location.X, graphPointConn.Y);
            tabControl1.Location = new System.Drawing.Point(tabControl1.Location.X, graphPointTab.Y);
        }

        // Focus handling...
        protected override void WndProc(ref Message m)
        {
            // 528 is WM_PARENTNOTIFY, which child windows send to their parent for events such as
            // a mouse click. When the form does not report focus it calls Activate before normal
            // processing, so a click on a child control of an inactive window brings the window
            // forward.
            int WM_PARENTNOTIFY = 528;
            if (!this.Focused && m.Msg == WM_PARENTNOTIFY)
            {
                Activate();
            }
            base.WndProc(ref m);
        }
        private void clearLogWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears only the on-screen list; lines already written to the log file stay there.
            Log.Items.Clear();
        }
        #endregion

        #region Help menu functions

        private void helpContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // If opening the compiled help file throws, the catch falls back to an HTML table
                // of contents.
                Help.ShowHelp(this, @"pbhelp.chm");
            }
            catch
            {
                Help.ShowHelp(this, @"TableOfContents.html");
            }
        }
        #endregion

        #region Tools menu functions
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {                       // Configuration utilities
            // Same open-once rule for the configuration window, without a toolbar button or menu
            // icon to update.
            if ((Cfg == null) || (Cfg.IsDisposed) || (bCfgFirstRun))
            {
                Cfg = new Configuration();
                Cfg.Show();
                bCfgFirstRun = false;
            }
        }

        #endregion

        #region Timer function

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes this startup sequence run once, 500 ms after the form
            // has loaded.
            timer1.Stop();
            timer1.Enabled = false;

            // Try to open log file
            OptionsForm.OpenLogFile();

            // Write initial info to log about trainer and computer
            Log.Items.Add("Welcome to the PB 507 Trainer control program.");
            // Each welcome line goes to the list and, through WriteLog, to the log file that was
            // just opened.
            WriteLog("Welcome to the PB 507 Trainer control program.");

            Log.Items.Add("Version 1.0.0.0/09.2012.");
            WriteLog("Version 1.0.0.0/09.2012.");

            Log.Items.Add("");
            WriteLog("");            

            Log.Items.Add("Today is " + DateTime.Now);
            WriteLog("Today is " + DateTime.Now);

            Log.Items.Add("");
            WriteLog("");

            // The OS description from getOSInfo is followed by the raw version number from
            // Environment.OSVersion.
            Log.Items.Add("Your operating system is " + getOSInfo() + ", version: " +Environment.OSVersion.Version +".");
            WriteLog("Your operating system is " + getOSInfo() + ", version: " + Environment.OSVersion.Version + ".");

            Log.Items.Add("");
            WriteLog("");

            if (Settings1.Default.Log != 0)
            {
                // AddItemToLog adds its own timestamp, so this line is preceded by one while the
                // welcome lines above are not.
                AddItemToLog("Log file created.", false);
                Log.Items.Add("Log file name: " + Settings1.Default.LogFile);
                WriteLog("Log file name: " + Settings1.Default.LogFile);
            }
            else
            {
                AddItemToLog(">> Log file not created.", true);
            }

            Log.Items.Add("");
            WriteLog("");

            // Check if options are set to autoconnect
            if (Settings1.Default.AutoConnect)
            { 
                // AutoConnect runs the same toggle as the Connect button, so the button and the
                // menu show Disconnect afterwards whether or not the device was found.
                ConnectDisconnect();
            }


        }

        #endregion

        private void PB507_Shown(object sender, EventArgs e)
        {
        }
    }
}
