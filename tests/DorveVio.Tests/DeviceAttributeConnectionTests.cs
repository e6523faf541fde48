using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CyvoVel;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DorveVio.Tests
{
    public class DeviceAttributeConnectionTests : DeviceAttributeTests
    {
        /// <summary>
        /// The order must match types, because Add and the column assertions pair both arrays by
        /// index.
        /// </summary>
        private static readonly string[] buttons = { "frmDAbtnAddTemplate", "frmDABtnAddRdpConnect", "frmDABtnAddVMwareConnect",
            "frmDABtnAddoVirtConnection", "frmDABtnAddCitrixReceiverConnection", "frmDABtnAddRDSConnection", "frmDABtnAddSPICEConnection" };
        private static readonly string[] types = { "deskpool", "rdp", "vmwareView", "ovirt", "citrixReceiver", "rds", "spice" };

        public DeviceAttributeConnectionTests() : base("127.0.0.42", d =>
        {
            foreach (string type in types)
            {
                // Turning on all seven licenses makes every add button visible, which the first
                // test asserts.
                d["readOnly"]["connectType"]["license"][type] = "on";
            }
        })
        { }

        private JArray Connections()
        {
            return FrmMainViewModel.TCManagerApi.ManagerGetConnections(tc);
        }

        /// <summary>
        /// Searches the control tree depth first for the first CheckBox whose name contains part,
        /// and returns null if none matches.
        /// </summary>
        private static CheckBox Check(Control dialog, string part)
        {
            return dialog.Controls.OfType<CheckBox>().FirstOrDefault(c => c.Name.Contains(part))
                ?? dialog.Controls.Cast<Control>().Select(c => Check(c, part)).FirstOrDefault(c => c != null);
        }

        /// <summary>Adds one entry through the i-th add button and waits until the list shows count rows.</summary>
        private void Add(int i, string name, bool autoConnect, int count)
        {
            // The server address becomes "host" plus i. count is the total number of rows expected
            // once this add completes.
            WithDialog(() => Click(buttons[i]), d =>
            {
                Check(d, "AutoConn").Checked = autoConnect;
                Ok(d, name, "host" + i);
            });
            Assert.True(ui.PumpUntil(() => List.Rows.Count == count && Status == "Connection added."));
        }

        [Fact]
        public void EachAddButtonSendsItsEntryAndTheListShowsIt()
        {
            Assert.All(buttons, b => Assert.True(Get<Button>(form, b).Visible));
            for (int i = 0; i < buttons.Length; i++)
            {
                // i > 4 asks for auto-connect on entries 5 and 6. The grid and the device end with
                // it set only on entry 6, so a later auto-connect entry clears the earlier one.
                Add(i, "C " + i, i > 4, i + 1);
            }

            Assert.Equal(types, List.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
            Assert.Equal("C 3", List.Rows[3].Cells[1].Value);
            Assert.Equal("host3", List.Rows[3].Cells[3].Value);
            Assert.Equal(new[] { "off", "off", "off", "off", "off", "off", "on" }, List.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value));
            JArray read = Connections();
            Assert.Equal(types, read.Select(j => j["type"].ToString()));
            // The device stores names in hex form, so the expected name is encoded before the
            // comparison.
            Assert.Equal(ConnectionEntity.StringToHex("C 6"), read.Single(j => j["autoConnect"].ToString() == "true")["name"].ToString());
        }

        /// <summary>Puts entries straight on the device, then shows them with Refresh.</summary>
        private void Entries(int count)
        {
            for (int i = 0; i < count; i++)
            {
                var c = new ConnectionEntity();
                c.ResetConnectInfo();
                c.ID = "-1";
                c.Type = types[i];
                c.Name = "E " + i;
                c.ServerAddress = "old" + i;
                c.RememberMe = "on";
                // The password contains a plus sign, and the edit test checks that it survives the
                // trip to the device and back.
                c.Password = "p+w" + i;
                // The entry goes straight onto the device list, bypassing the form, and the
                // Refresh click below loads it into the grid.
                tc.AddConnection(c.GetConnection());
            }
            Click("frmDAbtnRefreshList");
            Assert.True(ui.PumpUntil(() => List.Rows.Count == count && Status == "Connection list refreshed."));
        }

        [Fact]
        public void EditCellsOpenTheEntryAndSendTheChangedList()
        {
            Entries(types.Length);
            // a refresh in flight does not hold the list while it waits for this thread, so Edit can take it
            Click("frmDAbtnRefreshList");
            Thread.Sleep(200);
            // The form object is the lock. If the pending refresh held it, TryEnter would give up
            // after 3 s and free would be false.
            bool free = Monitor.TryEnter(form, 3000);
            if (free)
            {
                Monitor.Exit(form);
            }
            // Pumping lets the pending refresh finish before the edits start.
            ui.Pump(300);
            Assert.True(free);
            for (int i = 0; i < types.Length; i++)
            {
                WithDialog(() => Cell(i, "ColumnEdit"), d =>
                {
                    Assert.Equal("E " + i, Box(d, "ConnectName").Text);
                    Assert.Equal("old" + i, Box(d, "Site", "ServerAddr").Text);
                    Assert.Equal("p+w" + i, Box(d, "Password").Text);
                    // (i + 1) % 7 names the next entry and wraps from entry 6 to "E 0". Every
                    // first attempt therefore hits the duplicate check and leaves the dialog open.
                    Ok(d, "E " + (i + 1) % types.Length, "new" + i);
                    Assert.True(d.Visible);
                    Assert.Contains("already exists", ui.Messages.Last());
                    Ok(d, "E " + i, "new" + i);
                });
                Assert.True(ui.PumpUntil(() => (string)List.Rows[i].Cells[3].Value == "new" + i && Status == "The connection settings have been saved."));
            }

            var read = Connections().Select(j => new ConnectionEntity(j)).ToList();
            // Names and passwords read back unchanged, and only the server addresses took the new
            // values.
            Assert.Equal(types.Select((t, i) => ConnectionEntity.StringToHex("E " + i)), read.Select(c => c.Name));
            Assert.Equal(types.Select((t, i) => "new" + i), read.Select(c => c.ServerAddress));
            Assert.Equal(types.Select((t, i) => "p+w" + i), read.Select(c => c.Password));
        }

        [Fact]
        public void AnEditRefusedForALaterEntrysNameChangesNoEntry()
        {
            Entries(types.Length);
            Add(1, "Last", false, types.Length + 1);
            // Snapshots the name, address and auto-connect flag of every entry in the form's list,
            // to be compared after each refused edit.
            Func<string> entries = () => string.Join("|", Factory.ConnectionEntityList.Select(c => c.Name + " " + c.ServerAddress + " " + c.AutoConnect));
            string before = entries();
            for (int i = 0; i < types.Length; i++)
            {
                WithDialog(() => Cell(i, "ColumnEdit"), d =>
                {
                    Check(d, "AutoConn").Checked = true;
                    // "Last" belongs to the entry added after the seven, so every edit collides.
                    // Neither the new address nor the ticked auto-connect may be applied.
                    Ok(d, "Last", "new" + i);
                    Assert.Contains("already exists", ui.Messages.Last());
                    d.Close();
                });
                Assert.Equal(before, entries());
            }
        }

        [Fact]
        public void DeleteAfterYesAndTemplatesSaveAndLoadTheList()
        {
            Entries(2);
            // ui.Answer sets the reply given to the confirmation, and a "No" must leave both
            // entries on the device.
            ui.Answer = "No";
            Cell(0, "ColumnDelete");
            ui.Pump(500);
            Assert.Equal(2, Connections().Count);
            ui.Answer = "Yes";
            Cell(0, "ColumnDelete");
            Assert.True(ui.PumpUntil(() => List.Rows.Count == 1 && Status == "Connection deleted."));
            Assert.Equal(ConnectionEntity.StringToHex("E 1"), Connections().Single()["name"].ToString());

            // Any old file is deleted first. The device list is then emptied with
            // ManagerSetConnections before loading, so the import alone must restore the entry.
            string file = Path.Combine(Path.GetTempPath(), "tc-42.data");
            File.Delete(file);
            WithDialog(() => Click("frmDAbtnSaveTemplate"), d => ChooseFile(d, file));
            Assert.Equal("Exporting the connections to " + file, Status);
            Assert.True(FrmMainViewModel.TCManagerApi.ManagerSetConnections(tc, new JArray()));
            WithDialog(() => Click("frmDAbtnLoadTemplate"), d => ChooseFile(d, file));
            Assert.True(ui.PumpUntil(() => Status == "Connection template imported."));
            Assert.Equal("E 1", List.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            Assert.Equal(ConnectionEntity.StringToHex("E 1"), Connections().Single()["name"].ToString());
            // a file that holds no list ends the import as failed
            File.WriteAllText(file, "{}");
            WithDialog(() => Click("frmDAbtnLoadTemplate"), d => ChooseFile(d, file));
            Assert.True(ui.PumpUntil(() => Status == "Operation failed."));
            Assert.Single(Connections());
            File.Delete(file);
        }

        [Fact]
        public void AddDialogsRefuseEmptyFieldsAndDuplicateNames()
        {
            Add(1, "Taken", false, 1);
            for (int i = 0; i < buttons.Length; i++)
            {
                WithDialog(() => Click(buttons[i]), d =>
                {
                    // Each triple holds a name, a server address and text the refusal must
                    // contain. The three cases are an empty name, an empty address and a name
                    // already taken.
                    foreach (string[] input in new[] { new[] { "", "h", "connection name" }, new[] { "n", "", "server address" }, new[] { "Taken", "h", "already exists" } })
                    {
                        int before = ui.Messages.Count;
                        Ok(d, input[0], input[1]);
                        Assert.True(d.Visible);
                        Assert.Contains(input[2], ui.Messages.Skip(before).Single());
                    }
                    d.Close();
                });
            }
            // None of the refused inputs reached the device, so only "Taken" remains.
            Assert.Single(Connections());
        }
    }
}
