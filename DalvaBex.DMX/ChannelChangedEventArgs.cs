/*
 * Empty event data for a change of input channels; the changed values must be read from the
 * sender's Inputs.
 */
using System;

namespace DalvaBex.DMX
{
    public class ChannelChangedEventArgs
        : EventArgs
    {
    }
}
