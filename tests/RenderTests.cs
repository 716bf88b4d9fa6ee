/*
 * Drives the render buttons and checks what each puts into its panel. Ray casting goes into ren1
 * in the left panel, surfaces into ren3 in the right panel, and splatting or marching cubes into
 * ren2 in the middle panel. Each test first loads a small volume with LoadVolume, then presses
 * toolbar buttons and inspects renderers, actors, filters and pixels reached by name. Rendered
 * pixels are read from a panel's Picture. The clear, save and background-colour menu items are
 * checked against the same renderers and panels.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using vtk;
using Xunit;

namespace WindowsApplication19.Tests
{
    public class RenderTests
    {
        static vtkRenderer Renderer(MainForm form, string name) { return form.Get<vtkRenderer>(name); }

        /// <summary>
        /// The bottom-right pixel is taken to show only background, so it stands for the renderer's
        /// background colour.
        /// </summary>
        static Color Corner(MainForm form, string panel)
        {
            Bitmap picture = form.Get<vtkFormsWindowControl>(panel).GetRenderWindow().Picture;
            return picture.GetPixel(picture.Width - 1, picture.Height - 1);
        }

        [Fact]
        public void RayCastPutsTheVolumeWithTheTypedPointsIntoTheLeftPanel()
        {
            Ui.Run(form =>
            {
                form.LoadVolume(8, 6, 4);
                form.Get<CheckBox>("chkSpecOpacity").Checked = true;
                form.Type("txtRayColorPoint1", "64");
                form.Type("txtRayPoinOpacity1", "0.3");
                // 51 out of 255 is 0.2, so the colour point is expected as 1, 0, 0.2.
                form.Get<Button>("btnRayTransColor1").BackColor = Color.FromArgb(255, 0, 51);
                // The high-quality box selects the fixed-point ray cast mapper that is checked
                // below.
                form.Get<CheckBox>("chkRayCastHQ").Checked = true;
                form.Press("toolStripButton1");
                vtkVolume volume = Renderer(form, "ren1").Props.OfType<vtkVolume>().Single();
                Assert.IsType<vtkFixedPointVolumeRayCastMapper>(volume.Mapper);
                // Point 1's value of 64 becomes the key in both the opacity function and the
                // colour function.
                Assert.Equal(0.3, volume.Property.ScalarOpacity.Points[64]);
                Assert.Equal(new[] { 1, 0, 0.2 }, volume.Property.Color.Points[64]);
                // Besides the volume, ren1 holds an actor with a poly data mapper.
                Assert.Contains(Renderer(form, "ren1").Props, prop => prop is vtkActor && prop.Mapper is vtkPolyDataMapper);
                // An untouched background is white, the same default that Reset restores.
                Assert.Equal(Color.FromArgb(255, 255, 255), Corner(form, "vtkFormsWindowControl1"));
                // Distributed opacities beside empty points: only the rows that have a point are added.
                form.Press("button6");
                form.Press("toolStripButton1");
                // This checks the volume taken before the second render, so that render is
                // expected to reuse the same volume object.
                Assert.Equal(new double[] { 20, 64 }, volume.Property.ScalarOpacity.Points.Keys);
            });
        }

        [Fact]
        public void SurfacePutsSkinAndBoneWithTheirColoursIntoTheRightPanel()
        {
            Ui.Run(form =>
            {
                form.LoadVolume(8, 6, 4);
                // The colour fields are set directly instead of through the colour dialogs, and
                // they are read at render time.
                form.dblSurface1Color = new[] { 1, 0.5, 0 };
                form.dblSurface2Color = new[] { 0.0, 0, 1 };
                form.Type("txtSurface1opacity", "0.7");
                form.Type("txtSurfaceStart", "50");
                form.Press("toolStripButton2");
                vtkLODActor skin = form.Get<vtkLODActor>("skin"), bone = form.Get<vtkLODActor>("bone");
                // The skin contour holds 128, while the bone contour has no value until its end
                // box is filled.
                Assert.Equal(new[] { 128.0 }, Ui.Contour(skin).Values);
                Assert.Empty(Ui.Contour(bone).Values);
                Assert.Contains(skin, Renderer(form, "ren3").Props);
                Assert.Contains(bone, Renderer(form, "ren3").Props);
                Assert.Equal(new[] { 1, 0.5, 0 }, skin.GetProperty().DiffuseColor);
                Assert.Equal(new[] { 0.0, 0, 1 }, bone.GetProperty().DiffuseColor);
                Assert.Equal(0.7, skin.GetProperty().Opacity);
                // ren3 must be among the right panel's renderers for the surfaces to show there.
                Assert.Contains(Renderer(form, "ren3"), form.Get<vtkFormsWindowControl>("vtkFormsWindowControl2").GetRenderWindow().Renderers);
                form.Type("txtSurface2End", "200");
                form.Press("toolStripButton2");
                // Typing into the second surface's end box gives the bone contour that single
                // value.
                Assert.Equal(new[] { 200.0 }, Ui.Contour(bone).Values);
            });
        }

        [Fact]
        public void SplatRendersIntoTheMiddlePanelAndReportsABadOpacity()
        {
            Ui.Run(form =>
            {
                form.LoadVolume(8, 6, 4);
                form.Type("txtSurfaceStart", "50");
                form.Press("toolStripButton3");
                Assert.Equal("", form.Get<ToolStripStatusLabel>("lblStatus").Text);
                // With the boxes left at their defaults, the splat surface is contoured at 0.01
                // and drawn at opacity 0.4.
                Assert.Equal(new[] { .01 }, form.Get<vtkContourFilter>("popSurface").Values);
                Assert.Equal(0.4, form.Get<vtkActor>("popActor").GetProperty().Opacity);
                Assert.Contains(Renderer(form, "ren2"), form.Get<vtkFormsWindowControl>("vtkFormsWindowControl3").GetRenderWindow().Renderers);
                form.Type("txtSplatopacity", "");
                form.Press("toolStripButton3");
                // An opacity that does not parse is caught and reported in the status label
                // instead of being thrown.
                Assert.Equal("There was a problem trying to create splat render.", form.Get<ToolStripStatusLabel>("lblStatus").Text);
            });
        }

        [Fact]
        public void SimpleMarchingCubeAndGenericSplatRenderIntoTheMiddlePanel()
        {
            Ui.Run(form =>
            {
                form.LoadVolume(8, 6, 4);
                vtkRenderWindow middle = form.Get<vtkFormsWindowControl>("vtkFormsWindowControl3").GetRenderWindow();
                form.Press("button7");
                Assert.Contains(Renderer(form, "ren2"), middle.Renderers);
                // The simple marching cube render leaves a single prop in ren2.
                Assert.Single(Renderer(form, "ren2").Props);
                // A legacy file is loaded first so that the generic splat reads its 3 x 2 x 2
                // points.
                form.Type("textBox2", Ui.VtkFile("ASCII"));
                form.Press("btnUpdate");
                form.Press("button8");
                // The middle panel shows only ren2; ren3 stays with the right panel.
                Assert.DoesNotContain(Renderer(form, "ren3"), middle.Renderers);
                Assert.Contains(form.Get<vtkActor>("popActor"), Renderer(form, "ren2").Props);
                // The splatter's input is the loaded structured points, not the raw volume loaded
                // earlier.
                Assert.Equal(new[] { 3, 2, 2 }, ((vtkImageData)form.Get<vtkGaussianSplatter>("popSplatter").Input).Dimensions);
            });
        }

        [Fact]
        public void EachClearEmptiesItsRenderer()
        {
            Ui.Run(form =>
            {
                form.LoadVolume(8, 6, 4);
                // All three renders run first so that each renderer starts with props.
                foreach (string render in new[] { "toolStripButton1", "toolStripButton3", "toolStripButton2" }) form.Press(render);
                foreach (string[] clear in new[] { new[] { "clearRayCastToolStripMenuItem", "ren1", "vtkFormsWindowControl1" },
                    new[] { "clearSplattingToolStripMenuItem", "ren2", "vtkFormsWindowControl3" }, new[] { "clearSurfaceToolStripMenuItem", "ren3", "vtkFormsWindowControl2" } })
                {
                    Assert.NotEmpty(Renderer(form, clear[1]).Props);
                    form.Press(clear[0]);
                    Assert.Empty(Renderer(form, clear[1]).Props);
                    vtkFormsWindowControl panel = form.Get<vtkFormsWindowControl>(clear[2]);
                    // DoEvents lets the panel repaint after the clear before its picture is read.
                    Application.DoEvents();
                    // The panel shows its background alone: no prop's line is left at its top.
                    for (int x = 2; x < 100; x++) Assert.Equal(Corner(form, clear[2]), panel.GetRenderWindow().Picture.GetPixel(x, 8));
                }
            });
        }

        [Fact]
        public void SaveWritesThePanelsPictureAsJpegOrAsPngWhenChecked()
        {
            string jpeg = Ui.TempName(".jpg"), png = Ui.TempName(".png");
            Ui.Run(form =>
            {
                form.LoadVolume(8, 6, 4);
                form.Press("toolStripButton1");
                // Each answer is armed before its save press, because the save dialog is modal.
                Ui.Answer(jpeg);
                form.Press("saveRayCastToolStripMenuItem");
                // The PNG item unchecks the JPEG item, so the second save writes a PNG.
                form.Press("pNGToolStripMenuItem");
                Assert.False(form.Get<ToolStripMenuItem>("jPEGToolStripMenuItem").Checked);
                Ui.Answer(png);
                form.Press("saveRayCastToolStripMenuItem");
                Size size = form.Get<vtkFormsWindowControl>("vtkFormsWindowControl1").ClientSize;
                // Both pictures match the panel's client size, and the using blocks dispose the
                // images so the files are released.
                using (Image saved = Image.FromFile(jpeg))
                {
                    Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);
                    Assert.Equal(size, saved.Size);
                }
                using (Bitmap saved = new Bitmap(png))
                {
                    Assert.Equal(ImageFormat.Png, saved.RawFormat);
                    // The PNG keeps the white background pixel exactly; for the JPEG, which is
                    // lossy, only the format and size are compared.
                    Assert.Equal(Color.FromArgb(255, 255, 255), saved.GetPixel(size.Width - 1, size.Height - 1));
                }
            });
        }

        [Fact]
        public void BackgroundColorChangesTheNextRender()
        {
            Ui.Run(form =>
            {
                form.LoadVolume(8, 6, 4);
                // Blue is armed before the menu opens the colour dialog, and the new background
                // takes effect on the next render.
                Ui.Answer(Color.FromArgb(0, 0, 255));
                form.Press("backgroundColorToolStripMenuItem");
                form.Press("toolStripButton1");
                Assert.Equal(new[] { 0.0, 0, 1 }, Renderer(form, "ren1").Background);
                Assert.Equal(Color.FromArgb(0, 0, 255), Corner(form, "vtkFormsWindowControl1"));
                // Cancel keeps the background, whatever colour ray point 1 has.
                form.Press("button3");
                // A null answer presses Cancel, just after button3 has made ray point 1 red.
                Ui.Answer(null);
                form.Press("backgroundColorToolStripMenuItem");
                form.Press("toolStripButton1");
                Assert.Equal(new[] { 0.0, 0, 1 }, Renderer(form, "ren1").Background);
            });
        }
    }
}
