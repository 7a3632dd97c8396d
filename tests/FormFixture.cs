using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DalvaBex.DMX;

using Xunit;

namespace DalvaBex.InterfaceTest.Tests
{
    /// <summary>
    /// One shown FrmMain for the whole run, on the stand-in's interfaces listed in a temporary
    /// file, as FrmMain never unsubscribes from InterfaceManager.Instance.
    /// </summary>
    public sealed class FormFixture
        : IDisposable
    {
        public static readonly String[] Interfaces = { "0000000000000001 100", "0000000000000002 200" };

        public FormFixture()
        {
            InterfacesFile = Path.GetTempFileName();
            File.WriteAllLines(InterfacesFile, Interfaces);
            Environment.SetEnvironmentVariable("USBDMX_INTERFACES", InterfacesFile);
            Form = new FrmMain();
            Form.Show();
            // What the started program shows, before any test acts on it.
            StartRows = Enumerable.Range(0, List.Items.Count).Select(Row).ToArray();
            StartSelected = List.SelectedIndices.Cast<Int32>().ToArray();
            StartOpenEnabled = Find<Button>("btnOpen").Enabled;
            StartValueLabels = Form.Controls.Find("lblCurrentValue", true).Select(label => label.Text).ToArray();
        }

        public FrmMain Form { get; private set; }

        public String InterfacesFile { get; private set; }

        public String[] Inputs
        {
            get
            {
                return Find<ListBox>("lsbInputs").Items.Cast<String>().ToArray();
            }
        }

        public ListView List
        {
            get
            {
                return Find<ListView>("lsvInterfaces");
            }
        }

        public Boolean StartOpenEnabled { get; private set; }

        public String[][] StartRows { get; private set; }

        public Int32[] StartSelected { get; private set; }

        public String[] StartValueLabels { get; private set; }

        public void Click(String button)
        {
            Find<Button>(button).PerformClick();
        }

        public void Dispose()
        {
            // The rows go before the window, so that no event of the library reaches a closed one.
            File.Delete(InterfacesFile);
            WaitUntil(() => List.Items.Count == 0);
            Form.Close();
        }

        public T Find<T>(String name)
            where T : Control
        {
            return (T) Form.Controls.Find(name, true).Single();
        }

        public TrackBar Fader(String fader)
        {
            return (TrackBar) Find<CtrlFader>(fader).Controls.Find("tbFader", true).Single();
        }

        public void OpenInMode(Int32 mode)
        {
            Find<ComboBox>("cmbInterfaceMode").SelectedIndex = mode;
            Click("btnOpen");
        }

        /// <summary>
        /// Brings the form back to the first interface, closed and in Standby, with every channel
        /// at 0 and the first channels shown.
        /// </summary>
        public void Reset()
        {
            List.Items[0].Selected = true;
            if (((InterfaceInfo) List.Items[0].Tag).IsOpen)
            {
                Click("btnClose");
            }
            ComboBox modes = Find<ComboBox>("cmbInterfaceMode");
            modes.SelectedIndex = -1;
            modes.SelectedIndex = 0;
            Fader("ctrlFaderAll").Value = 1;
            Fader("ctrlFaderAll").Value = 0;
            Click("btnFirstChannels");
            Application.DoEvents();
        }

        public String[] Row(Int32 index)
        {
            return List.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text).ToArray();
        }

        /// <summary>
        /// Pumps the UI thread's messages until the condition holds, since the library's events
        /// Invoke onto it.
        /// </summary>
        public void WaitUntil(Func<Boolean> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "Timed out waiting for the condition.");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    [CollectionDefinition("Form")]
    public class FormCollection
        : ICollectionFixture<FormFixture>
    {
    }
}
