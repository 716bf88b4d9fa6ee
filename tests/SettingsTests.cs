/*
 * Checks the settings controls without rendering: Reset, the colour and grey presets, the colour
 * buttons and their dialogs, the Distribute buttons, and the boxes, radio buttons and track bars
 * that set the form's fields. Each test changes controls or fields by name, then reads back the
 * fields and control states that the renders use later. Colour buttons are answered through
 * Ui.Answer before they are pressed, because their dialog is modal.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication19.Tests
{
    public class SettingsTests
    {
        static string[] Texts(MainForm form, string prefix)
        {
            // Reads the ten boxes prefix1 to prefix10 in row order.
            return Enumerable.Range(1, 10).Select(i => form.Get<TextBox>(prefix + i).Text).ToArray();
        }

        [Fact]
        public void ResetRestoresTheDefaults()
        {
            Ui.Run(form =>
            {
                // Each field is moved off its default so that Reset has something to restore.
                form.dblScale = 3;
                form.intDimX = 7;
                form.dblSplatRadius = 2;
                form.intPopSampleDim = 40;
                form.bDebugOn = true;
                form.RenderBg = new[] { 0.0, 0, 0 };
                form.dblSurface1Color = new[] { 1.0, 0, 0 };
                form.Press("resetToolStripMenuItem");
                Assert.Equal(128, form.dblScale);
                Assert.Equal(511, form.intDimX);
                Assert.Equal(0.0005, form.dblSplatRadius);
                Assert.Equal(10, form.intPopSampleDim);
                Assert.False(form.bDebugOn);
                Assert.Equal(new[] { 1.0, 1, 1 }, form.RenderBg);
                Assert.Equal(new[] { .5, .5, .5 }, form.dblSurface1Color);
            });
        }

        [Fact]
        public void ColorAndGreyPresetsSetTheTenButtons()
        {
            Ui.Run(form =>
            {
                // button3 sets the colour preset, red first and gray last; button4 sets the grey
                // preset, black first and white last.
                form.Press("button3");
                Assert.Equal(Color.Red, form.Get<Button>("btnRayTransColor1").BackColor);
                Assert.Equal(Color.Gray, form.Get<Button>("btnRayTransColor10").BackColor);
                form.Press("button4");
                Assert.Equal(Color.FromArgb(255, 0, 0, 0), form.Get<Button>("btnRayTransColor1").BackColor);
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), form.Get<Button>("btnRayTransColor10").BackColor);
            });
        }

        [Fact]
        public void ColourButtonsTakeTheColourChosenAndKeepTheirsOnCancel()
        {
            Ui.Run(form =>
            {
                // 51, 102 and 255 divided by 255 give 0.2, 0.4 and 1, the doubles expected in the
                // colour fields.
                Color chosen = Color.FromArgb(255, 51, 102, 255);
                foreach (string button in new[] { "btnRayTransColor7", "btnSplatColor", "btnSurface1Color", "btnSurface2Color" })
                {
                    Ui.Answer(chosen);
                    form.Press(button);
                    // ARGB values are compared because Color equality also compares names, so a
                    // named colour never equals one built from its ARGB values.
                    Assert.Equal(chosen.ToArgb(), form.Get<Button>(button).BackColor.ToArgb());
                }
                Assert.Equal(new[] { 0.2, 0.4, 1 }, form.dblSplat1Color);
                Assert.Equal(new[] { 0.2, 0.4, 1 }, form.dblSurface1Color);
                Assert.Equal(new[] { 0.2, 0.4, 1 }, form.dblSurface2Color);
                Color before = form.Get<Button>("btnRayTransColor2").BackColor;
                Ui.Answer(null);
                // A null answer presses Cancel, which leaves the button's colour as it was.
                form.Press("btnRayTransColor2");
                Assert.Equal(before, form.Get<Button>("btnRayTransColor2").BackColor);
                Ui.Answer(null);
                form.Press("btnSurface1Color");
                // Cancel also leaves the surface colour field at the earlier choice.
                Assert.Equal(new[] { 0.2, 0.4, 1 }, form.dblSurface1Color);
            });
        }

        [Fact]
        public void DistributeFillsThePointsFromTheXDimensionAndTheOpacities()
        {
            Ui.Run(form =>
            {
                form.Press("button5");
                // With the default X dimension of 511, the points are expected to step by 51: 0,
                // 51, and so on up to 459.
                Assert.Equal(Enumerable.Range(0, 10).Select(i => (51 * i).ToString()), Texts(form, "txtRayColorPoint"));
                form.Press("button6");
                // The opacities step by a tenth, from 0.0 to 0.9.
                Assert.Equal(Enumerable.Range(0, 10).Select(i => "0." + i), Texts(form, "txtRayPoinOpacity"));
                form.LoadVolume(39, 1, 1);
                form.Press("button5");
                int[] points = Texts(form, "txtRayColorPoint").Select(int.Parse).ToArray();
                // For an X dimension of 39, the points must start at 0, stay below 40 and never
                // fall; on failure the message lists them.
                Assert.True(points[0] == 0 && points[9] < 40 && points.Zip(points.Skip(1), (a, b) => a <= b).All(rises => rises), string.Join(" ", points));
            });
        }

        [Fact]
        public void OpacityToggleEnablesTheTenOpacityBoxes()
        {
            Ui.Run(form =>
            {
                CheckBox toggle = form.Get<CheckBox>("chkSpecOpacity");
                toggle.Checked = true;
                // The opacity boxes can be used only while specific opacities are turned on.
                Assert.All(Enumerable.Range(1, 10), i => Assert.True(form.Get<TextBox>("txtRayPoinOpacity" + i).Enabled));
                toggle.Checked = false;
                Assert.All(Enumerable.Range(1, 10), i => Assert.False(form.Get<TextBox>("txtRayPoinOpacity" + i).Enabled));
            });
        }

        [Fact]
        public void EachRadioPairAndTheTwoSurfaceInputsExcludeEachOther()
        {
            Ui.Run(form =>
            {
                foreach (string[] pair in new[] { new[] { "radioCompositeRayEnable", "radioMIPRayEnable" }, new[] { "radioLinearInterp", "radioNearestInterp" } })
                {
                    form.Get<RadioButton>(pair[0]).Checked = true;
                    // Checking the second button must uncheck the first, and the reverse is
                    // checked next.
                    form.Get<RadioButton>(pair[1]).Checked = true;
                    Assert.False(form.Get<RadioButton>(pair[0]).Checked);
                    form.Get<RadioButton>(pair[0]).Checked = true;
                    Assert.False(form.Get<RadioButton>(pair[1]).Checked);
                }
                // The quality box and the extract-surface box act as a pair: checking one clears
                // the other.
                form.Get<CheckBox>("chkQualityRender").Checked = true;
                Assert.False(form.Get<CheckBox>("chkUseExtractSurface").Checked);
                form.Get<CheckBox>("chkUseExtractSurface").Checked = true;
                Assert.False(form.Get<CheckBox>("chkQualityRender").Checked);
            });
        }

        [Fact]
        public void SplatTrackBarsAndRadiusBoxSetTheValuesTheRendersRead()
        {
            Ui.Run(form =>
            {
                Ui.Scroll(form.Get<TrackBar>("trkPointSize"), 250);
                // The point-size bar works in hundredths, so 250 gives a radius of 2.5, which also
                // shows in its box.
                Assert.Equal(2.5, form.dblSplatRadius);
                Assert.Equal("2.5", form.Get<TextBox>("txtPointSize").Text);
                Ui.Scroll(form.Get<TrackBar>("trkPopSampleDim"), 30);
                Assert.Equal(30, form.intPopSampleDim);
                Assert.Equal("30", form.Get<TextBox>("txtPopSampleRate").Text);
                form.Type("txtPointSize", "0.25");
                Assert.Equal(0.25, form.dblSplatRadius);
                form.Type("txtPointSize", "wide");
                // Text that does not parse leaves the radius at its last good value.
                Assert.Equal(0.25, form.dblSplatRadius);
            });
        }

        [Fact]
        public void SeriesBoxShowsAndHidesTheSeriesFields()
        {
            Ui.Run(form =>
            {
                form.Get<CheckBox>("chkSeriesImage").Checked = true;
                // panel1 holds the series fields and is shown only while the series box is
                // checked.
                Assert.True(form.Get<Panel>("panel1").Visible);
                form.Get<CheckBox>("chkSeriesImage").Checked = false;
                Assert.False(form.Get<Panel>("panel1").Visible);
            });
        }
    }
}
