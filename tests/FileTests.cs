/*
 * Checks that a layer survives a round trip through a PNG file, that each picture load mode places
 * a small image as expected on a 60×50 canvas, and that the four-layer save restores every layer.
 * Each test runs on the shared UI thread through Ui.Run, builds a fresh Form1, and reaches its
 * private layers and methods by reflection.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace MyNote001.Tests
{
    public class FileTests
    {
        static string TempPng()
        {
            // A random name under the temp folder, so repeated or parallel runs do not collide on
            // the same file.
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
        }

        /// <summary>
        /// Copies the loaded image into a new Bitmap and disposes the one read from disk, because
        /// GDI+ keeps a file locked while a bitmap loaded from it lives; this lets the tests delete
        /// the file afterwards.
        /// </summary>
        static Bitmap Read(string file)
        {
            using (Bitmap onDisk = new Bitmap(file))
            {
                return new Bitmap(onDisk);
            }
        }

        [Fact]
        public void SavedLayerLoadsBackWithItsAlpha()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                form.macrosSetSize(60, 50);
                Layer layer1 = Ui.Field<Layer>(form, "layer1");
                // One opaque dot and one half-transparent dot, so the round trip is checked for
                // both full and partial alpha.
                layer1.SetDot(5, 6, 255, new[] { 10, 20, 30 });
                layer1.SetDot(7, 8, 128, new[] { 255, 0, 255 });
                string file = TempPng();
                Ui.Call(form, "saveLayer", layer1, file);

                Layer layer2 = Ui.Field<Layer>(form, "layer2");
                Ui.Call(form, "loadLayer", layer2, Read(file));
                // libgdiplus keeps no colour for alpha 0, so those dots compare by alpha alone.
                for (int x = 0; x < 60; x++)
                    for (int y = 0; y < 50; y++)
                        if (layer1.GetDotAlpha(x, y) == 0)
                            Assert.Equal(0, layer2.GetDotAlpha(x, y));
                        else
                            Assert.Equal(layer1.GetDotARGB(x, y), layer2.GetDotARGB(x, y));
                Assert.Equal(255, form.getLasterBitmap().GetPixel(5, 6).A);
                File.Delete(file);
                form.Close();
            });
        }

        /// <summary>
        /// Each row gives a load-mode menu item, a canvas point and the source pixel expected
        /// there: centred, a 3×2 picture on 60×50 starts at ((60-3)/2, (50-2)/2) = (28,24), which
        /// shows pixel (0,0); tiled, (4,3) maps to (4 mod 3, 3 mod 2) = (1,1); stretched, the far
        /// corner (59,49) shows the last pixel (2,1).
        /// </summary>
        [Theory]
        [InlineData("loadModeCenterToolStripMenuItem", 28, 24, 0, 0)]
        [InlineData("loadModeTilesToolStripMenuItem", 4, 3, 1, 1)]
        [InlineData("loadModeStretchToolStripMenuItem", 59, 49, 2, 1)]
        public void LoadModePlacesASmallPicture(string mode, int x, int y, int px, int py)
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                form.macrosSetSize(60, 50);
                Bitmap picture = new Bitmap(3, 2);
                // Pixel (i,j) gets red 10·i and green 100+j, so the colour found on the layer
                // tells which source pixel landed there.
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 2; j++)
                        picture.SetPixel(i, j, Color.FromArgb(255, 10 * i, 100 + j, 7));
                Ui.Click(form, mode);
                Layer layer3 = Ui.Field<Layer>(form, "layer3");
                Ui.Call(form, "loadLayer", layer3, picture);
                Assert.Equal(new[] { 255, 10 * px, 100 + py, 7 }, layer3.GetDotARGB(x, y));
                // The centred picture leaves the bottom-left corner empty, while tiling and
                // stretching cover it.
                Assert.Equal(mode == "loadModeCenterToolStripMenuItem" ? 0 : 255, layer3.GetDotAlpha(0, 49));
                form.Close();
            });
        }

        [Fact]
        public void MynSaveAndLoadRestoresAllFourLayers()
        {
            string file = TempPng();
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                form.macrosSetSize(60, 50);
                string[] names = { "layer1", "layer2", "layer3", "layer4" };
                for (int i = 0; i < 4; i++)
                    Ui.Field<Layer>(form, names[i]).SetDot(i, 49 - i, 255, new[] { 50 * i, 1, 2 });
                Ui.Call(form, "mynSave", file);
                // The combined save is as wide as the canvas and four layer-heights tall, 4 × 50 =
                // 200.
                Assert.Equal(new Size(60, 200), Read(file).Size);
                form.Close();

                form = Ui.NewForm1();
                form.macrosSetSize(60, 50);
                Ui.Call(form, "mynLoad", Read(file));
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(new[] { 255, 50 * i, 1, 2 }, Ui.Field<Layer>(form, names[i]).GetDotARGB(i, 49 - i));
                    // The mirrored point (49-i, i) must stay empty, which would catch x and y
                    // being swapped on load.
                    Assert.Equal(0, Ui.Field<Layer>(form, names[i]).GetDotAlpha(49 - i, i));
                }
                form.Close();
            });
            File.Delete(file);
        }
    }
}
