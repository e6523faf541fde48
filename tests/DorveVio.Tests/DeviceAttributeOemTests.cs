using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyvoVel;
using Xunit;

namespace DorveVio.Tests
{
    /// <summary>
    /// A device licensed for every type but SPICE, whose RDS patch is "off" and which reports no OS,
    /// and the OEM switches as App.config would set them.
    /// </summary>
    public class DeviceAttributeOemTests : DeviceAttributeTests
    {
        public DeviceAttributeOemTests() : base("127.0.0.45", d =>
        {
            d["readOnly"]["connectType"]["patch"]["rds"] = "off";
            foreach (string type in new[] { "deskpool", "rdp", "vmwareView", "ovirt", "citrixReceiver", "rds" })
            {
                d["readOnly"]["connectType"]["license"][type] = "on";
            }
            d["info"]["osInfo"] = "";
        })
        { }

        /// <summary>Sets a switch on the OEM switch instance of a form (the value App.config would give).</summary>
        private static void Switch(Form owner, string key, string value)
        {
            // Reads the form's private oemSwitch object and writes the field behind its
            // auto-property named key.
            object oem = owner.GetType().GetField("oemSwitch", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            oem.GetType().GetField("<" + key + ">k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(oem, value);
        }

        private void Show(string key)
        {
            Switch(form, key, "on");
            // OEMVersionInit rereads the switches, so it must run after Switch for the change to
            // show.
            form.OEMVersionInit();
            Click("frmDAbtnRefreshList");
            Assert.True(ui.PumpUntil(() => List.Rows.Count == 2 && Status == "Connection list refreshed."));
        }

        [Fact]
        public void AddButtonsFollowTheFlagsAndAbsentRowsAreHidden()
        {
            Reveal<Button>("frmDABtnAddRDSConnection");
            // The RDS type is licensed, but its patch is "off", so its button is hidden like the
            // unlicensed last one.
            Assert.Equal(new[] { true, true, true, true, true, false, false },
                new[] { "frmDAbtnAddTemplate", "frmDABtnAddRdpConnect", "frmDABtnAddVMwareConnect", "frmDABtnAddoVirtConnection",
                    "frmDABtnAddCitrixReceiverConnection", "frmDABtnAddRDSConnection", "frmDABtnAddSPICEConnection" }.Select(b => Get<Button>(form, b).Visible));
            Label os = Reveal<Label>("lbOsInfo");
            Assert.False(os.Visible || Get<Label>(form, "frmDAlbOperationSystem").Visible);
            Assert.False(Get<Label>(form, "lbSpiceVersion").Visible || Get<Label>(form, "frmDAlbSPICE").Visible);
            // With the OS row hidden, the RDP version label takes its vertical position.
            Assert.Equal(os.Top, Get<Label>(form, "lbRdpVersion").Top);
            Assert.Equal("2.0.0", Get<Label>(form, "lbRdpVersion").Text);
        }

        [Fact]
        public void OemSwitchesShowTheirButtonsTypesAndDialogs()
        {
            foreach (string type in new[] { "deskpool", "ovirt" })
            {
                var c = new ConnectionEntity();
                c.ResetConnectInfo();
                c.Type = type;
                c.Name = type;
                tc.AddConnection(c.GetConnection());
            }
            // Under the first switch, the template button and the deskpool row take that switch's
            // text, while ovirt keeps its plain name.
            Show("Telnevio");
            Button template = Reveal<Button>("frmDAbtnAddTemplate");
            Assert.Equal(Environment.NewLine + "Telnevio VDI", template.Text);
            Assert.Equal(new Size(96, 45), template.Image.Size);
            Assert.Equal(new[] { "TelnevioVdi", "ovirt" }, List.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
            WithDialog(() => Cell(0, "ColumnEdit"), d =>
            {
                Assert.IsType<frmAddDeskpoolTemplate>(d);
                d.Close();
            });

            // A new form is opened so that the second switch starts from a fresh form rather than
            // from the first switch's changes.
            form.Close();
            Open();
            Show("Dravalix");
            Button ovirt = Reveal<Button>("frmDABtnAddoVirtConnection");
            Assert.Equal(Environment.NewLine + "DRAVALIX", ovirt.Text);
            Assert.Equal(new Size(107, 40), ovirt.Image.Size);
            Assert.Equal(new[] { "deskpool", "DRAVALIX" }, List.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
            foreach (bool edit in new[] { true, false })
            {
                // The same dialog type opens both from editing row 1 and from the add button, and
                // OEMVersionInit(edit) then picks the edit or the add title.
                WithDialog(() => { if (edit) Cell(1, "ColumnEdit"); else ovirt.PerformClick(); }, d =>
                {
                    Switch(d, "Unis", "on");
                    Assert.IsType<frmAddoVirtConnection>(d).OEMVersionInit(edit);
                    Assert.Equal(edit ? "Edit Virtual Desktop Connection" : "Add Virtual Desktop Connection", d.Text);
                    d.Close();
                });
            }
        }
    }
}
