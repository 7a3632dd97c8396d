/*
 * Event data naming the interface that was plugged in or removed, set once when it is created.
 */
using System;

namespace DalvaBex.DMX
{
    public class InterfaceChangedEventArgs
        : EventArgs
    {
        public InterfaceChangedEventArgs(InterfaceInfo info)
        {
            Info = info;
        }

        public InterfaceInfo Info { get; private set; }
    }
}
