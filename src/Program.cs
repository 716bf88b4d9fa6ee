using System;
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
        // the designer put them: give each row its place and the panel their height.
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
                    foreach (Control strip in row.Controls) strip.Top = row.Bounds.Top;
                    height = row.Bounds.Bottom;
                }
                container.TopToolStripPanel.AutoSize = false;
                container.TopToolStripPanel.Height = height;
            }
        }
    }
}
