/*
 * Checks that each way of loading a volume reaches the form's pipeline: a raw file read with the
 * dimension boxes, a numbered series of slice files, and legacy .vtk files in both encodings.
 * Every test runs inside Ui.Run on the window's thread. It fills boxes with Type, presses controls
 * with Press and reads the form's fields with Get. Loads go through btnUpdate, and the status
 * label stays empty on success, so most tests check it. A test that needs a dialog answered calls
 * Ui.Answer before the press that opens it.
 */
using System.IO;
using System.Windows.Forms;
using vtk;
using Xunit;

namespace WindowsApplication19.Tests
{
    public class LoadTests
    {
        /// <summary>
        /// The status label is empty after a good load and carries the message shown when reading
        /// fails.
        /// </summary>
        static string Status(MainForm form) { return form.Get<ToolStripStatusLabel>("lblStatus").Text; }

        [Fact]
        public void RawVolumeLoadsScaledByScaleAndSampledByQuality()
        {
            Ui.Run(form =>
            {
                form.Type("txtScale", "2");
                form.Type("txtSampleQuality", "2");
                // With dimensions 8, 6 and 4 the file holds 9 x 7 x 5 = 315 values, value i being
                // i, so the checks below can name voxels by their index.
                form.LoadVolume(8, 6, 4);
                Assert.Equal("", Status(form));
                vtkImageData scaled = form.Get<vtkImageShiftScale>("shifter").GetOutput();
                Assert.Equal(new[] { 9, 7, 5 }, scaled.Dimensions);
                // Voxel 10 holds 10, which scale 2 doubles to 20; voxel 200 would be 400, so it is
                // expected to clamp at 255.
                Assert.Equal(20, scaled.Scalars[10]);
                Assert.Equal(255, scaled.Scalars[200]);
                vtkImageData sampled = form.Get<vtkExtractVOI>("extract").GetOutput();
                // Quality 2 keeps every second sample along each axis: 9 gives 0, 2, 4, 6, 8 (five
                // samples), 7 gives four and 5 gives three, and the spacing becomes 2.
                Assert.Equal(new[] { 5, 4, 3 }, sampled.Dimensions);
                Assert.Equal(new double[] { 2, 2, 2 }, sampled.Spacing);
                // Sampled voxel (1,1,1), at index 26, is source voxel (2,2,2), at index 146; the
                // test expects the unscaled 146 rather than 292 or 255.
                Assert.Equal(2 + 9 * (2 + 7 * 2), sampled.Scalars[1 + 5 * (1 + 4 * 1)]);
            });
        }

        [Fact]
        public void SeriesOfSlicesLoadsInTheByteOrderChosen()
        {
            // An empty extension leaves the bare prefix, so the slices are prefix.1 to prefix.3,
            // which matches the range 1 to 3 typed below.
            string prefix = Ui.TempName("");
            for (int slice = 1; slice <= 3; slice++)
            {
                // Each slice is a 4-byte header plus 63 two-byte values, and only the second byte
                // of each pair is set. A value therefore reads as 10 * slice only when that byte
                // is taken as the low one (big-endian), and as 256 times that otherwise.
                byte[] bytes = new byte[4 + 2 * 9 * 7];
                for (int i = 0; i < 9 * 7; i++) bytes[5 + 2 * i] = (byte)(10 * slice);
                File.WriteAllBytes(prefix + "." + slice, bytes);
            }
            Ui.Run(form =>
            {
                form.Get<CheckBox>("chkSeriesImage").Checked = true;
                foreach (string[] box in new[] { new[] { "txtSeriesDim1", "9" }, new[] { "txtSeriesDim2", "7" }, new[] { "txtImageStartRange", "1" },
                    new[] { "txtImageEndRange", "3" }, new[] { "txtDataSpacing1", "1" }, new[] { "txtDataSpacing2", "1" }, new[] { "txtDataSpacing3", "2" }, new[] { "txtScale", "1" } })
                    form.Type(box[0], box[1]);
                // Index 1 must be the byte order that takes the second byte as the low one, or the
                // values checked below will not match.
                form.Get<ComboBox>("cboEndian").SelectedIndex = 1;
                form.Type("textBox2", prefix);
                form.Type("txtSampleQuality", "2");
                Assert.DoesNotContain("ERROR", Ui.Console(() => form.Press("btnUpdate")));
                Assert.Equal("", Status(form));
                // Three slices sampled at quality 2 keep slices 1 and 3, hence a depth of 2.
                Assert.Equal(new[] { 5, 4, 2 }, form.Get<vtkExtractVOI>("extract").GetOutput().Dimensions);
                form.Press("toolStripButton2");
                // Once a series is loaded, the surface render takes its contour from the series
                // reader.
                Assert.Same(form.Get<vtkVolume16Reader>("v16").GetOutput(), Ui.Contour(form.Get<vtkLODActor>("bone")).Input);
                vtkImageData scaled = form.Get<vtkImageShiftScale>("shifter").GetOutput();
                Assert.Equal(new[] { 9, 7, 3 }, scaled.Dimensions);
                Assert.Equal(new double[] { 1, 1, 2 }, scaled.Spacing);
                // Indices 0, 63 and 126 are the first voxel of each 9 x 7 slice, and scale 1
                // leaves their values unchanged.
                Assert.Equal(new double[] { 10, 20, 30 }, new[] { scaled.Scalars[0], scaled.Scalars[63], scaled.Scalars[126] });
            });
        }

        [Theory]
        [InlineData("ASCII")]
        [InlineData("BINARY")]
        public void LegacyVtkFileLoads(string format)
        {
            string name = Ui.VtkFile(format);
            Ui.Run(form =>
            {
                form.Type("txtScale", "1");
                form.Type("textBox2", name);
                form.Press("btnUpdate");
                Assert.Equal("", Status(form));
                vtkImageData scaled = form.Get<vtkImageShiftScale>("shifter").GetOutput();
                Assert.Equal(new[] { 3, 2, 2 }, scaled.Dimensions);
                // The file's spacing of 1, 2, 3 passes through unchanged, and voxel 11 holds 10 *
                // 11 = 110 in either encoding.
                Assert.Equal(new double[] { 1, 2, 3 }, scaled.Spacing);
                Assert.Equal(110, scaled.Scalars[11]);
                form.Press("toolStripButton2");
                // A .vtk file name switches the surface source to the structured points reader.
                Assert.Same(form.Get<vtkStructuredPointsReader>("readerVTK").GetOutput(), Ui.Contour(form.Get<vtkLODActor>("bone")).Input);
            });
        }

        [Fact]
        public void EmptyDimensionShowsTheReadingError()
        {
            Ui.Run(form =>
            {
                // An empty dimension box makes the load fail, and the failure is reported in the
                // status label.
                form.Type("txtDimY", "");
                form.Press("btnUpdate");
                Assert.Equal("There was an error reading your file. Please try again.", Status(form));
            });
        }

        [Fact]
        public void MissingFilePrintsAnErrorAndDoesNotThrow()
        {
            Ui.Run(form =>
            {
                form.Type("textBox2", Ui.TempName(".raw"));
                string console = Ui.Console(() => form.Press("btnUpdate"));
                Assert.Contains("ERROR: In vtkImageReader", console);
                // The reader reports the missing file on the error stream rather than by an
                // exception, so the status stays empty and the scaled output has no scalars.
                Assert.Equal("", Status(form));
                Assert.Empty(form.Get<vtkImageShiftScale>("shifter").GetOutput().Scalars);
            });
        }

        [Fact]
        public void ViewErrorPanelShowsTheReadersDebugLine()
        {
            Ui.Run(form =>
            {
                string name = form.LoadVolume(8, 6, 4);
                form.Press("viewErrorPanelToolStripMenuItem");
                form.Press("toolStripButton1");
                // The debug line appears on the load made after the error panel is turned on; 9 x
                // 7 x 5 are the typed dimensions plus one.
                string console = Ui.Console(() => form.Press("btnUpdate"));
                Assert.Contains("Debug: In vtkImageReader: reading " + name + ", dimensions 9 x 7 x 5", console);
            });
        }

        [Fact]
        public void OpenPutsTheChosenPathIntoTheFileBox()
        {
            string name = Ui.TempName(".raw");
            File.WriteAllBytes(name, new byte[2]);
            Ui.Run(form =>
            {
                // Answer is armed before the press because the modal dialog blocks Press until it
                // closes; the timer answers from inside the dialog's loop.
                Ui.Answer(name);
                form.Press("openToolStripMenuItem");
                Assert.Equal(name, form.Get<TextBox>("textBox2").Text);
            });
        }

        [Fact]
        public void QualityTrackBarFillsItsBoxAndTheSampleRate()
        {
            Ui.Run(form =>
            {
                Ui.Scroll(form.Get<TrackBar>("trkSampleQuality"), 7);
                Assert.Equal("7", form.Get<TextBox>("txtSampleQuality").Text);
                // Scrolling to 7 sets both the box text and the field used as the sample rate.
                Assert.Equal(7, form.Get<int>("intSampleQuality"));
            });
        }
    }
}
