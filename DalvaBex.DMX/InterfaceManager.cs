using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace DalvaBex.DMX
{
    /// <summary>
    /// Keeps the list of connected interfaces: a timer polls the driver a few times a second for
    /// interfaces that were plugged in or removed, and reads the input of every open interface.
    /// Its events come from the timer's thread.
    /// </summary>
    public sealed class InterfaceManager
    {
        private const Int32 PollInterval = 200;

        private static readonly Lazy<InterfaceManager> instance = new Lazy<InterfaceManager>(() => new InterfaceManager());

        private readonly List<InterfaceInfo> interfaces;
        private readonly Object syncRoot = new Object();
        private readonly Timer timer;

        private InterfaceManager()
        {
            interfaces = UsbDmx.ListSerials().Select(serial => new InterfaceInfo(serial)).ToList();
            // One-shot, started again at the end of each poll, so that polls never overlap.
            timer = new Timer(OnTimer, null, PollInterval, Timeout.Infinite);
        }

        public event EventHandler<InterfaceChangedEventArgs> InterfaceAdded;

        public event EventHandler<InterfaceChangedEventArgs> InterfaceRemoved;

        public static InterfaceManager Instance
        {
            get
            {
                return instance.Value;
            }
        }

        public InterfaceInfo[] Interfaces
        {
            get
            {
                lock (syncRoot)
                {
                    return interfaces.ToArray();
                }
            }
        }

        private void OnTimer(Object state)
        {
            List<String> serials = UsbDmx.ListSerials();
            List<InterfaceInfo> added;
            List<InterfaceInfo> removed;
            lock (syncRoot)
            {
                removed = interfaces.Where(info => !serials.Contains(info.Serial)).ToList();
                added = serials.Where(serial => !interfaces.Any(info => info.Serial == serial)).Select(serial => new InterfaceInfo(serial)).ToList();
                interfaces.RemoveAll(removed.Contains);
                interfaces.AddRange(added);
            }
            foreach (InterfaceInfo info in removed)
            {
                if (info.IsOpen)
                {
                    info.Close();
                }
                Raise(InterfaceRemoved, info);
            }
            foreach (InterfaceInfo info in added)
            {
                Raise(InterfaceAdded, info);
            }
            foreach (InterfaceInfo info in Interfaces)
            {
                info.ReadInputs();
            }
            timer.Change(PollInterval, Timeout.Infinite);
        }

        private void Raise(EventHandler<InterfaceChangedEventArgs> handler, InterfaceInfo info)
        {
            if (handler != null)
            {
                handler(this, new InterfaceChangedEventArgs(info));
            }
        }
    }
}
