// Stand-in for the LibUsbDotNet library (no registry serves it): only the types and members that
// PB507.cs calls. Devices, endpoints and notifications are those of the in-process trainer
// stand-in in Trainer.cs; nothing here touches a real USB port.
using System;
using System.Collections.Generic;
using System.Threading;
using LibUsbDotNet.Main;
using Stubs;

namespace LibUsbDotNet.Main
{
    public enum ErrorCode { None = 0, DeviceNotFound = -5 }

    public enum ReadEndpointID { Ep01 = 0x81 }

    public enum WriteEndpointID { Ep01 = 0x01 }

    public class UsbDeviceFinder
    {
        public int Vid;
        public int Pid;

        public UsbDeviceFinder(int vid, int pid)
        {
            Vid = vid;
            Pid = pid;
        }
    }

    public class EndpointDataEventArgs : EventArgs
    {
        public byte[] Buffer { get; private set; }
        public int Count { get; private set; }

        public EndpointDataEventArgs(byte[] buffer, int count)
        {
            Buffer = buffer;
            Count = count;
        }
    }
}

namespace LibUsbDotNet
{
    public interface IUsbDevice
    {
        bool SetConfiguration(byte config);
        bool ClaimInterface(int interfaceID);
    }

    public class UsbDeviceInfo
    {
        public string ManufacturerString { get; internal set; }
        public string ProductString { get; internal set; }
    }

    /// <summary>
    /// One open handle on the trainer. It stays bound to the plug-in it was opened on: after an
    /// unplug its writer fails and its reader gets nothing, even once the trainer is back.
    /// </summary>
    public class UsbDevice : IUsbDevice
    {
        internal readonly int iPlugIn;
        private bool bOpen = true;

        public UsbDeviceInfo Info { get; private set; }
        public bool IsOpen { get { return bOpen; } }

        internal UsbDevice(int plugIn, string manufacturer, string product)
        {
            iPlugIn = plugIn;
            Info = new UsbDeviceInfo { ManufacturerString = manufacturer, ProductString = product };
        }

        // Null while no trainer with this vendor and product id is plugged in
        public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
        {
            return Trainer.Open(finder.Vid, finder.Pid);
        }

        public bool Close()
        {
            bOpen = false;
            return true;
        }

        public static void Exit()
        {
        }

        public bool SetConfiguration(byte config) { return true; }

        public bool ClaimInterface(int interfaceID) { return true; }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID)
        {
            UsbEndpointReader reader = new UsbEndpointReader();
            Trainer.Attach(this, reader);
            return reader;
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID writeEndpointID)
        {
            return new UsbEndpointWriter(this);
        }
    }

    /// <summary>
    /// Holds the trainer's packets until DataReceivedEnabled is set, then raises DataReceived for
    /// each one on its own thread, in order.
    /// </summary>
    public class UsbEndpointReader : IDisposable
    {
        private readonly Queue<byte[]> qPackets = new Queue<byte[]>();
        private Thread tReader;
        private bool bEnabled;
        private bool bStopped;

        public event EventHandler<EndpointDataEventArgs> DataReceived;

        public bool DataReceivedEnabled
        {
            get { return bEnabled; }
            set
            {
                lock (qPackets)
                {
                    bEnabled = value;
                    // The thread starts the first time reception is enabled
                    if (bEnabled && tReader == null)
                    {
                        tReader = new Thread(ReadLoop);
                        tReader.IsBackground = true;
                        tReader.Start();
                    }
                    Monitor.PulseAll(qPackets);
                }
            }
        }

        internal void Post(byte[] packet)
        {
            lock (qPackets)
            {
                qPackets.Enqueue(packet);
                Monitor.PulseAll(qPackets);
            }
        }

        // Ends the thread; packets still queued are dropped
        internal void Stop()
        {
            lock (qPackets)
            {
                bStopped = true;
                Monitor.PulseAll(qPackets);
            }
        }

        private void ReadLoop()
        {
            while (true)
            {
                byte[] packet;
                lock (qPackets)
                {
                    while (!bStopped && (!bEnabled || qPackets.Count == 0))
                        Monitor.Wait(qPackets);
                    if (bStopped)
                        return;
                    packet = qPackets.Dequeue();
                }
                EventHandler<EndpointDataEventArgs> handler = DataReceived;
                if (handler != null)
                    handler(this, new EndpointDataEventArgs(packet, packet.Length));
            }
        }

        public void Flush()
        {
            lock (qPackets)
                qPackets.Clear();
        }

        public void ReadFlush()
        {
            Flush();
        }

        public void Dispose()
        {
            Trainer.Detach(this);
            Stop();
        }
    }

    public class UsbEndpointWriter : IDisposable
    {
        private readonly UsbDevice oDevice;

        internal UsbEndpointWriter(UsbDevice device)
        {
            oDevice = device;
        }

        // The trainer takes the packet at once; DeviceNotFound when the handle is closed or stale
        public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;
            if (!Trainer.Receive(oDevice, buffer))
                return ErrorCode.DeviceNotFound;
            transferLength = buffer.Length;
            return ErrorCode.None;
        }

        public void Abort()
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace LibUsbDotNet.DeviceNotify
{
    public enum EventType { DeviceArrival, DeviceRemoveComplete }

    public class UsbDeviceNotifyInfo
    {
        public int IdVendor { get; internal set; }
    }

    public class DeviceNotifyEventArgs : EventArgs
    {
        public EventType EventType { get; internal set; }
        public UsbDeviceNotifyInfo Device { get; internal set; }
    }

    public interface IDeviceNotifier
    {
        event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
        bool Enabled { get; set; }
    }

    public static class DeviceNotifier
    {
        public static IDeviceNotifier OpenDeviceNotifier()
        {
            TrainerNotifier notifier = new TrainerNotifier();
            Trainer.AddNotifier(notifier);
            return notifier;
        }
    }

    // Told of the trainer's unplug and plug by Trainer.cs, on the thread that typed the command
    internal class TrainerNotifier : IDeviceNotifier
    {
        public event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
        public bool Enabled { get; set; }

        public TrainerNotifier()
        {
            Enabled = true;
        }

        internal void Raise(EventType type, int vendor)
        {
            EventHandler<DeviceNotifyEventArgs> handler = OnDeviceNotify;
            if (Enabled && handler != null)
                handler(this, new DeviceNotifyEventArgs { EventType = type, Device = new UsbDeviceNotifyInfo { IdVendor = vendor } });
        }
    }
}
