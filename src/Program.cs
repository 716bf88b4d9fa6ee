using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication19
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm form = new MainForm();
            form.Shown += StackToolStrips;
            Application.Run(form);
        }

        // Mono keeps a ToolStripContainer's top panel one row high and its tool strips where
        // the designer put them: give each row its place and the panel their height. It also
        // sizes a tool strip's text box to its text, so an empty one can't be clicked: give each
        // the designer's width, 50, as its least.
        static void StackToolStrips(object sender, EventArgs e)
        {
            Application.DoEvents();
            foreach (Control control in ((Form)sender).Controls)
            {
                ToolStripContainer container = control as ToolStripContainer;
                if (container == null) continue;
                int height = 0;
                foreach (ToolStripPanelRow row in container.TopToolStripPanel.Rows)
                {
                    foreach (Control strip in row.Controls)
                    {
                        strip.Top = row.Bounds.Top;
                        foreach (ToolStripItem item in ((ToolStrip)strip).Items)
                            if (item is ToolStripTextBox) ((ToolStripTextBox)item).TextBox.MinimumSize = new Size(50, 0);
                    }
                    height = row.Bounds.Bottom;
                }
                container.TopToolStripPanel.AutoSize = false;
                container.TopToolStripPanel.Height = height;
            }
        }
    }
}
