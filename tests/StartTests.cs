/*
 * Starts the program through its entry point and checks the main window's first state and its
 * exit. One test expects a visible window with its two menus, both tool strips inside the top
 * panel, images on the toolbar items, four tabs and the three render panels. The other clicks File
 * > Exit and expects the form to be disposed and no forms to be left open.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using vtk;
using Xunit;

namespace WindowsApplication19.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithMenusToolStripsImagesTabsAndPanels()
        {
            Ui.Run(form =>
            {
                Assert.True(form.Visible);
                Assert.Equal(new[] { "&File", "Settings" }, form.menuStrip1.Items.Cast<ToolStripItem>().Select(i => i.Text));
                ToolStripContainer container = form.Get<ToolStripContainer>("toolStripContainer1");
                foreach (string strip in new[] { "toolStrip1", "ToolStripIso" })
                    Assert.True(container.TopToolStripPanel.ClientRectangle.Contains(form.Get<ToolStrip>(strip).Bounds), strip + " is out of sight");
                foreach (string item in new[] { "toolStripButton1", "toolStripButton2", "toolStripButton3", "toolStripButton4", "toolStripDropDownButton1" })
                    Assert.NotNull(form.Get<ToolStripItem>(item).Image);
                Assert.Equal(4, form.Get<TabControl>("tabControl1").TabCount);
                foreach (string panel in new[] { "vtkFormsWindowControl1", "vtkFormsWindowControl2", "vtkFormsWindowControl3" })
                    Assert.True(form.Get<vtkFormsWindowControl>(panel).Visible);
            });
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            Ui.Run(form =>
            {
                // Ui.Run skips closing a form that is already disposed, so after Exit it only ends
                // the loop.
                form.exitToolStripMenuItem.PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Empty(Application.OpenForms);
            });
        }
    }
}
