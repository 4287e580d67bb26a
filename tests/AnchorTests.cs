/*
 * Tests the anchor activity: a timer answers its modal naming dialog, and the typed name must
 * become Hint and the only program-code entry; Run must raise Checked, then clear it and return
 * null.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using KondoRobot.Rcb4.Dialogs;
using Xunit;

namespace Anchor
{
    public class AnchorTests
    {
        private Anchor anchor = new Anchor();

        [Fact]
        public void NamingKeepsTheTypedName()
        {
            string name = "Loop";
            // Ticks arrive through the message loop that ShowDialog pumps. The timer never stops,
            // so it answers both dialogs.
            new Timer { Enabled = true }.Tick += (sender, e) =>
            {
                ((AnchorDialog)Application.OpenForms[0]).AnchorName = name;
                Application.OpenForms[0].AcceptButton.PerformClick();
            };
            anchor.ShowDialog();
            Assert.Equal(name, anchor.Hint);
            Assert.Equal(name, Assert.Single(anchor.ProgramCode));
            name = "";
            anchor.ShowDialog();
            Assert.Equal(name, anchor.Hint);
            Assert.Empty(anchor.ProgramCode);
        }

        [Fact]
        public async Task RunLightsTheActivity()
        {
            Task<object> run = Task.Run<object>(anchor.Run);
            // Checked must be seen set within 1000 ms while Run is still going.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => anchor.Checked, 1000));
            Assert.Null(await run);
            Assert.False(anchor.Checked);
        }
    }
}
