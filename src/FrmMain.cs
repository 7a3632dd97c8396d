/*
 * Implements the main test window for DMX interfaces. The interface list is rebuilt from
 * InterfaceManager.Instance, and its selection sets currentInterface, which every other action
 * works on. Twelve faders show a 12-channel window over faderValues, a local copy of the 512
 * output channels; moving a fader updates that copy and sends the value to the selected interface.
 * The extra fader with channel 0 sets all channels at once. Manager and input events may arrive
 * off the UI thread and are marshalled onto it before the list or input monitor is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DalvaBex.DMX;

using NLog;

namespace DalvaBex.InterfaceTest
{
    public partial class FrmMain
        : Form
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Last value sent per DMX channel, indexed directly by channel number 1..512; index 0 is
        /// not written by the fader handlers, which is why the size is 513 rather than 512.
        /// </summary>
        private readonly byte[] faderValues = new byte[513];

        public FrmMain()
        {
            InitializeComponent();
            // Created here but filled only in OnLoad; it must be filled before UpdateInterfaceList
            // runs, because that method looks up every interface's mode in it.
            interfaceModeDescription = new Dictionary<InterfaceMode, String>();
            cmbInterfaceMode.SelectedIndexChanged += new EventHandler(OnInterfaceModeSelectedIndexChanged);
            for(Int32 i = 0; i < faderValues.Length; i++)
            {
                faderValues[i] = 0;
            }
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Closes the selected interface if it is still open and refreshes the buttons and list to
        /// match.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (currentInterface != null && currentInterface.IsOpen)
            {
                currentInterface.Close();
                UpdateInterfaceActions();
                UpdateInterfaceList();
            }
        }

        /// <summary>
        /// The order matters: the mode dictionary must exist before the combo is filled and before
        /// the list is built. The first UpdateInterfaceList selects row 0, which sets
        /// currentInterface through OnInterfacesSelectedIndexChanged. Input handlers are attached
        /// here only to interfaces already known; later ones get theirs in OnIfmgrInterfaceAdded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Stops the designer from reaching the manager singleton or the hardware.
            if (DesignMode)
            {
                return;
            }

            FillModeDictionary();
            FillModeCombo();

            SetupFaders(1);
            UpdateFaders();

            InterfaceManager.Instance.InterfaceAdded += new EventHandler<InterfaceChangedEventArgs>(OnIfmgrInterfaceAdded);
            InterfaceManager.Instance.InterfaceRemoved += new EventHandler<InterfaceChangedEventArgs>(OnIfmgrInterfaceRemoved);
            UpdateInterfaceList();
            foreach (InterfaceInfo info in InterfaceManager.Instance.Interfaces)
            {
                info.InputChannelChanged += new EventHandler<ChannelChangedEventArgs>(OnInputChannelChanged);
            }
        }

        private void FillModeCombo()
        {
            Logger.Debug("FillModeCombo");
            cmbInterfaceMode.Items.Clear();
            foreach(KeyValuePair<InterfaceMode, String> entry in interfaceModeDescription)
            {
                cmbInterfaceMode.Items.Add(new InterfaceModeInfo(entry.Key, entry.Value));
            }
            // Raises OnInterfaceModeSelectedIndexChanged, which does nothing at load time because
            // no interface is selected yet; an empty dictionary would make this line throw.
            cmbInterfaceMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Uses Add, so a second call would throw on duplicate keys; it is only called once from
        /// OnLoad.
        /// </summary>
        private void FillModeDictionary()
        {
            Logger.Debug("FillModeDictionary");
            interfaceModeDescription.Add(InterfaceMode.Standby, "0 - Standby");
            interfaceModeDescription.Add(InterfaceMode.DmxInToDmxOut, "1 - DMX In -> DMX Out");
            interfaceModeDescription.Add(InterfaceMode.PcOutToDmxOut, "2 - PC Out -> DMX Out");
            interfaceModeDescription.Add(InterfaceMode.PcOutAndDmxInToDmxOut, "3 - DMX In + PC Out -> DMX Out");
            interfaceModeDescription.Add(InterfaceMode.DmxInToPcIn, "4 - DMX In -> PC In");
            interfaceModeDescription.Add(InterfaceMode.DmxInToDmxOutAndPcIn, "5 - DMX In -> DMX Out & DMX In -> PC In");
            interfaceModeDescription.Add(InterfaceMode.PcOutToDmxOutAndDmxInToPcIn, "6 - PC Out -> DMX Out & DMX In -> PC In");
            interfaceModeDescription.Add(InterfaceMode.PcOutAndDmxInToDmxOutAndPcIn, "7 - DMX In + PC Out -> DMX Out & DMX In -> PC In");
        }

        /// <summary>
        /// Assumes currentInterface is set; the button sits in pnlInterfaceCommands, which is
        /// disabled whenever no interface is selected.
        /// </summary>
        private void OnBtnCloseClick(Object sender, EventArgs e)
        {
            Logger.Debug("OnBtnCloseClick");
            if(currentInterface.IsOpen)
            {
                currentInterface.Close();
                UpdateInterfaceActions();
                UpdateInterfaceList();
            }
        }

        private void OnBtnFirstChannelsClick(Object sender, EventArgs e)
        {
            SetupFaders(1);
            UpdateFaders();
        }

        private void OnBtnLastChannelsClick(Object sender, EventArgs e)
        {
            // 501 is the highest start channel, because the twelve faders then show channels
            // 501..512.
            SetupFaders(501);
            UpdateFaders();
        }

        private void OnBtnNextChannelsClick(Object sender, EventArgs e)
        {
            // Moves the window twelve channels up but keeps it inside 1..512. For example, if
            // fader 1 shows 493, then 493 + 12 = 505, which is clamped to 501.
            Int16 startChannel = (Int16) Math.Min(501, ctrlFader1.DmxChannel + 12);
            SetupFaders(startChannel);
            UpdateFaders();
        }

        private void OnBtnOpenClick(Object sender, EventArgs e)
        {
            Logger.Debug("OnBtnOpenClick");
            if(!currentInterface.IsOpen)
            {
                currentInterface.Open();
                UpdateInterfaceActions();
                UpdateInterfaceList();
            }
        }

        private void OnBtnPrevChannelsClick(Object sender, EventArgs e)
        {
            // Moves the window twelve channels down, clamped at channel 1. For example, if fader 1
            // shows 5, then 5 - 12 = -7, which becomes 1.
            Int16 startChannel = (Int16)Math.Max(1, ctrlFader1.DmxChannel - 12);
            SetupFaders(startChannel);
            UpdateFaders();
        }

        /// <summary>
        /// Shared DmxValueChanged handler for all thirteen faders. Nothing is sent while no
        /// interface is selected.
        /// </summary>
        private void OnDmxChannelChanged(Object sender, EventArgs e)
        {
            CtrlFader fader = sender as CtrlFader;
            if(fader != null && currentInterface != null)
            {
                // Only ctrlFaderAll has channel 0: the designer sets it to 0 and SetupFaders never
                // changes it.
                if(fader.DmxChannel == 0)
                {
                    Logger.Debug("OnDmxChannelChanged -> setting all channels to {0}", fader.DmxValue);
                    // Builds one batch for channels 1..512 so that the interface gets a single
                    // SetChannels call instead of 512 separate ones.
                    Dictionary<Int16, Byte> channels = new Dictionary<Int16, Byte>();
                    for (Int16 i = 1; i < 513; i++)
                    {
                        channels.Add(i, fader.DmxValue);
                        faderValues[i] = fader.DmxValue;
                    }
                    currentInterface.SetChannels(channels);

                    // reset faders
                    BeginInvoke(new MethodInvoker(UpdateFaders));
                }
                else
                {
                    Logger.Debug( "OnDmxChannelChanged -> Channel {0}", fader.DmxChannel);
                    // Updates the local copy first, so that paging away and back shows the value
                    // that was last sent.
                    faderValues[fader.DmxChannel] = fader.DmxValue;
                    currentInterface.SetChannel(fader.DmxChannel, fader.DmxValue);
                }
            }
        }

        private void OnIfmgrInterfaceAdded(Object sender, InterfaceChangedEventArgs e)
        {
            // Manager events can be raised on another thread. Invoke re-enters this handler on the
            // UI thread and waits for it to finish.
            if(InvokeRequired)
            {
                Invoke(new EventHandler<InterfaceChangedEventArgs>(OnIfmgrInterfaceAdded), sender, e);
                return;
            }
            Logger.Debug("OnIfmgrInterfaceAdded -> Serial {0}", e.Info.Serial);
            e.Info.InputChannelChanged += new EventHandler<ChannelChangedEventArgs>(OnInputChannelChanged);

            UpdateInterfaceList();
        }

        private void OnIfmgrInterfaceRemoved(Object sender, InterfaceChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler<InterfaceChangedEventArgs>(OnIfmgrInterfaceRemoved), sender, e);
                return;
            }
            Logger.Debug("OnIfmgrInterfaceRemoved -> Serial {0}", e.Info.Serial);
            // Removing with a new delegate works because delegates compare equal when they have
            // the same target and method.
            e.Info.InputChannelChanged -= new EventHandler<ChannelChangedEventArgs>(OnInputChannelChanged);
            UpdateInterfaceList();
        }

        private void OnInputChannelChanged(Object sender, EventArgs e)
        {
            if(InvokeRequired)
            {
                Invoke(new EventHandler(OnInputChannelChanged), sender, e);
                return;
            }
            // Input changes from interfaces other than the selected one are ignored; only the
            // selected interface feeds the input monitor.
            if(currentInterface != null && sender != null && (InterfaceInfo) sender == currentInterface)
            {
                Logger.Debug("OnInputChannelChanged");
                UpdateChannelList();
            }
        }

        private void OnInterfaceModeSelectedIndexChanged(Object sender, EventArgs e)
        {
            Logger.Debug("OnInterfaceModeSelectedIndexChanged");
            if (cmbInterfaceMode.SelectedItem != null && currentInterface != null)
            {
                // Writes the chosen mode straight to the interface. The list refresh then shows
                // the new description in the Mode column.
                currentInterface.Mode = ((InterfaceModeInfo) cmbInterfaceMode.SelectedItem).Mode;
                UpdateInterfaceList();
            }
        }

        private void OnInterfacesSelectedIndexChanged(Object sender, EventArgs e)
        {
            Logger.Debug("OnInterfacesSelectedIndexChanged");
            // Reset first so that an empty selection leaves currentInterface null and the panels
            // disabled. UpdateInterfaceList briefly clears the selection, which passes through
            // this state.
            currentInterface = null;
            if (lsvInterfaces.SelectedItems.Count > 0)
            {
                currentInterface = (InterfaceInfo) lsvInterfaces.SelectedItems[0].Tag;
            }
            UpdateInterfaceActions();
        }

        /// <summary>
        /// Maps the window start to fader channels. With startChannel 13, the value becomes 12
        /// after the decrement, and faders 1..12 get channels 13..24. Values outside 1..501 throw,
        /// because the last fader would pass channel 512 or the first would be below 1.
        /// </summary>
        private void SetupFaders(Int16 startChannel)
        {
            if(startChannel > 501 || startChannel <= 0)
            {
                throw new ArgumentOutOfRangeException("startChannel", "Startchannel must be between 1 and 501!");
            }
            startChannel--;
            Logger.Debug("SetupFaders");

            ctrlFader1.DmxChannel = (Int16) (startChannel + 1);
            ctrlFader2.DmxChannel = (Int16) (startChannel + 2);
            ctrlFader3.DmxChannel = (Int16) (startChannel + 3);
            ctrlFader4.DmxChannel = (Int16) (startChannel + 4);
            ctrlFader5.DmxChannel = (Int16) (startChannel + 5);
            ctrlFader6.DmxChannel = (Int16) (startChannel + 6);
            ctrlFader7.DmxChannel = (Int16) (startChannel + 7);
            ctrlFader8.DmxChannel = (Int16) (startChannel + 8);
            ctrlFader9.DmxChannel = (Int16) (startChannel + 9);
            ctrlFader10.DmxChannel = (Int16) (startChannel + 10);
            ctrlFader11.DmxChannel = (Int16) (startChannel + 11);
            ctrlFader12.DmxChannel = (Int16) (startChannel + 12);

        }

        /// <summary>
        /// Rebuilds the input monitor from the selected interface. It lists only the addresses that
        /// also have an entry in Inputs. Address 3 with value 255 is shown as "003 -&gt; FF (255)".
        /// When no interface is selected, the old entries remain.
        /// </summary>
        private void UpdateChannelList()
        {
            try
            {
                Logger.Debug("UpdateChannelList");
                lsbInputs.BeginUpdate();
                if (currentInterface != null)
                {
                    lsbInputs.Items.Clear();
                    Dictionary<Int16, Byte> inputs = currentInterface.Inputs;
                    foreach (Int16 address in currentInterface.Addresses)
                    {
                        if (inputs.ContainsKey(address))
                        {
                            String entry = String.Format("{0} -> {1} ({2})", address.ToString("000"), inputs[address].ToString("X2"), inputs[address].ToString("000"));
                            lsbInputs.Items.Add(entry);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. The finally block still calls EndUpdate, so
                // list drawing is never left suspended.
                Logger.Error("Error on UpdatechannelList", ex);
            }
            finally
            {
                lsbInputs.EndUpdate();
            }
        }

        /// <summary>
        /// Copies stored values into the twelve channel faders after paging or a global set. It
        /// must run after SetupFaders, because it indexes faderValues by each fader's current
        /// channel. ctrlFaderAll is not updated here.
        /// </summary>
        private void UpdateFaders()
        {
            Logger.Debug("UpdateFaders");
            ctrlFader1.DmxValue = faderValues[ctrlFader1.DmxChannel];
            ctrlFader2.DmxValue = faderValues[ctrlFader2.DmxChannel];
            ctrlFader3.DmxValue = faderValues[ctrlFader3.DmxChannel];
            ctrlFader4.DmxValue = faderValues[ctrlFader4.DmxChannel];
            ctrlFader5.DmxValue = faderValues[ctrlFader5.DmxChannel];
            ctrlFader6.DmxValue = faderValues[ctrlFader6.DmxChannel];
            ctrlFader7.DmxValue = faderValues[ctrlFader7.DmxChannel];
            ctrlFader8.DmxValue = faderValues[ctrlFader8.DmxChannel];
            ctrlFader9.DmxValue = faderValues[ctrlFader9.DmxChannel];
            ctrlFader10.DmxValue = faderValues[ctrlFader10.DmxChannel];
            ctrlFader11.DmxValue = faderValues[ctrlFader11.DmxChannel];
            ctrlFader12.DmxValue = faderValues[ctrlFader12.DmxChannel];
        }

        /// <summary>
        /// The Open and Close buttons are toggled only when an interface is selected; otherwise the
        /// whole command panel is disabled.
        /// </summary>
        private void UpdateInterfaceActions()
        {
            Logger.Debug("UpdateInterfaceActions");
            Boolean active = (currentInterface != null);

            pnlInterfaceCommands.Enabled = active;
            grpConfiguration.Enabled = active;
            grpFaders.Enabled = active;

            if (active)
            {
                btnOpen.Enabled = !currentInterface.IsOpen;
                btnClose.Enabled = currentInterface.IsOpen;
            }
        }

        private void UpdateInterfaceList()
        {
            Logger.Debug("UpdateInterfaceList");
            // Remembers the selected row, or 0 if none, so the selection survives the rebuild.
            Int32 selectedIndex = (lsvInterfaces.SelectedIndices.Count > 0) ? lsvInterfaces.SelectedIndices[0] : 0;
            try
            {
                lsvInterfaces.BeginUpdate();
                lsvInterfaces.SelectedIndices.Clear();
                lsvInterfaces.Items.Clear();
                foreach (InterfaceInfo info in InterfaceManager.Instance.Interfaces)
                {
                    ListViewItem item = new ListViewItem();
                    // The InterfaceInfo is stored in Tag so that the selection handler can get it
                    // back without searching.
                    item.Tag = info;
                    item.Text = info.Serial;
                    item.SubItems.Add((info.IsOpen) ? "Opened" : "Closed");
                    item.SubItems.Add(info.DeviceVersion);
                    item.SubItems.Add(interfaceModeDescription[info.Mode]);
                    lsvInterfaces.Items.Add(item);
                }
                if (lsvInterfaces.Items.Count > 0)
                {
                    // Restores the previous row, clamped to the new count. If row 2 was selected
                    // and an interface was removed, leaving two rows, row 1 is selected. Selecting
                    // a row raises OnInterfacesSelectedIndexChanged, which resets
                    // currentInterface.
                    lsvInterfaces.SelectedIndices.Add(Math.Min(selectedIndex, lsvInterfaces.Items.Count - 1));
                }
            }
            finally
            {
                lsvInterfaces.EndUpdate();
            }
        }

        private readonly Dictionary<InterfaceMode, String> interfaceModeDescription;
        private InterfaceInfo currentInterface = null;

        /// <summary>
        /// Combo box item that pairs a mode with its display text. ToString returns the
        /// description, which the ComboBox displays.
        /// </summary>
        private class InterfaceModeInfo
        {
            public InterfaceModeInfo(InterfaceMode mode, String description)
            {
                Mode = mode;
                Description = description;
            }

            public String Description { get; set; }

            public InterfaceMode Mode { get; set; }

            public override String ToString()
            {
                return Description;
            }
        }
    }
}
