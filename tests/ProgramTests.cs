using System;
using System.Windows.Forms;
using Xunit;
using SX863xSX864xEVK;

namespace Tests
{
    public class ProgramTests
    {
        static Mainform Start(string bridge)
        {
            Kit.PlugIn(bridge);
            Mainform form = new Mainform(true);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ConnectsAtStartAndDisconnects()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                ToolStripButton connect = Kit.Get<ToolStripButton>(form, "tsBtnOpenDevice");
                Assert.Equal("Disconnect", connect.Text);
                Assert.True(Kit.Get<SX863xControl>(form, "sx863xControl").Visible);
                Kit.Click(form, "tsBtnOpenDevice_Click");
                Assert.Equal("Connect", connect.Text);
            }
        }
    }
}
