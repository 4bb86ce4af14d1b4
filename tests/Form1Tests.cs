/*
 * NUnit tests that drive a single shown Form1 through its private fields, read by reflection, and
 * pump its messages on the test thread with WaitFor. Start shows the form once and waits until
 * every device listed in devices.txt has a row and the log box has text. Later tests find rows by
 * the MAC in sub-item 2. Each test reuses the same form, so a test that changes a device restores
 * its settings. ChangeIP reaches the modal dialog through a timer that ticks inside the dialog's
 * message loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Discoverer.Tests
{
    /// <summary>
    /// The jobs, run against the stand-ins of stubs/lan through one shown Form1 (it never closes
    /// its sockets, so a second window would split the replies). Rows are found by MAC.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        const string OutdatedMac = "02:77:00:00:00:11";  // IOBOARD 1.5 against 2, flags V1_03
        const string UpToDateMac = "02:77:00:00:00:12";  // IOBOARD 2.0, a 6-line reply
        /// <summary>
        /// Keeps the lines that do not start with "#" and splits them on single spaces. The device
        /// count is the row count every wait compares against, and field 3 is the MAC that Row
        /// looks up.
        /// </summary>
        static readonly string[][] Devices = File.ReadAllLines("../../stubs/devices.txt")
            .Where(line => !line.StartsWith("#")).Select(line => line.Split(' ')).ToArray();
        static Form1 form;
        static string startLog;

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException, and a wrong T fails with an InvalidCastException.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static ListView List { get { return Field<ListView>(form, "listViewDiscoveredDevice"); } }
        static TextBox LogBox { get { return Field<TextBox>(form, "tbLog"); } }
        static ListViewItem[] Rows { get { return List.Items.Cast<ListViewItem>().ToArray(); } }

        /// <summary>
        /// Gives null when no row carries the MAC, so a caller such as Select then fails with a
        /// NullReferenceException rather than an assertion.
        /// </summary>
        static ListViewItem Row(string mac)
        {
            return Rows.FirstOrDefault(row => row.SubItems[2].Text == mac);
        }

        /// <summary>
        /// Trims trailing blanks from every cell, so padded cells still equal the plain expected
        /// strings.
        /// </summary>
        static string[] Texts(ListViewItem row)
        {
            return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text.TrimEnd()).ToArray();
        }

        // Pumps the window's messages until done() holds or the time runs out.
        static bool WaitFor(Func<bool> done, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents lets the form's timers and handlers run on this thread between checks. The
            // final done() counts a success that lands exactly at the timeout, and WaitFor(() =>
            // false, 500) is a plain 500 ms pump.
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        static bool Rediscover()
        {
            Field<Button>(form, "cmdDiscoverDevices").PerformClick();
            // Waits up to 10 s for the full row count, then pumps another 500 ms so replies still
            // being handled settle before the caller reads the rows.
            bool all = WaitFor(() => Rows.Length == Devices.Length);
            WaitFor(() => false, 500);
            return all;
        }

        [TestFixtureSetUp]
        public void Start()
        {
            form = new Form1();
            form.Show();
            // A non-empty log box means the version download has logged its line. startLog is
            // captured now because selecting rows later replaces the box's text.
            WaitFor(() => Rows.Length == Devices.Length && LogBox.Text != "");
            startLog = LogBox.Text;
        }

        [Test]
        public void StartListsEveryDeviceInColumnOrder()
        {
            ComboBox interfaces = Field<ComboBox>(form, "comboBoxInterfaces");
            Assert.AreEqual("10.77.0.255", interfaces.SelectedItem);
            Assert.IsTrue(LogBox.Visible);
            foreach (string[] device in Devices)
            {
                // Fields 0, 2, 3, 1, 4 and 5 of a devices.txt line must appear as columns 0 to 5
                // in that order.
                Assert.AreEqual(new[] { device[0], device[2], device[3], device[1], device[4], device[5] }, Texts(Row(device[3])).Take(6).ToArray());
            }
            Assert.AreEqual(new[] { "DHCP", "ON" }, Texts(Row(OutdatedMac)).Skip(6).ToArray());
            Assert.AreEqual(new[] { "", "OFF" }, Texts(Row(UpToDateMac)).Skip(6).ToArray());
        }

        [Test]
        public void DiscoverDevicesRebuildsTheRows()
        {
            Assert.IsTrue(Rediscover());
            Assert.AreEqual(Devices.Length, Rows.Select(row => row.SubItems[2].Text).Distinct().Count());
        }

        [Test]
        public void OutdatedDeviceIsRedAfterTheVersionDownload()
        {
            int modules = Regex.Matches(File.ReadAllText("../../stubs/version.xml"), "<MODULE>").Count;
            Assert.AreEqual("Version file downloaded: " + modules, startLog.Trim());
            Assert.AreEqual(new[] { "IOBOARD False True", "RELAY8 False False" }, Field<List<Version>>(form, "version").Select(v => v.Name + " " + v.ForceDefault + " " + v.NewWeb).ToArray());
            // Colouring happens some time after the download, so the test waits for red instead of
            // reading the colour once.
            Assert.IsTrue(WaitFor(() => Row(OutdatedMac).BackColor == Color.Red));
            Assert.AreNotEqual(Color.Red, Row(UpToDateMac).BackColor);
        }

        // Focuses and selects the device's row, as a click does, and lets timer1 fill the log box.
        static void Select(string mac)
        {
            // Focusing before selecting mirrors a click, and the 500 ms pump gives timer1 time to
            // move the pending lines into the log box.
            Row(mac).Focused = true;
            Row(mac).Selected = true;
            WaitFor(() => false, 500);
        }

        [Test]
        public void SelectingAnOutdatedDeviceListsItsChangeLog()
        {
            Select(OutdatedMac);
            Assert.AreEqual(new[] { "2.0: DHCP lease renewal fixed", "1.8: Remote config added" }, LogBox.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            Select(UpToDateMac);
            Assert.AreEqual("", LogBox.Text);
        }

        [Test]
        public void ColumnClickSortsByThatColumn()
        {
            // OnColumnClick is protected, so it is invoked by reflection to raise ColumnClick as a
            // header click would. Column 7 is sorted first, then column 0, and each result must be
            // ordered by the current culture's comparer.
            MethodInfo onColumnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int column in new[] { 7, 0 })
            {
                onColumnClick.Invoke(List, new object[] { new ColumnClickEventArgs(column) });
                CollectionAssert.IsOrdered(Rows.Select(row => row.SubItems[column].Text).ToArray(), StringComparer.CurrentCulture);
            }
        }

        // Focuses the device's row, clicks Change IP, and lets fill() work on the open dialog
        // before it is closed with OK or Cancel.
        static void ChangeIP(string mac, Action<FormChangeIP> fill, bool ok)
        {
            Row(mac).Focused = true;
            // PerformClick on btnChangeIP does not return until the dialog closes. This timer
            // ticks inside the dialog's loop, stops itself so fill runs once, and closes the
            // dialog with its AcceptButton or CancelButton.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Tick += delegate
            {
                FormChangeIP dialog = Application.OpenForms.OfType<FormChangeIP>().FirstOrDefault();
                if (dialog == null)
                    return;
                timer.Stop();
                fill(dialog);
                (ok ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
            };
            timer.Start();
            Field<Button>(form, "btnChangeIP").PerformClick();
            timer.Dispose();
        }

        /// <summary>
        /// tbMask is private, so it is set by reflection; the other controls are public.
        /// </summary>
        static Action<FormChangeIP> Settings(string ip, string mask, string name, bool dhcp, bool remoteConfig)
        {
            return dialog =>
            {
                dialog.tbIP.Text = ip;
                Field<TextBox>(dialog, "tbMask").Text = mask;
                dialog.tbModuleName.Text = name;
                dialog.cbEnableDHCP.Checked = dhcp;
                dialog.cbRemoteControl.Checked = remoteConfig;
            };
        }

        [Test]
        public void ChangeIPGivesTheDeviceItsNewSettings()
        {
            string[] shown = null;
            ChangeIP(OutdatedMac, dialog =>
            {
                // Captures what Form1 put into the dialog before Settings overwrites it.
                shown = new[] { dialog.tbIP.Text, dialog.tbModuleName.Text, dialog.lblMac.Text, dialog.cbEnableDHCP.Checked + "", dialog.cbRemoteControl.Checked + "" };
                Settings("10.77.0.21", "255.255.255.0", "io-board-1b", false, true)(dialog);
            }, true);
            Assert.AreEqual(new[] { "10.77.0.11", "io-board-1", OutdatedMac, "True", "True" }, shown);
            Assert.IsTrue(Rediscover());
            string[] changed = Texts(Row(OutdatedMac));
            // Back to the settings of devices.txt, for the other tests.
            ChangeIP(OutdatedMac, Settings("10.77.0.11", "255.255.255.0", "io-board-1", true, true), true);
            Assert.IsTrue(Rediscover());
            // Checks IP and name, and for columns 6 and 7 that a cleared DHCP box shows "" and
            // remote config shows ON.
            Assert.AreEqual(new[] { "10.77.0.21", "io-board-1b", "", "ON" }, changed.Take(2).Concat(changed.Skip(6)).ToArray());
            Assert.AreEqual("10.77.0.11", Row(OutdatedMac).SubItems[0].Text);
        }

        [Test]
        public void ChangeIPSendsNothingOnCancelOrWithoutMask()
        {
            ChangeIP(OutdatedMac, Settings("10.77.0.21", "255.255.255.0", "cancelled", false, false), false);
            // An empty mask makes AddressBytes return zeros, so MASK stays 0 even though OK is
            // pressed.
            ChangeIP(OutdatedMac, Settings("10.77.0.21", "", "no-mask", false, false), true);
            Assert.IsTrue(Rediscover());
            Assert.AreEqual(new[] { "10.77.0.11", "io-board-1" }, Texts(Row(OutdatedMac)).Take(2).ToArray());
        }

        [Test]
        public void ShortOrUnparsableRepliesAddNoRow()
        {
            int rows = Rows.Length;
            // The first reply has five lines; the second has six but ends in "v1". The row count
            // must not change for either.
            form.AddDiscoveryEntry("10.77.0.99\nIOBOARD\nshort\n02:77:00:00:00:99\n1.0");
            form.AddDiscoveryEntry("10.77.0.99\nIOBOARD\nbad-sv\n02:77:00:00:00:99\n1.0\nv1");
            Assert.AreEqual(rows, Rows.Length);
        }

        [Test]
        public void ReplyAfterTheColouringIsColouredToo()
        {
            // Waiting for rowsColoured makes the reply arrive after the colouring pass, so only
            // the handling of late replies can turn it red.
            Assert.IsTrue(WaitFor(() => form.log.rowsColoured));
            form.AddDiscoveryEntry("10.77.0.98\nIOBOARD\nlate\n02:77:00:00:00:98\n1.0\n1.0");
            bool red = WaitFor(() => Row("02:77:00:00:00:98").BackColor == Color.Red);
            // The extra row is removed before the assertion, so a failure cannot leave a row that
            // breaks the other tests' row-count waits.
            List.Items.Remove(Row("02:77:00:00:00:98"));
            Assert.IsTrue(red);
        }
    }
}
