/*
 * Drives Form1 through keys and menu items and checks that check marks, window title, reported
 * macro lines and macro getters agree after each step. The last test feeds one form's reported
 * lines to a fresh form's MyMacros.evaluate and expects the same status and drawing. So every
 * change a key or menu makes in that run must be reported as a macro line.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MyNote001.Tests
{
    public class MenuTests
    {
        static bool Checked(Form1 form, string item)
        {
            return Ui.Field<ToolStripMenuItem>(form, item).Checked;
        }

        [Fact]
        public void ColourAlphaAndPenSizeFromKeysAndMenus()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                List<string> watched = Ui.Watch(form);
                Ui.Key(form, Keys.R);
                // R gives opaque red.
                Assert.Equal(new[] { 255, 255, 0, 0 }, form.macrosGetColor());
                Ui.Key(form, Keys.D3);
                Ui.Click(form, "cYANToolStripMenuItem");
                // After D3 the alpha is 127, and the later colour menu keeps it, changing only the
                // RGB part; the pen colour preview shows the same alpha.
                Assert.Equal(new[] { 127, 0, 255, 255 }, form.macrosGetColor());
                Assert.Equal(127, ((Bitmap)Ui.Field<PictureBox>(form, "pictureBoxPenColor").Image).GetPixel(1, 1).A);
                Ui.Key(form, Keys.D7);
                Assert.Equal(4, form.macrosGetPenSize());
                Ui.Click(form, "pen32ToolStripMenuItem");
                Ui.Key(form, Keys.Z);
                // Z after choosing 32 leaves 31, one step down.
                Assert.Equal(31, form.macrosGetPenSize());
                // Each change is reported once, in order, with the full new value; D3 reports the
                // whole colour with its new alpha.
                Assert.Equal(new[] { "color,255,255,0,0", "color,127,255,0,0", "color,127,0,255,255",
                    "pensize,4", "pensize,32", "pensize,31" }, watched);
                Assert.Contains("PenSize31", form.Text);
                form.Close();
            });
        }

        [Fact]
        public void TargetLayerChecksFollowTheLayerThroughASwap()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                List<string> watched = Ui.Watch(form);
                Ui.Click(form, "layer3ToolStripMenuItem");
                Assert.Equal("3", form.macrosGetTargetLayer());
                Assert.Equal(new[] { "targetlayer,3" }, watched);
                Assert.True(Checked(form, "layer3ToolStripMenuItem"));
                Assert.False(Checked(form, "layer1ToolStripMenuItem"));
                Assert.Contains("Layer3", form.Text);

                // Swapping layers 1 and 3 while 3 is targeted moves the target to 1, so the target
                // stays with the layer's content, and the check marks move with it.
                Ui.Click(form, "swap1and3ToolStripMenuItem");
                Assert.Equal("1", form.macrosGetTargetLayer());
                Assert.True(Checked(form, "layer1ToolStripMenuItem"));
                Assert.False(Checked(form, "layer3ToolStripMenuItem"));
                form.Close();
            });
        }

        [Fact]
        public void DotDrawModeForOneLayerAndForAll()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                List<string> watched = Ui.Watch(form);
                Ui.Click(form, "dDML2SimpleMixToolStripMenuItem");
                Assert.Equal(Layer.DotDrawMode.SIMPLEMIX, Ui.Field<Layer>(form, "layer2").getDotDrawMode());
                Assert.Equal(Layer.DotDrawMode.OVERWRITE, Ui.Field<Layer>(form, "layer1").getDotDrawMode());
                Assert.True(Checked(form, "dDML2SimpleMixToolStripMenuItem"));
                // The per-layer item changes only layer2, and layer1 keeps its OVERWRITE check.
                // Neither all-layer item is checked while the layers differ.
                Assert.True(Checked(form, "dDML1OverWriteToolStripMenuItem"));
                Assert.False(Checked(form, "dDMOverWriteToolStripMenuItem"));
                Assert.False(Checked(form, "dDMSimpleMixToolStripMenuItem"));

                Ui.Key(form, Keys.A);
                Assert.Equal("sm", form.macrosGetDotDrawMode());
                Assert.True(Checked(form, "dDMSimpleMixToolStripMenuItem"));
                Assert.True(Checked(form, "dDML4SimpleMixToolStripMenuItem"));
                // Only key A produces a line; the per-layer menu click before it reports nothing.
                Assert.Equal(new[] { "ddm,sm" }, watched);
                form.Close();
            });
        }

        [Fact]
        public void TilesCoverTheChosenLayerOnlyEllipsesDrawAndFormWakuTakesALargePage()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                form.macrosSetSize(150, 120);
                Ui.Click(form, "tilesLayer2ToolStripMenuItem");
                Layer layer1 = Ui.Field<Layer>(form, "layer1");
                Layer layer2 = Ui.Field<Layer>(form, "layer2");
                for (int x = 0; x < 150; x++)
                    for (int y = 0; y < 120; y++)
                    {
                        // Every dot of the 150x120 page is opaque on layer2 and empty on layer1,
                        // and the composed corner (149,119) is opaque too.
                        Assert.Equal(255, layer2.GetDotAlpha(x, y));
                        Assert.Equal(0, layer1.GetDotAlpha(x, y));
                    }
                Assert.Equal(255, form.getLasterBitmap().GetPixel(149, 119).A);

                form.Close();

                form = Ui.NewForm1();
                form.macrosSetSize(150, 120);
                Ui.Click(form, "randomEllipsesToolStripMenuItem");
                bool drawn = false;
                for (int x = 0; x < 150; x++)
                    for (int y = 0; y < 120; y++)
                        drawn |= form.getLasterBitmap().GetPixel(x, y).A != 0;
                Assert.True(drawn);

                form.macrosSetSize(2000, 1500);
                Ui.Click(form, "fWAcceptToolStripMenuItem");
                // After the page grows to 2000x1500, accepting the frame gives the form a
                // background image the size of the form itself.
                Assert.Equal(form.Size, form.BackgroundImage.Size);
                form.Close();
            });
        }

        [Fact]
        public void WatchLogReplayedByTheMacrosRestoresStateAndDrawing()
        {
            List<string> watched = null;
            string status = null;
            int[] dot = null;
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                watched = Ui.Watch(form);
                Ui.Key(form, Keys.G);
                Ui.Key(form, Keys.D2);
                Ui.Key(form, Keys.D8);
                Ui.Key(form, Keys.L);
                Ui.Key(form, Keys.F3);
                Ui.Click(form, "layer2ToolStripMenuItem");
                Ui.Click(form, "dDMSMHighToolStripMenuItem");
                form.macrosMouseDown(10, 10);
                form.macrosMouseUp(60, 30);
                // The results are copied to outer locals so the second form can be compared with
                // them.
                status = Ui.Field<MyMacros>(form, "mymacros").nowStatus();
                dot = Ui.Argb(Ui.Field<Layer>(form, "layer2"), 35, 20);
                // The keys and menu choices before the stroke leave alpha 191 at (35,20) on
                // layer2.
                Assert.Equal(191, dot[0]);
                form.Close();
            });
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                // Only the reported lines are replayed, and they must rebuild both the status text
                // and the dot.
                Ui.Field<MyMacros>(form, "mymacros").evaluate(watched.ToArray());
                Assert.Equal(status, Ui.Field<MyMacros>(form, "mymacros").nowStatus());
                Assert.Equal(dot, Ui.Argb(Ui.Field<Layer>(form, "layer2"), 35, 20));
                form.Close();
            });
        }
    }
}
