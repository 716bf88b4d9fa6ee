using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication19.Tests
{
    // Starts the program as a user does, through Program.Main, and runs a test's steps on its
    // window's thread; reaches the window's parts by their names.
    static class Ui
    {
        public static void Run(Action<MainForm> steps)
        {
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    timer.Stop();
                    form.BeginInvoke(new Action(() =>
                    {
                        try { steps(form); }
                        catch (Exception error) { failure = ExceptionDispatchInfo.Capture(error); }
                        if (!form.IsDisposed) form.Close();
                        Quit();
                    }));
                };
                timer.Start();
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "the window's loop did not end");
            if (failure != null) failure.Throw();
        }

        // Under Mono the quit that ends the loop is lost once its window is disposed (by File > Exit
        // or Close), and a loop left waiting takes the next window's events: post it to a new window.
        static void Quit()
        {
            Assembly forms = typeof(Form).Assembly;
            Type message = forms.GetType("System.Windows.Forms.Msg");
            MethodInfo post = forms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic,
                null, new[] { typeof(IntPtr), message, typeof(IntPtr), typeof(IntPtr) }, null);
            post.Invoke(null, new object[] { new Form().Handle, Enum.ToObject(message, 0x12), IntPtr.Zero, IntPtr.Zero });
        }

        public static T Get<T>(this object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Press(this MainForm form, string name)
        {
            object control = form.Get<object>(name);
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else
            {
                // A button clicks only when it can be seen: open its tab first, as a user does.
                for (Control parent = ((Button)control).Parent; parent != null; parent = parent.Parent)
                    if (parent is TabPage) ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
                ((Button)control).PerformClick();
            }
        }

        public static void Type(this MainForm form, string name, string text)
        {
            object control = form.Get<object>(name);
            if (control is ToolStripTextBox) ((ToolStripTextBox)control).Text = text;
            else ((Control)control).Text = text;
        }

        // Moves a track bar as a user's drag does, raising its Scroll event.
        public static void Scroll(TrackBar bar, int value)
        {
            bar.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { EventArgs.Empty });
        }

        // Answers the next modal dialog from a timer, as a user would: a colour or a file name
        // and OK, or Cancel for null.
        public static void Answer(object answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                object owner = dialog.Get<object>("owner");
                string ok = owner is ColorDialog ? "okButton" : "openSaveButton";
                if (answer is Color) ((ColorDialog)owner).Color = (Color)answer;
                if (answer is string) owner.Get<ComboBox>("fileNameComboBox").Text = (string)answer;
                owner.Get<Button>(answer == null ? "cancelButton" : ok).PerformClick();
            };
            timer.Start();
        }

        // Writes a raw volume of X+1 by Y+1 by Z+1 little-endian 16-bit values behind a header,
        // value i being i * step, and loads it with All > Update.
        public static string LoadVolume(this MainForm form, int x, int y, int z, int step = 1)
        {
            string name = TempName(".raw");
            using (BinaryWriter writer = new BinaryWriter(File.Create(name)))
            {
                writer.Write(new byte[10]);
                for (int i = 0; i < (x + 1) * (y + 1) * (z + 1); i++) writer.Write((ushort)(i * step));
            }
            form.Type("txtDimX", x.ToString());
            form.Type("txtDimY", y.ToString());
            form.Type("txtDimZ", z.ToString());
            form.Type("textBox2", name);
            form.Press("btnUpdate");
            return name;
        }

        // The contour filter that feeds an actor's mapper, through the filters between them.
        public static vtk.vtkContourFilter Contour(vtk.vtkActor actor)
        {
            vtk.vtkAlgorithm step = actor.Mapper;
            while (!(step is vtk.vtkContourFilter)) step = step.Input.Producer;
            return (vtk.vtkContourFilter)step;
        }

        // Writes a legacy .vtk file of 3 x 2 x 2 structured points, spacing 1 2 3, value i being 10 * i.
        public static string VtkFile(string format)
        {
            string name = TempName(".vtk");
            string header = "# vtk DataFile Version 3.0\nsmall\n" + format + "\nDATASET STRUCTURED_POINTS\nDIMENSIONS 3 2 2\n" +
                "SPACING 1 2 3\nORIGIN 0 0 0\nPOINT_DATA 12\nSCALARS values unsigned_short 1\nLOOKUP_TABLE default\n";
            using (BinaryWriter writer = new BinaryWriter(File.Create(name)))
            {
                writer.Write(System.Text.Encoding.ASCII.GetBytes(header));
                for (int i = 0; i < 12; i++)
                {
                    if (format == "ASCII") writer.Write(System.Text.Encoding.ASCII.GetBytes(10 * i + " "));
                    else writer.Write(new[] { (byte)0, (byte)(10 * i) });
                }
            }
            return name;
        }

        public static string TempName(string extension)
        {
            return Path.Combine(Path.GetTempPath(), "wa19-" + Guid.NewGuid().ToString("N") + extension);
        }

        // What the console (the stand-in's output window) shows while the action runs.
        public static string Console(Action action)
        {
            TextWriter error = System.Console.Error;
            StringWriter captured = new StringWriter();
            System.Console.SetError(captured);
            try { action(); }
            finally { System.Console.SetError(error); }
            return captured.ToString();
        }
    }
}
