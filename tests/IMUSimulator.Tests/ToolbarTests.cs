using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IMUsimulator.Tests
{
    public class ToolbarTests
    {
        [Fact]
        public void MenuClicksReachTheirCaseAndToolsShowByKey()
        {
            MainForm main = new MainForm();
            main.Show();
            try
            {
                ToolStripItem run = Ui.Items(main).First(i => i.Name == "Run");
                Assert.False(run.Available);

                Ui.Click(main, "Graph");
                Assert.True(Ui.Until(() => main.ActiveMdiChild is RealGraphFrom));
                // Every instance of a key follows its shared Visible: Run and Stop show, the resets stay hidden.
                Assert.All(Ui.Items(main).Where(i => i.Name == "Run" || i.Name == "Stop"), i => Assert.True(i.Available));
                Assert.All(Ui.Items(main).Where(i => i.Name == "a_Reset" || i.Name == "p_Reset"), i => Assert.False(i.Available, i.Name));

                Ui.Click(main, "AllClose");
                Assert.True(Ui.Until(() => main.MdiChildren.Length == 0));
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void ChartTogglesBuildAndDropChartRows()
        {
            MainForm main = new MainForm();
            main.Show();
            try
            {
                Ui.Click(main, "Graph");
                RealGraphFrom graph = (RealGraphFrom)main.MdiChildren.Single();
                TableLayoutPanel charts = Ui.Field<TableLayoutPanel>(graph, "panelChart");
                // The window checks its three toggles in code, which must build the three rows.
                Assert.Equal(3, charts.Controls.Count);

                Ui.Click(graph, "Acceleration");
                Assert.Equal(2, charts.Controls.Count);
                Ui.Click(graph, "AngleVelocity");
                Ui.Click(graph, "PosAngle");
                // The last chart can't be switched off: its toggle is checked again.
                Assert.Single(charts.Controls.Cast<Control>());
                Ui.Click(graph, "Acceleration");
                Assert.Equal(2, charts.Controls.Count);
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
