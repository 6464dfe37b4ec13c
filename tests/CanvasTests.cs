/*
 * Runs Form1 through its macro entry points and through menu items named by their designer fields.
 * It then checks dots on single layers, the composed bitmap from getLasterBitmap, the macro lines
 * the form reports, and the status bar. Each test makes its own form and closes it at the end.
 * RedPenOne gives the common start of pen size 1 and opaque red.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MyNote001.Tests
{
    public class CanvasTests
    {
        /// <summary>
        /// The same four values as the macrosSetColor call in RedPenOne, in that order.
        /// </summary>
        static readonly int[] Red = { 255, 255, 0, 0 };

        static Form1 RedPenOne()
        {
            Form1 form = Ui.NewForm1();
            form.macrosSetPenSize(1);
            form.macrosSetColor(255, 255, 0, 0);
            return form;
        }

        static bool Drawn(Form1 form, string layer, int x, int y)
        {
            // A dot counts as drawn when the first of its four values is 255, the full value the
            // red pen writes.
            return Ui.Argb(Ui.Field<Layer>(form, layer), x, y)[0] == 255;
        }

        [Fact]
        public void FreehandStrokeDrawsTargetLayerCanvasAndReportsCommands()
        {
            Ui.Run(() =>
            {
                Form1 form = RedPenOne();
                List<string> watched = Ui.Watch(form);

                // A move before any press is not reported, so the expected list starts at
                // mousedown.
                form.macrosMouseMove(5, 5);
                form.macrosMouseDown(10, 60);
                form.macrosMouseMove(20, 60);
                form.macrosMouseMove(20, 70);
                form.macrosMouseUp(20, 71);

                // (15,60) lies on the first segment and (20,65) on the second. layer2 stays empty
                // because layer1 is the target on a new form.
                Assert.Equal(Red, Ui.Argb(Ui.Field<Layer>(form, "layer1"), 15, 60));
                Assert.True(Drawn(form, "layer1", 20, 65));
                Assert.False(Drawn(form, "layer2", 15, 60));
                Assert.Equal(Color.FromArgb(255, 255, 0, 0), form.getLasterBitmap().GetPixel(15, 60));
                Assert.Equal(new[] { "mousedown,10,60", "mousemove,20,60", "mousemove,20,70", "mouseup,20,71" }, watched);
                // The label holds the last move, (20,70), not the release point (20,71).
                Assert.Equal("(20,70)", Ui.Field<StatusStrip>(form, "statusStrip1").Items["toolStripStatusLabelLp"].Text);
                form.Close();
            });
        }

        [Fact]
        public void LineIsDrawnOnReleaseOnly()
        {
            Ui.Run(() =>
            {
                Form1 form = RedPenOne();
                form.macrosSetPenMode("l");
                form.macrosMouseDown(10, 10);
                form.macrosMouseMove(50, 50);
                // During the drag nothing reaches the layer, not even the press point.
                Assert.False(Drawn(form, "layer1", 10, 10));
                form.macrosMouseUp(40, 10);
                Assert.True(Drawn(form, "layer1", 10, 10));
                Assert.True(Drawn(form, "layer1", 25, 10));
                // (30,30) lies towards the dragged-to point (50,50), which is dropped once the
                // release fixes the end at (40,10).
                Assert.False(Drawn(form, "layer1", 30, 30));
                form.Close();
            });
        }

        [Fact]
        public void EllipseIsDrawnBetweenPressAndRelease()
        {
            Ui.Run(() =>
            {
                Form1 form = RedPenOne();
                form.macrosSetPenMode("e");
                form.macrosMouseDown(20, 20);
                form.macrosMouseUp(60, 40);
                // Press and release span the box (20,20)-(60,40). (20,30) is the middle of its
                // left side and (40,30) its centre, so the ellipse is an outline and not a fill.
                Assert.True(Drawn(form, "layer1", 20, 30));
                Assert.False(Drawn(form, "layer1", 40, 30));
                Assert.Equal(255, form.getLasterBitmap().GetPixel(20, 30).A);
                form.Close();
            });
        }

        [Fact]
        public void StampPutsTheDotDrawCycleAtThePress()
        {
            Ui.Run(() =>
            {
                Form1 form = RedPenOne();
                form.macrosSetPenMode("s");
                form.macrosMouseDown(70, 70);
                form.macrosMouseUp(80, 80);
                Assert.True(Drawn(form, "layer1", 70, 70));
                // The stamp lands only at the press point: with pen size 1 its right neighbour
                // stays clear, and the release point is ignored.
                Assert.False(Drawn(form, "layer1", 71, 70));
                form.Close();
            });
        }

        [Fact]
        public void UserPenKindStrokeGoesThroughEvnoLia()
        {
            Ui.Run(() =>
            {
                Form1 form = RedPenOne();
                form.macrosSetPenSize(4);
                Ui.Click(form, "lDLPKUPKMETHOD1ToolStripMenuItem");
                form.macrosMouseDown(10, 10);
                form.macrosMouseUp(30, 20);

                // The same arguments as the stroke give the expected shape, a rectangle and a bool
                // grid indexed from its corner, so every drawn dot in the scanned area must fall
                // on a true cell. drawn > 20 keeps the test from passing with nothing drawn.
                object[] res = EvnoLia.UserPenKind.method1(new Point(10, 10), new Point(30, 20), 4, 0);
                Rectangle r = (Rectangle)res[0];
                bool[,] grid = (bool[,])res[1];
                int drawn = 0;
                for (int x = 0; x < 60; x++)
                    for (int y = 0; y < 40; y++)
                    {
                        if (!Drawn(form, "layer1", x, y)) continue;
                        drawn++;
                        Assert.True(grid[x - r.X, y - r.Y]);
                    }
                Assert.True(drawn > 20);

                // METHOD2 fills its whole block, last column and row included.
                Ui.Click(form, "lDLPKUPKMETHOD2ToolStripMenuItem");
                form.macrosMouseDown(100, 100);
                form.macrosMouseUp(120, 110);
                Rectangle block = (Rectangle)EvnoLia.UserPenKind.method2(new Point(100, 100), new Point(120, 110), 4, 1)[0];
                // Rectangle.Right and Bottom are exclusive, so (Right - 1, Bottom - 1) is the
                // block's last dot.
                Assert.True(Drawn(form, "layer1", block.Right - 1, block.Bottom - 1));
                form.Close();
            });
        }

        [Fact]
        public void ZoomAndRotationMapStrokeAndCanvas()
        {
            Ui.Run(() =>
            {
                Form1 form = RedPenOne();
                Ui.Field<NumericUpDown>(form, "numericUpDownZoom").Value = 200;
                Ui.Click(form, "r090ToolStripMenuItem");
                // A 1200x1600 box at zoom 200 after a quarter turn means the 800x600 page is shown
                // rotated as 600x800 and doubled.
                Assert.Equal(new Size(1200, 1600), Ui.Field<PictureBox>(form, "pictureBox1").Size);

                form.macrosMouseDown(10, 10);
                form.macrosMouseUp(12, 10);
                // Screen (10,10) halves to view (5,5), which the quarter turn maps to layer dot
                // (794,5), that is 799 - 5 across the 800-wide page. The rotated composed bitmap
                // has the dot at (5,5).
                Assert.True(Drawn(form, "layer1", 794, 5));
                Bitmap laster = form.getLasterBitmap();
                Assert.Equal(new Size(600, 800), laster.Size);
                Assert.Equal(255, laster.GetPixel(5, 5).A);

                Ui.Click(form, "r000ToolStripMenuItem");
                Assert.Equal(255, form.getLasterBitmap().GetPixel(794, 5).A);
                form.Close();
            });
        }

        [Theory]
        [InlineData("lmmSimpleMixerToolStripMenuItem", 128, 191, 0, 64)]
        [InlineData("lmmCellgaToolStripMenuItem", 160, 153, 0, 102)]
        [InlineData("lmmCellga2ToolStripMenuItem", 160, 153, 0, 102)]
        public void MergeModesMixTwoTranslucentDots(string item, int a, int r, int g, int b)
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                // layer1 and layer2 get translucent red and blue at (3,3). layer3 gets an opaque
                // near-white dot, and the expected alphas, all below 255, show that it does not
                // reach these merged results.
                Ui.Field<Layer>(form, "layer1").SetDot(3, 3, 128, new[] { 255, 0, 0 });
                Ui.Field<Layer>(form, "layer2").SetDot(3, 3, 64, new[] { 0, 0, 255 });
                Ui.Field<Layer>(form, "layer3").SetDot(3, 3, 255, new[] { 254, 254, 254 });
                Ui.Click(form, item);
                Assert.Equal(new[] { a, r, g, b }, Ui.Argb(Ui.Field<Layer>(form, "layermerge"), 3, 3));
                // The composed bitmap carries the merged alpha unchanged.
                Assert.Equal(a, form.getLasterBitmap().GetPixel(3, 3).A);
                form.Close();
            });
        }

        [Fact]
        public void LayerOnlyShowsTheTargetLayerAlone()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                Ui.Field<Layer>(form, "layer1").SetDot(3, 3, 255, new[] { 255, 0, 0 });
                Ui.Field<Layer>(form, "layer2").SetDot(4, 4, 255, new[] { 0, 0, 255 });
                form.macrosSetTargetLayer("2");
                Ui.Click(form, "showModeLayerOnlyToolStripMenuItem");
                // With layer 2 targeted and the layer-only view, layer1's dot is missing from the
                // composed bitmap; the merge view brings it back.
                Assert.Equal(0, form.getLasterBitmap().GetPixel(3, 3).A);
                Assert.Equal(Color.FromArgb(255, 0, 0, 255), form.getLasterBitmap().GetPixel(4, 4));
                Ui.Click(form, "showModeMergeToolStripMenuItem");
                Assert.Equal(Color.FromArgb(255, 255, 0, 0), form.getLasterBitmap().GetPixel(3, 3));
                form.Close();
            });
        }
    }
}
