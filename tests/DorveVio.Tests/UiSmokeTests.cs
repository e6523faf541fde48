using System.Windows.Forms;
using Xunit;

namespace DorveVio.Tests
{
    public class UiSmokeTests
    {
        [Fact]
        public void MessageBoxesAreAnswered()
        {
            using (var ui = new Ui())
            {
                ui.Answer = "No";
                Assert.Equal(DialogResult.No, MessageBox.Show("Reboot?", "Notice", MessageBoxButtons.YesNo));
                Assert.Contains("Reboot?", ui.Messages[0]);
            }
        }
    }
}
