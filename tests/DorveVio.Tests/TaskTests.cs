/*
 * Drives the main window's task page against Device objects at loopback addresses. Open writes a
 * scan range, installs a fresh TCManagerApi and waits for the scan. Run ticks the tasks, confirms
 * frmTaskList through Accept's timer, and pumps until every grid row holds a final status. Each
 * test then checks the grid and reads device state back through Raw.Get. The Ui must exist before
 * Open, because Ui pumps the loop and records the message box text that Open waits for.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CyvoVel;
using CyvoVel.Tests;
using Xunit;

namespace DorveVio.Tests
{
    /// <summary>
    /// The task page of the main window, on devices found by a scan.
    /// </summary>
    public class TaskTests
    {
        /// <summary>
        /// Opens the main window as Program.Main does and scans the range, until "Scan done".
        /// </summary>
        internal static JYfrmMain Open(Ui ui, string range)
        {
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "\\app.data", range);
            // Assigns a new TCManagerApi to the static property on every call, so this form does
            // not get the instance an earlier test set there.
            FrmMainViewModel.TCManagerApi = new TCManagerApi();
            var form = new JYfrmMain();
            form.Show();
            form.ScanThinClients();
            // "Scan done" is seen only as message box text that Ui recorded. If it does not appear
            // within 30 s, the assertion fails.
            Assert.True(ui.PumpUntil(() => ui.Messages.Any(m => m.Contains("Scan done")), 30000));
            return form;
        }

        /// <summary>
        /// On the first T shown: fill it, press its OK button, and close it if it stays open.
        /// </summary>
        internal static Timer Accept<T>(Action<T> fill) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it fires only while the loop runs,
            // inside RunTasks' modal dialog or inside PumpUntil.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    // Stopped before fill and the click, so a later tick cannot handle the same
                    // dialog a second time.
                    timer.Stop();
                    fill(dialog);
                    (dialog.AcceptButton ?? (IButtonControl)dialog.Controls.Find("btnOk", true)[0]).PerformClick();
                    // If pressing OK left no result, for example because the input was rejected,
                    // setting Cancel closes the modal dialog so the test does not hang.
                    if (dialog.DialogResult == DialogResult.None)
                    {
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            // Returned so the caller can dispose it, which stops the timer if the dialog never
            // appeared.
            return timer;
        }

        /// <summary>
        /// Column 9 holds each row's task status. Convert.ToString turns a null cell into "" before
        /// the trim.
        /// </summary>
        internal static string[] Results(JYfrmMain form)
        {
            return form.dgvTaskDisplay.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[9].Value).Trim()).ToArray();
        }

        /// <summary>
        /// Ticks every device and the tasks, runs them, presses OK in frmTaskList and waits for every
        /// result; returns the lines frmTaskList listed.
        /// </summary>
        internal static List<string> Run(Ui ui, JYfrmMain form, int milliseconds, params CheckBox[] tasks)
        {
            var lines = new List<string>();
            // Checking this box selects every scanned device for the run.
            form.frmMainTaskMgrChkAll.Checked = true;
            foreach (CheckBox task in tasks)
            {
                task.Checked = true;
            }
            // RunTasks shows frmTaskList modally, so Accept's timer handles it while RunTasks is
            // still running. The text of subitem 1 of each list item is collected before OK is
            // pressed. The timer is disposed once RunTasks returns.
            using (Accept<frmTaskList>(f => lines.AddRange(((ListView)f.Controls.Find("FrmTaskListlistView1", true)[0])
                .Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text))))
            {
                form.RunTasks();
            }
            // An empty grid passes at once, because All is true for no rows.
            Assert.True(ui.PumpUntil(() => Results(form).All(r => r == "Success" || r == "Failure" || r == "Error"), milliseconds));
            return lines;
        }

        [Fact]
        public void ABatchOfTwoTasksReachesBothDevices()
        {
            using (var ui = new Ui())
            using (new Device("127.0.0.60"))
            using (new Device("127.0.0.61"))
            {
                JYfrmMain form = Open(ui, "127.0.0.60/127.0.0.61");
                try
                {
                    form.frmMainCbResolutionList.SelectedItem = "1024x768";
                    form.frmMainTaskMgrTbVNCPassword.Text = "vnc-pw";

                    List<string> lines = Run(ui, form, 20000, form.frmMainTaskMgrChkResolution, form.frmMainTaskMgrChkVNC);

                    // The VNC password is listed masked as "***", not as its text.
                    Assert.Equal(new[] { "Resolution 1024x768", "VNC On Password ***" }, lines);
                    Assert.Equal(new[] { "Success", "Success" }, Results(form));
                    foreach (string ip in new[] { "127.0.0.60", "127.0.0.61" })
                    {
                        // Checks each device's own stored state, not just the grid's status.
                        Assert.Equal("1024x768", Raw.Get(ip, "resolution")["mode"].ToString());
                        Assert.True((bool)Raw.Get(ip, "vnc")["on"]);
                        Assert.Equal("vnc-pw", Raw.Get(ip, "vnc")["password"].ToString());
                    }
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void WithoutATaskOrADeviceNothingRuns()
        {
            using (var ui = new Ui())
            {
                // No Open here, so no scan runs and the grid has no devices.
                FrmMainViewModel.TCManagerApi = new TCManagerApi();
                var form = new JYfrmMain();
                form.Show();
                bool listed = false;
                using (Accept<frmTaskList>(f => listed = true))
                {
                    // The first RunTasks has no task ticked; the second has a task but no device.
                    // Each is expected to show one message box and never reach frmTaskList.
                    form.RunTasks();
                    form.frmMainTaskMgrChkPassword.Checked = true;
                    form.RunTasks();
                    ui.Pump(300);
                }
                form.Close();

                Assert.False(listed);
                // Exactly two message boxes, in order: the missing task, then the missing thin
                // client.
                Assert.Equal(2, ui.Messages.Count);
                Assert.Contains("one task", ui.Messages[0]);
                Assert.Contains("one thin client", ui.Messages[1]);
            }
        }

        [Fact]
        public void AnUnreachableDeviceShowsFailure()
        {
            using (var ui = new Ui())
            {
                JYfrmMain form;
                // The device is disposed right after the scan, so the later run cannot reach it
                // and the row ends in Failure.
                using (new Device("127.0.0.62"))
                {
                    form = Open(ui, "127.0.0.62/127.0.0.62");
                }
                try
                {
                    form.frmMainTbPassword.Text = "pw";
                    Run(ui, form, 20000, form.frmMainTaskMgrChkPassword);
                    Assert.Equal(new[] { "Failure" }, Results(form));
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void HostNamesAndDesktopBindingAreNumberedInTheOrderOfTheDevices()
        {
            using (var ui = new Ui())
            using (new Device("127.0.0.63"))
            using (new Device("127.0.0.64"))
            {
                JYfrmMain form = Open(ui, "127.0.0.63/127.0.0.64");
                try
                {
                    // The numeric postfix counts up per device in grid order, keeping its two
                    // digits: "08" gives room-08, then room-09. The user name postfix "1" gives
                    // stu1, then stu2.
                    form.frmMainTaskMgrTbHostNamePR.Text = "room-";
                    form.frmMainTaskMgrTbHostNamePostfix.Text = "08";
                    form.frmMainTaskMgrTbServerAddress.Text = "srv";
                    form.frmMainTaskMgrTbUserNamePR.Text = "stu";
                    form.frmMainTaskMgrTbUserNamePostfix.Text = "1";
                    form.frmMainTaskMgrTbBindingPassword.Text = "pw";

                    Run(ui, form, 20000, form.frmMainTaskMgrChkHostName, form.frmMainTaskMgrChkDesktopBinding);

                    Assert.Equal(new[] { "Success", "Success" }, Results(form));
                    // Addresses are read from column 4 in grid order, because that order decides
                    // which device got which number. Column 3 shows the host name that was set.
                    string[] ips = form.dgvTaskDisplay.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value.ToString()).ToArray();
                    Assert.Equal("room-08", Raw.Get(ips[0], "hostname")["name"].ToString());
                    Assert.Equal("room-09", Raw.Get(ips[1], "hostname")["name"].ToString());
                    Assert.Equal(new[] { "room-08", "room-09" }, form.dgvTaskDisplay.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
                    // The binding parameter joins server, user name and password with semicolons.
                    Assert.Equal("srv;stu1;pw", Raw.Get(ips[0], "desktopBinding")["param"].ToString());
                    Assert.Equal("srv;stu2;pw", Raw.Get(ips[1], "desktopBinding")["param"].ToString());
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void FirmwareUpgradeRunsAndFinishesWithThePackageVersion()
        {
            string folder = Path.Combine(Path.GetTempPath(), "upgrade-" + Path.GetRandomFileName());
            // jycommon processes running before the test are recorded, so the cleanup kills only
            // those started during the test.
            List<int> running = Process.GetProcessesByName("jycommon").Select(p => p.Id).ToList();
            using (var ui = new Ui())
            using (new Device("127.0.0.65"))
            {
                JYfrmMain form = Open(ui, "127.0.0.65/127.0.0.65");
                try
                {
                    var shown = new List<string>();
                    // Records every change to the status column, to check the full sequence and
                    // not only the final value.
                    form.dgvTaskDisplay.CellValueChanged += (s, e) =>
                    {
                        if (e.ColumnIndex == 9)
                        {
                            shown.Add(Convert.ToString(form.dgvTaskDisplay.Rows[e.RowIndex].Cells[9].Value));
                        }
                    };
                    // The package's path goes into the upgrade box. Column 6 is later expected to
                    // show the version string passed to UpdatePackage.Write.
                    form.frmMainTaskMgrTbUpgrade.Text = UpdatePackage.Write(folder, "20261213093000");

                    Run(ui, form, 60000, form.frmMainTaskMgrChkUpgrade);

                    Assert.Equal(new[] { "Waiting", "Running", "Success" }, shown);
                    Assert.Equal("20261213093000", form.dgvTaskDisplay.Rows[0].Cells[6].Value);
                }
                finally
                {
                    form.Close();
                    // Kills only the jycommon processes that were not in the list taken before the
                    // test.
                    foreach (Process p in Process.GetProcessesByName("jycommon").Where(p => !running.Contains(p.Id)))
                    {
                        p.Kill();
                    }
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
