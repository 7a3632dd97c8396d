/*
 * Drives the shown main window through its controls to check each job of the program, plus the
 * rules those jobs rest on. Both test classes share one window from the Form collection, so each
 * constructor resets it before its test runs. Results that come from the manager's poll timer
 * reach the window later, so those tests wait by pumping messages instead of asserting at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DalvaBex.DMX;

using NLog;
using NLog.Config;
using NLog.Targets;

using Xunit;

namespace DalvaBex.InterfaceTest.Tests
{
    /// <summary>
    /// One test for each job of the program, through the shown FrmMain on the stand-in.
    /// </summary>
    [Collection("Form")]
    public class FrmMainTests
    {
        private readonly FormFixture f;

        public FrmMainTests(FormFixture fixture)
        {
            f = fixture;
            // Every test starts on the first interface, closed, in Standby, with all channels at 0
            // and channels 1 to 12 shown, whatever the previous test left.
            f.Reset();
        }

        [Fact]
        public void StartListsTheConnectedInterfacesAndSelectsTheFirst()
        {
            // These rows were captured in the fixture before any Reset or other test ran.
            Assert.Equal(new[] { "0000000000000001", "Closed", "100", "0 - Standby" }, f.StartRows[0]);
            Assert.Equal(new[] { "0000000000000002", "Closed", "200", "0 - Standby" }, f.StartRows[1]);
            Assert.Equal(2, f.StartRows.Length);
            Assert.Equal(new[] { 0 }, f.StartSelected);
            Assert.True(f.StartOpenEnabled);
            // Twelve channel faders plus the ALL fader each have a value label, giving 13.
            Assert.Equal(13, f.StartValueLabels.Length);
            Assert.All(f.StartValueLabels, text => Assert.Equal("0", text));
        }

        [Fact]
        public void PluggingInAddsARowAndRemovingRemovesItClosingItIfOpen()
        {
            // The manager notices the new line only on its next poll, about 200 ms later, and the
            // row arrives through the UI thread, hence the wait.
            File.AppendAllText(f.InterfacesFile, "0000000000000003 300\n");
            f.WaitUntil(() => f.List.Items.Count == 3);
            Assert.Equal(new[] { "0000000000000003", "Closed", "300", "0 - Standby" }, f.Row(2));

            f.List.Items[2].Selected = true;
            f.Click("btnOpen");
            InterfaceInfo removed = (InterfaceInfo) f.List.Items[2].Tag;
            Assert.True(removed.IsOpen);
            // Rewriting the file with the two original lines drops the third interface; the
            // manager closes it before raising InterfaceRemoved, so it is closed when the row
            // disappears.
            File.WriteAllLines(f.InterfacesFile, FormFixture.Interfaces);
            f.WaitUntil(() => f.List.Items.Count == 2);
            Assert.False(removed.IsOpen);
        }

        [Fact]
        public void OpenAndCloseChangeTheStatusAndClosingTheWindowClosesAnOpenInterface()
        {
            f.Click("btnOpen");
            Assert.Equal("Opened", f.Row(0)[1]);
            Assert.True(f.Find<Button>("btnClose").Enabled);
            Assert.False(f.Find<Button>("btnOpen").Enabled);
            f.Click("btnClose");
            Assert.Equal("Closed", f.Row(0)[1]);
            Assert.True(f.Find<Button>("btnOpen").Enabled);

            f.Click("btnOpen");
            // Cancelling keeps the shared window alive for later tests; the assertions expect that
            // the close attempt still closed the open interface.
            FormClosingEventHandler keepOpen = (sender, e) => e.Cancel = true;
            f.Form.FormClosing += keepOpen;
            f.Form.Close();
            // Unsubscribing lets the fixture's Dispose really close the window.
            f.Form.FormClosing -= keepOpen;
            Assert.False(((InterfaceInfo) f.List.Items[0].Tag).IsOpen);
            Assert.Equal("Closed", f.Row(0)[1]);
        }

        [Fact]
        public void ChoosingAModeSetsItOnTheSelectedInterface()
        {
            // Index 6 is expected to map to the InterfaceMode value 6, and the row shows that
            // number followed by the mode's text.
            f.Find<ComboBox>("cmbInterfaceMode").SelectedIndex = 6;
            Assert.Equal(InterfaceMode.PcOutToDmxOutAndDmxInToPcIn, ((InterfaceInfo) f.List.Items[0].Tag).Mode);
            Assert.Equal("6 - PC Out -> DMX Out & DMX In -> PC In", f.Row(0)[3]);
        }

        [Fact]
        public void AChannelFaderComesBackInTheInputMonitor()
        {
            // Mode 6 sends PC output to DMX out and DMX in to the PC, so fader values are expected
            // to come back as inputs.
            f.OpenInMode(6);
            f.Fader("ctrlFader5").Value = 255;
            // The label changes at once, but the input arrives only after a poll, so that part
            // waits.
            Assert.Equal("255", f.Find<CtrlFader>("ctrlFader5").Controls.Find("lblCurrentValue", true).Single().Text);
            // Monitor lines show the three-digit address, the hex value and the three-digit
            // decimal value: 255 gives FF (255).
            f.WaitUntil(() => f.Inputs.Contains("005 -> FF (255)"));

            f.Find<CtrlFader>("ctrlFader5").Controls.Find("btnMin", true).Cast<Button>().Single().PerformClick();
            // Inputs are stored when they change, so going back to 0 appears as a new value, 00
            // (000).
            f.WaitUntil(() => f.Inputs.Contains("005 -> 00 (000)"));
        }

        [Fact]
        public void TheAllFaderSetsEveryChannel()
        {
            f.OpenInMode(6);
            f.Fader("ctrlFaderAll").Value = 100;
            // 100 is hex 64, and since all 512 channels change from 0, the monitor lists every one
            // of them.
            f.WaitUntil(() => f.Inputs.Length == 512 && f.Inputs.All(input => input.EndsWith("-> 64 (100)")));
            f.WaitUntil(() => Enumerable.Range(1, 12).All(i => f.Find<CtrlFader>("ctrlFader" + i).DmxValue == 100));
        }

        [Fact]
        public void PagingShowsTheChannelsWithTheirValues()
        {
            CtrlFader first = f.Find<CtrlFader>("ctrlFader1");
            CtrlFader last = f.Find<CtrlFader>("ctrlFader12");
            // On the first page, Previous stays at channel 1.
            f.Click("btnPrevChannels");
            Assert.Equal(1, first.DmxChannel);
            f.Click("btnNextChannels");
            Assert.Equal(new[] { 13, 24 }, new[] { first.DmxChannel, last.DmxChannel }.Select(c => (Int32) c));
            f.Fader("ctrlFader1").Value = 7;

            // With 12 faders, the last page starts at 512 - 12 + 1 = 501, Next stays there, and
            // Previous goes back 12 to 489.
            f.Click("btnLastChannels");
            Assert.Equal(new[] { 501, 512 }, new[] { first.DmxChannel, last.DmxChannel }.Select(c => (Int32) c));
            f.Click("btnNextChannels");
            Assert.Equal(501, first.DmxChannel);
            Assert.Equal(0, first.DmxValue);
            f.Click("btnPrevChannels");
            Assert.Equal(489, first.DmxChannel);

            f.Click("btnFirstChannels");
            Assert.Equal(1, first.DmxChannel);
            f.Click("btnNextChannels");
            // Page two shows channel 13 again, keeping the 7 that was set on it earlier.
            Assert.Equal(7, first.DmxValue);
        }

        [Fact]
        public void TheInputMonitorListsOnlyChannelsWithAnInputByAddress()
        {
            f.OpenInMode(6);
            f.Fader("ctrlFader5").Value = 255;
            f.Fader("ctrlFader3").Value = 16;
            // Reset left all channels at 0 and opening clears the stored inputs, so only the two
            // changed channels appear, sorted by address.
            f.WaitUntil(() => f.Inputs.SequenceEqual(new[] { "003 -> 10 (016)", "005 -> FF (255)" }));
        }
    }

    /// <summary>
    /// The rules that the jobs rest on.
    /// </summary>
    [Collection("Form")]
    public class RuleTests
    {
        private readonly FormFixture f;

        public RuleTests(FormFixture fixture)
        {
            f = fixture;
            f.Reset();
        }

        [Fact]
        public void AFaderChannelIsFrom0To512AndShowsAllFor0()
        {
            CtrlFader fader = f.Find<CtrlFader>("ctrlFaderAll");
            Assert.Equal("ALL", fader.Controls.Find("lblFader", true).Single().Text);
            // Values outside 0 to 512 throw and leave the channel at 0.
            Assert.Throws<ArgumentOutOfRangeException>(() => fader.DmxChannel = 513);
            Assert.Throws<ArgumentOutOfRangeException>(() => fader.DmxChannel = -1);
            Assert.Equal(0, fader.DmxChannel);
        }

        [Fact]
        public void TheFirstAndLastChannelsComeBackAsThemselves()
        {
            f.OpenInMode(6);
            f.Fader("ctrlFader1").Value = 11;
            f.Click("btnLastChannels");
            f.Fader("ctrlFader12").Value = 22;
            // Channel 1 and channel 512 are the ends of the 512-byte buffers: 11 shows as 0B (011)
            // and 22 as 16 (022).
            f.WaitUntil(() => f.Inputs.SequenceEqual(new[] { "001 -> 0B (011)", "512 -> 16 (022)" }));
        }

        [Fact]
        public void AnExceptionLeftOnTheUiThreadIsLoggedAndShown()
        {
            // Only Error to Fatal entries are kept, each recorded as its level and exception
            // message.
            MemoryTarget log = new MemoryTarget { Layout = "${level}|${exception:format=message}" };
            LoggingConfiguration config = new LoggingConfiguration();
            config.AddRule(LogLevel.Error, LogLevel.Fatal, log);
            LogManager.Configuration = config;
            Int32 shown = 0;
            // This timer ticks on the UI thread even while the message box runs its own loop,
            // closing every form other than the main window and counting it.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form != f.Form).ToArray())
                {
                    shown++;
                    box.Close();
                }
            };
            closer.Start();
            try
            {
                // As Program.Main hands it to Application.ThreadException.
                typeof(FrmMain).Assembly.GetType("DalvaBex.InterfaceTest.Program")
                    .GetMethod("ApplicationThreadException", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new Object[] { null, new ThreadExceptionEventArgs(new DllNotFoundException("usbdmx")) });
            }
            finally
            {
                closer.Dispose();
                // Clearing the configuration stops later tests from logging into this target.
                LogManager.Configuration = null;
            }
            // Exactly one box must have been shown for the one exception.
            Assert.Equal(1, shown);
            Assert.Contains("Error|usbdmx", log.Logs);
        }
    }
}
