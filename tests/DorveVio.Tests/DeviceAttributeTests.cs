using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyvoVel;
using CyvoVel.Tests;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DorveVio.Tests
{
    /// <summary>
    /// A stand-in device found by the main window's scan, and its properties dialog opened on it
    /// as the Properties cell does.
    /// </summary>
    public abstract class DeviceAttributeTests : IDisposable
    {
        protected readonly Device device;
        protected readonly Ui ui = new Ui();
        protected readonly JYfrmMain main;
        protected readonly ThinClient tc;
        protected frmDeviceAttribute form;

        /// <param name="change">changes the device's defaults.json for this device only</param>
        protected DeviceAttributeTests(string ip, Action<JObject> change = null)
        {
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "\\app.data", ip + "/" + ip);
            string defaults = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "defaults.json");
            string kept = File.ReadAllText(defaults);
            if (change != null)
            {
                JObject changed = JObject.Parse(kept);
                change(changed);
                File.WriteAllText(defaults, changed.ToString());
            }
            try
            {
                device = new Device(ip);
            }
            finally
            {
                File.WriteAllText(defaults, kept);
            }
            try
            {
                FrmMainViewModel.TCManagerApi = new TCManagerApi();
                main = new JYfrmMain();
                main.Show();
                main.ScanThinClients();
                Assert.True(ui.PumpUntil(() => ui.Messages.Any(m => m.Contains("Scan done"))));
                tc = (ThinClient)main.dgvThinClients.Rows[0].Tag;
                Open();
            }
            catch
            {
                device.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Opens the dialog and waits for its pages and its connection list. The dialog queries the
        /// device from several threads at once, and a query that meets another in flight is refused
        /// by the busy check and only logged, so an opening that misses a value is tried again.
        /// </summary>
        protected void Open()
        {
            for (int attempt = 1; ; attempt++)
            {
                var before = Factory.ConnectionEntityList;
                form = new frmDeviceAttribute(tc);
                form.Tag = tc;
                form.Show();
                bool filled = ui.PumpUntil(() => Get<TextBox>(form, "tbMonitorPowerSave").Text != "" && Get<TextBox>(form, "tbIPAdress").Text != ""
                    && Factory.ConnectionEntityList != before, 10000);
                if (filled || attempt == 3)
                {
                    Assert.True(filled);
                    break;
                }
                form.Close();
            }
            ui.Pump(100);
        }

        protected static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Selects the tab pages holding the control, as a user opens them to reach it.</summary>
        protected T Reveal<T>(string name) where T : Control
        {
            T control = Get<T>(form, name);
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
            }
            return control;
        }

        protected void Click(string button)
        {
            Reveal<Button>(button).PerformClick();
        }

        /// <summary>Clicks the Edit or Delete cell of a row, as the grid reports it.</summary>
        protected void Cell(int row, string column)
        {
            DataGridViewColumn c = Get<DataGridViewColumn>(form, column);
            typeof(frmDeviceAttribute).GetMethod("dgvConnectInfo_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { List, new DataGridViewCellEventArgs(c.Index, row) });
        }

        protected string Status
        {
            get { return Get<Label>(form, "frmDALbStatus").Text; }
        }

        protected DataGridView List
        {
            get { return Get<DataGridView>(form, "frmDAdgvConnectInfo"); }
        }

        /// <summary>Runs open (a handler that shows a dialog with ShowDialog) and drives the dialog once it shows.</summary>
        protected void WithDialog(Action open, Action<Form> drive)
        {
            Exception error = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != form && f != main
                        && !(f is frmWait) && f.GetType().Name != "MessageBoxForm");
                    if (dialog != null)
                    {
                        timer.Stop();
                        try
                        {
                            drive(dialog);
                        }
                        catch (Exception e)
                        {
                            error = e;
                            dialog.Close();
                        }
                    }
                };
                timer.Start();
                open();
            }
            if (error != null)
            {
                throw new Exception("dialog", error);
            }
        }

        /// <summary>The first text box of the dialog whose name contains one of the parts.</summary>
        protected static TextBox Box(Control dialog, params string[] parts)
        {
            foreach (Control c in dialog.Controls)
            {
                if (c is TextBox && parts.Any(p => c.Name.IndexOf(p, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    return (TextBox)c;
                }
                TextBox inner = Box(c, parts);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        /// <summary>Types the name and the server address (and the SPICE port) and presses OK.</summary>
        protected static void Ok(Form dialog, string name, string address)
        {
            Box(dialog, "ConnectName").Text = name;
            Box(dialog, "Site", "ServerAddr").Text = address;
            TextBox port = Box(dialog, "tbPort");
            if (port != null && port.Text == "")
            {
                port.Text = "5900";
            }
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>Types the path into a file dialog and presses Save or Open.</summary>
        protected static void ChooseFile(Form dialog, string path)
        {
            dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        public virtual void Dispose()
        {
            form.Close();
            main.Close();
            ui.Dispose();
            device.Dispose();
            // the NFS server (jycommon) that screenshots and updates start from this process
            foreach (Process p in Process.GetProcesses().Where(x => x.ProcessName.StartsWith("jycommon")))
            {
                if (File.ReadAllText("/proc/" + p.Id + "/stat").Split(')')[1].Split(' ')[2] == Process.GetCurrentProcess().Id.ToString())
                {
                    p.Kill();
                }
            }
        }
    }
}
