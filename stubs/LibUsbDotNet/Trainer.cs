// Stand-in for the PB-507 trainer board on the USB port, in the same process: it keeps the board's
// state, answers each 12-byte packet as shared/PROTOCOL.md says, and sends what only the board
// itself does (readings, heartbeats, unplug and plug) when told to by a command line. Lines come
// from the program's standard input, read from the first time the device is used, or from tests
// through Command. The commands are listed in README.md.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using LibUsbDotNet;
using LibUsbDotNet.DeviceNotify;

namespace Stubs
{
    public static class Trainer
    {
        const int VENDOR_ID = 0x26A5;
        const int PRODUCT_ID = 0xB507;
        const string MANUFACTURER = "Trainer stand-in";
        const string PRODUCT = "PB-507 Trainer";

        // The notice answering each command, indexed by command code; 0 for none
        static readonly byte[] abAnswer = {
            0x80, 0x00, 0x81, 0x82, 0x83, 0x84, 0x85, 0x86, 0x87, 0x88, 0x8C,
            0x8D, 0x8E, 0x8F, 0x90, 0x93, 0x94, 0x80, 0x97, 0x98, 0x99, 0x9A };

        static readonly object oLock = new object();
        // The board's state, kept as its whole 0x80 answer
        static byte[] abState;
        static bool bPlugged = true;
        // Counts unplugs, so handles opened before one are known as stale
        static int iPlugIn;
        static readonly List<UsbEndpointReader> lReaders = new List<UsbEndpointReader>();
        static readonly List<TrainerNotifier> lNotifiers = new List<TrainerNotifier>();

        static Trainer()
        {
            SetDefaults();
            Thread tStdin = new Thread(ReadStdin);
            tStdin.IsBackground = true;
            tStdin.Start();
        }

        // Default state: 1 kHz, 5.0 Vpp sine and 50 % pulses, outputs off, +V and -V 5.0 V,
        // counter without signal, pushbuttons at rest (NC)
        static void SetDefaults()
        {
            abState = Packet(0x80, 0, 0);
            Put(abState, 12, 4, 10000);
            Put(abState, 16, 2, 50);
            Put(abState, 21, 4, 10000);
            Put(abState, 25, 2, 50);
            Put(abState, 27, 1, 50);
            Put(abState, 30, 2, 50);
            Put(abState, 32, 2, 50);
            Put(abState, 34, 1, 0x40);
            Put(abState, 45, 1, 0x05);
        }

        static byte[] Packet(byte notice, byte param, ulong value)
        {
            byte[] packet = new byte[64];
            packet[0] = 0x01;
            packet[1] = 0x0C;
            packet[2] = notice;
            packet[3] = param;
            Put(packet, 4, 4, value);
            return packet;
        }

        // Little-endian
        static void Put(byte[] packet, int offset, int size, ulong value)
        {
            for (int i = 0; i < size; i++)
                packet[offset + i] = (byte)(value >> (8 * i));
        }

        // Configuration bits in byte 36
        static void PutConfig(int mask, uint bits)
        {
            abState[36] = (byte)((abState[36] & ~mask) | ((int)bits & mask));
        }

        static void Send(byte[] packet)
        {
            foreach (UsbEndpointReader reader in lReaders)
                reader.Post(packet);
        }

        internal static UsbDevice Open(int vid, int pid)
        {
            lock (oLock)
                return (bPlugged && vid == VENDOR_ID && pid == PRODUCT_ID) ? new UsbDevice(iPlugIn, MANUFACTURER, PRODUCT) : null;
        }

        internal static void Attach(UsbDevice device, UsbEndpointReader reader)
        {
            lock (oLock)
                if (bPlugged && device.iPlugIn == iPlugIn)
                    lReaders.Add(reader);
        }

        internal static void Detach(UsbEndpointReader reader)
        {
            lock (oLock)
                lReaders.Remove(reader);
        }

        internal static void AddNotifier(TrainerNotifier notifier)
        {
            lock (oLock)
                lNotifiers.Add(notifier);
        }

        /// <summary>
        /// Takes one packet from the host: stores the value sent and answers with the matching
        /// notice, echoing param and value. False when the handle is closed or the trainer is gone.
        /// </summary>
        internal static bool Receive(UsbDevice device, byte[] packet)
        {
            lock (oLock)
            {
                if (!device.IsOpen || !bPlugged || device.iPlugIn != iPlugIn)
                    return false;

                byte cmd = packet[2];
                byte param = packet[3];
                uint value = BitConverter.ToUInt32(packet, 4);
                switch (cmd)
                {
                    case 0x02: Put(abState, param == 0 ? 12 : 21, 4, value); break;     // frequency
                    case 0x03: Put(abState, param == 0 ? 16 : 25, 2, value); break;     // level
                    case 0x04: Put(abState, 27, 1, value); break;                       // duty
                    case 0x05: Put(abState, 18, 1, value); break;                       // waveform
                    case 0x06: Put(abState, 19, 1, value); break;                       // FG output
                    case 0x07: Put(abState, param == 0 ? 20 : 29, 1, value); break;     // TTL
                    case 0x08: Put(abState, 28, 1, value); break;                       // CMOS
                    case 0x09: Put(abState, param == 0 ? 30 : 32, 2, value); break;     // +V, -V
                    case 0x0A: Put(abState, 35, 1, value); break;                       // polarity
                    case 0x0B: PutConfig(0x04, value << 2); break;                      // counter mode
                    case 0x0C: Put(abState, param == 0x1A ? 37 : param == 0x1B ? 40 : 41, 1, value); break;
                    case 0x0D: Put(abState, 42, 1, value); break;                       // probe mode
                    case 0x0E: Put(abState, 38, 2, value); break;                       // logic switches
                    case 0x0F: Put(abState, 45, 1, value); break;                       // pushbuttons
                    case 0x10: Put(abState, 44, 1, value); break;                       // SPDTs
                    case 0x11: SetDefaults(); break;
                    case 0x12: PutConfig(0x01, value); break;                           // auto save
                    case 0x13: PutConfig(0x08, value << 3); break;                      // power on
                    case 0x14: PutConfig(0x02, value << 1); break;                      // unlock
                    case 0x15: PutConfig(0xC0, value << 6); break;                      // scrolling
                }

                byte answer = cmd < abAnswer.Length ? abAnswer[cmd] : (byte)0;
                if (answer == 0x80)
                    Send((byte[])abState.Clone());
                else if (answer != 0)
                    Send(Packet(answer, param, value));
                return true;
            }
        }

        /// <summary>
        /// Carries out one command line, as typed on standard input: counter FREQ PERIOD, cstatus
        /// BITS, ups LEDS V+ V- 5V, li WORD, probe BITS, bcd BYTE, calib, raw BYTES..., unplug,
        /// plug. Bits, words and bytes are hex; readings are decimal in the packet's units.
        /// </summary>
        public static void Command(string line)
        {
            string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0)
                return;
            if (w[0] == "unplug" || w[0] == "plug")
            {
                SetPlugged(w[0] == "plug");
                return;
            }

            lock (oLock)
            {
                byte[] packet;
                switch (w[0])
                {
                    case "counter":
                        packet = Packet(0x8B, 0, 0);
                        Put(packet, 12, 4, ulong.Parse(w[1]));
                        Put(packet, 16, 8, ulong.Parse(w[2]));
                        break;
                    case "cstatus":
                        packet = Packet(0x8A, 0, Hex(w[1]));
                        Put(abState, 34, 1, Hex(w[1]));
                        break;
                    case "ups":
                        packet = Packet(0x89, 0, Hex(w[1]));
                        Put(packet, 12, 4, ulong.Parse(w[2]));
                        Put(packet, 16, 4, ulong.Parse(w[3]));
                        Put(packet, 20, 4, ulong.Parse(w[4]));
                        break;
                    case "li":
                        packet = Packet(0x91, 0, Hex(w[1]));
                        Put(abState, 46, 2, Hex(w[1]));
                        break;
                    case "probe":
                        packet = Packet(0x92, 0, Hex(w[1]));
                        Put(abState, 43, 1, Hex(w[1]));
                        break;
                    case "bcd":
                        packet = Packet(0x95, 0, Hex(w[1]));
                        Put(abState, 48, 1, Hex(w[1]));
                        break;
                    case "calib":
                        packet = Packet(0x96, 0, 0);
                        break;
                    case "raw":
                        packet = new byte[64];
                        for (int i = 1; i < w.Length; i++)
                            packet[i - 1] = Convert.ToByte(w[i], 16);
                        break;
                    default:
                        throw new ArgumentException("unknown command: " + w[0]);
                }
                Send(packet);
            }
        }

        static uint Hex(string s)
        {
            return Convert.ToUInt32(s, 16);
        }

        // The notifiers are told outside the lock: their handlers open the device again
        static void SetPlugged(bool plugged)
        {
            List<TrainerNotifier> notifiers;
            lock (oLock)
            {
                if (bPlugged == plugged)
                    return;
                bPlugged = plugged;
                if (!plugged)
                {
                    iPlugIn++;
                    foreach (UsbEndpointReader reader in lReaders)
                        reader.Stop();
                    lReaders.Clear();
                }
                notifiers = new List<TrainerNotifier>(lNotifiers);
            }
            foreach (TrainerNotifier notifier in notifiers)
                notifier.Raise(plugged ? EventType.DeviceArrival : EventType.DeviceRemoveComplete, VENDOR_ID);
        }

        // Stops at the end of the input, or at once when there is none
        static void ReadStdin()
        {
            try
            {
                StreamReader input = new StreamReader(Console.OpenStandardInput());
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    try
                    {
                        Command(line);
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("trainer: " + ex.Message);
                    }
                }
            }
            catch (IOException)
            {
            }
        }
    }
}
