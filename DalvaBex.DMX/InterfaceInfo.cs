using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace DalvaBex.DMX
{
    /// <summary>
    /// One connected interface: its link to the driver, the DMX values it sends and the DMX input
    /// values it has received.
    /// </summary>
    public class InterfaceInfo
    {
        private static readonly Int16[] addresses = Enumerable.Range(1, UsbDmx.Channels).Select(a => (Int16) a).ToArray();

        // Byte n-1 of each buffer holds DMX channel n. Both are pinned while the link is open,
        // since the driver reads and writes them from its own thread.
        private readonly Byte[] outputBuffer = new Byte[UsbDmx.Channels];
        private readonly Byte[] inputBuffer = new Byte[UsbDmx.Channels];
        private readonly Dictionary<Int16, Byte> inputs = new Dictionary<Int16, Byte>();
        private readonly Object syncRoot = new Object();
        private GCHandle outputHandle;
        private GCHandle inputHandle;
        private InterfaceMode mode = InterfaceMode.Standby;

        internal InterfaceInfo(String serial)
        {
            Serial = serial;
            DeviceVersion = UsbDmx.GetVersion(serial).ToString();
        }

        public event EventHandler<ChannelChangedEventArgs> InputChannelChanged;

        public IEnumerable<Int16> Addresses
        {
            get
            {
                return addresses;
            }
        }

        public String DeviceVersion { get; private set; }

        /// <summary>
        /// The last input value of every channel whose input changed since the link was opened.
        /// </summary>
        public Dictionary<Int16, Byte> Inputs
        {
            get
            {
                lock (syncRoot)
                {
                    return new Dictionary<Int16, Byte>(inputs);
                }
            }
        }

        public Boolean IsOpen { get; private set; }

        public InterfaceMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                if (UsbDmx.SetMode(Serial, (Int32) value))
                {
                    mode = value;
                }
            }
        }

        public String Serial { get; private set; }

        public void Close()
        {
            lock (syncRoot)
            {
                UsbDmx.Close(Serial);
                IsOpen = false;
                outputHandle.Free();
                inputHandle.Free();
            }
        }

        public void Open()
        {
            lock (syncRoot)
            {
                inputs.Clear();
                Array.Clear(inputBuffer, 0, inputBuffer.Length);
                outputHandle = GCHandle.Alloc(outputBuffer, GCHandleType.Pinned);
                inputHandle = GCHandle.Alloc(inputBuffer, GCHandleType.Pinned);
                IsOpen = UsbDmx.Open(Serial, outputHandle.AddrOfPinnedObject(), inputHandle.AddrOfPinnedObject());
                if (!IsOpen)
                {
                    outputHandle.Free();
                    inputHandle.Free();
                }
            }
        }

        /// <summary>
        /// Sets the value that goes out on a channel from 1 to 512; on a closed interface it goes
        /// out once the interface is opened.
        /// </summary>
        public void SetChannel(Int16 channel, Byte value)
        {
            outputBuffer[channel - 1] = value;
        }

        public void SetChannels(Dictionary<Int16, Byte> channels)
        {
            foreach (KeyValuePair<Int16, Byte> channel in channels)
            {
                SetChannel(channel.Key, channel.Value);
            }
        }

        /// <summary>
        /// Stores every input channel whose value changed since the last reading and raises
        /// InputChannelChanged once if any did.
        /// </summary>
        internal void ReadInputs()
        {
            Boolean changed = false;
            lock (syncRoot)
            {
                if (!IsOpen)
                {
                    return;
                }
                foreach (Int16 address in addresses)
                {
                    Byte last;
                    Byte value = inputBuffer[address - 1];
                    if (inputs.TryGetValue(address, out last) ? last != value : value != 0)
                    {
                        inputs[address] = value;
                        changed = true;
                    }
                }
            }
            EventHandler<ChannelChangedEventArgs> handler = InputChannelChanged;
            if (changed && handler != null)
            {
                handler(this, new ChannelChangedEventArgs());
            }
        }
    }
}
