// Add constants for usb communication

namespace Test_Bulk
{
    /// <summary>
    /// Holds the byte codes for the USB protocol as compile-time constants, and the class is never
    /// instantiated. Because these are C# const fields, their values are copied into any assembly
    /// that uses them, so changing a value means rebuilding those callers too.
    /// </summary>
    public static class usb_protocol
    {
        //handshake commands
	    public const byte PROTOCOL_VERSION_1 = 0x01;
        /// <summary>
        /// GOODBYE_CMD has the same value 0x01 as PROTOCOL_VERSION_1, so the byte value alone does
        /// not tell a goodbye command from a version number.
        /// </summary>
        public const byte HELLO_CMD = 0x00;
        public const byte GOODBYE_CMD = 0x01;
// ---------------------------------------------------
// SET HOST COMMANDS TO DEVICE
// ---------------------------------------------------
public const byte SET_FREQ = 0x02;
public const byte SET_LEVEL = 0x03;
public const byte SET_DUTY = 0x04;
public const byte SELECT_FUNCTION = 0x05;

/// <summary>
/// The three STATE_ codes continue the same run of host command values, 0x06 to 0x08, between
/// SELECT_FUNCTION and SET_DCVOLTAGE.
/// </summary>
public const byte STATE_FUNCTION = 0x06;
public const byte STATE_TTL_GEN  = 0x07;
public const byte STATE_CMOS_PULSE = 0x08;


public const byte SET_DCVOLTAGE = 0x09;
public const byte SET_COUNTER_POL = 0x0A;
public const byte SET_COUNTER_MODE = 0x0B;
public const byte SET_LOGIC_LEVEL = 0x0C;
public const byte SET_LP_MODE = 0x0D;
public const byte SET_LS = 0x0E;
public const byte SET_DPB = 0x0F;
public const byte SET_SPDT = 0x10;
public const byte SET_DEFAULT_CONFIG = 0x11;
public const byte SET_AUTO_SAVE = 0x12;
public const byte SET_POWER_ON = 0x13;
public const byte SET_LOCK_UNLOCK = 0x14;
public const byte SET_PAGE_SCROLLING = 0x15;

/// <summary>
/// Codes from 0x80 upward have the top bit set. Every host command above is 0x15 or lower, so that
/// bit is enough to tell the two groups apart.
/// </summary>
public const byte HELLO_RESPONSE = 0x80;   // 128

public const byte FREQ_UPDATED = 0x81;   // 129
public const byte LEVEL_UPDATED = 0x82;   // 130
public const byte DUTY_UPDATED = 0x83;   // 131
public const byte WAVEFORM_UPDATED = 0x84;   // 132

public const byte FUNC_STATE_UPDATED = 0x85;   // 133
public const byte TTL_GEN_STATE_UPDATED = 0x86;   // 134
public const byte CMOS_PULSE_UPDATED = 0x87;  // 135

public const byte UPSVOLTAGE_UPDATED = 0x88;   // 136
public const byte UPS_UPDATED = 0x89;   // 137


public const byte COUNTERSTATE_UPDATED = 0x8A;   // 138
public const byte COUNTER_UPDATED = 0x8B;   // 139
public const byte COUNTERPOL_UPDATED = 0x8C;   // 140
public const byte COUNTERMODE_UPDATED = 0x8D;   // 141

public const byte LOGIC_LEVEL_UPDATED = 0x8E;   // 142
public const byte LP_MODE_UPDATED = 0x8F;   // 143

public const byte LS_UPDATED = 0x90;   // 144
public const byte LI_UPDATED = 0x91;   // 145
public const byte LP_UPDATED = 0x92;   // 146

public const byte DPB_UPDATED = 0x93;   // 147
public const byte SPDT_UPDATED = 0x94;   // 148
public const byte BCD_UPDATED = 0x95;   // 149
/// <summary>
/// CALIBRATION_MODE has no _UPDATED suffix, but its value 0x96 falls in the 0x80-and-up range.
/// </summary>
public const byte CALIBRATION_MODE = 0x96;   // 150

public const byte AUTOSAVE_UPDATED = 0x97;  // 151
public const byte POWERON_UPDATED = 0x98;  // 152

public const byte LOCKUNLOCK_UPDATED = 0x99; // 153
public const byte SCROLLING_UPDATED = 0x9A; // 154


//--------------------------------------------------
// PB ids
//--------------------------------------------------

public const byte PB_FUNCTION_GEN = 0x00;
/// <summary>
/// PB ids reuse 0x00 and 0x01 in two pairs, so PB_PULSE_GEN and PB_NEG_VOLT have the same value.
/// </summary>
public const byte PB_PULSE_GEN = 0x01;


public const byte PB_POS_VOLT = 0x00;
public const byte PB_NEG_VOLT = 0x01;


public const byte PB_LS = 0x1A; //26
public const byte PB_LI = 0x1B; //27
public const byte PB_LP = 0x1F;//31


    }

}
