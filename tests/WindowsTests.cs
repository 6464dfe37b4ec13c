/*
 * Drives the windows Form1 opens from its menus, replays a picture analysis through the macro
 * evaluator, checks that cancelling the progress window stops evaluation, and checks the animated
 * PNG the macros write by walking its chunks by hand. The APNG file checks run after Ui.Run
 * returns, using the folder path read on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MyNote001.Tests
{
    public class WindowsTests
    {
        static T OpenForm<T>() where T : Form
        {
            // The most recently opened form of that type; Last throws when none is open, which
            // fails the test.
            return Application.OpenForms.OfType<T>().Last();
        }

        static void Press(object owner, string button)
        {
            Ui.Field<Button>(owner, button).PerformClick();
        }

        [Fact]
        public void ColorPaletteSetsPenColourAndAlpha()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                Ui.Click(form, "colorPaletteToolStripMenuItem");
                ColorPalette cp = OpenForm<ColorPalette>();
                NumericUpDown[] argb = Ui.Field<NumericUpDown[]>(cp, "numericUpDownArgb");
                // The four boxes are alpha, red, green and blue in that order, as the expected
                // colour shows.
                argb[0].Value = 100; argb[1].Value = 1; argb[2].Value = 2; argb[3].Value = 3;
                Press(cp, "buttonSet");
                Assert.Equal(new[] { 100, 1, 2, 3 }, form.macrosGetColor());
                cp.Close();
                form.Close();
            });
        }

        [Fact]
        public void ExpandedDotDrawCycleIsSetOnTheChosenLayer()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                Ui.Click(form, "setLayersDotDrawCycleToolStripMenuItem");
                EditDotDrawCycle eddc = OpenForm<EditDotDrawCycle>();
                TextBox text = Ui.Field<TextBox>(eddc, "textBoxDotDrawCycle");
                text.Text = "01" + Environment.NewLine + "10";
                // W2x doubles each character across and H3x repeats each row three times, so the
                // 2×2 pattern 01/10 becomes 4 wide and 6 tall.
                Press(eddc, "buttonW2x");
                Press(eddc, "buttonH3x");
                string nl = Environment.NewLine;
                Assert.Equal("0011" + nl + "0011" + nl + "0011" + nl + "1100" + nl + "1100" + nl + "1100", text.Text);

                Ui.Field<ComboBox>(eddc, "comboBoxLayer").SelectedIndex = 1;
                Press(eddc, "buttonSet");
                DotDrawCycle ddc = Ui.Field<DotDrawCycle>(Ui.Field<Layer>(form, "layer2"), "dotDrawCycle");
                Assert.Equal(new Size(4, 6), ddc.getSizeDotDrawCycle());
                // Row 0 reads 0011, so column 2 draws and column 0 does not.
                Assert.True(ddc.getDrawOrNotDotDrawCycle(2, 0));
                Assert.False(ddc.getDrawOrNotDotDrawCycle(0, 0));
                eddc.Close();
                form.Close();
            });
        }

        [Fact]
        public void AnalysedPictureReplaysToTheSameDots()
        {
            Ui.Run(() =>
            {
                Bitmap picture = new Bitmap(6, 4);
                picture.SetPixel(0, 0, Color.FromArgb(255, 10, 20, 30));
                picture.SetPixel(1, 0, Color.FromArgb(255, 10, 20, 30));
                picture.SetPixel(5, 0, Color.FromArgb(255, 200, 0, 0));
                picture.SetPixel(2, 3, Color.FromArgb(128, 0, 255, 255));
                // Two equal neighbours, a lone red pixel and a half-transparent one; analyze turns
                // the picture into macro lines separated by NewLine.
                string[] commands = new PictureAnalyzeAsCommand().analyze(picture)
                    .Split(new[] { Environment.NewLine }, StringSplitOptions.None);

                Form1 form = Ui.NewForm1();
                Ui.Field<MyMacros>(form, "mymacros").evaluate(commands);
                Layer layer1 = Ui.Field<Layer>(form, "layer1");
                for (int x = 0; x < 8; x++)
                    for (int y = 0; y < 5; y++)
                    {
                        // The loop runs two columns and one row past the picture, where
                        // Color.Empty has alpha 0, so nothing may spill outside it.
                        Color c = x < 6 && y < 4 ? picture.GetPixel(x, y) : Color.Empty;
                        if (c.A == 0)
                            Assert.Equal(0, layer1.GetDotAlpha(x, y));
                        else
                            Assert.Equal(new int[] { c.A, c.R, c.G, c.B }, layer1.GetDotARGB(x, y));
                    }
                form.Close();
            });
        }

        [Fact]
        public void CancelStopsEvaluateBeforeTheNextLine()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                MyMacros macros = Ui.Field<MyMacros>(form, "mymacros");
                // Pressing Cancel when the second line is reported leaves pen size 2, so pensize,3
                // and pensize,4 never run.
                macros.WatchMyMacrosEvent += s =>
                {
                    if (s == "pensize,2") Press(OpenForm<FormProgress>(), "buttonCancel");
                };
                macros.evaluate(new[] { "pensize,1", "pensize,2", "pensize,3", "pensize,4" });
                Assert.Equal(2, form.macrosGetPenSize());
                form.Close();
            });
        }

        /// <summary>
        /// Bitwise reflected CRC-32 as PNG uses, starting from all ones and inverting the result.
        /// </summary>
        static uint Crc32(byte[] bytes, int start, int length)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = start; i < start + length; i++)
            {
                crc ^= bytes[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return ~crc;
        }

        static uint BigEndian(byte[] b, int pos)
        {
            return (uint)(b[pos] << 24 | b[pos + 1] << 16 | b[pos + 2] << 8 | b[pos + 3]);
        }

        [Fact]
        public void MakeApngWritesFramesAndTheAnimation()
        {
            string folder = null;
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                form.macrosSetSize(60, 50);
                MyMacros macros = Ui.Field<MyMacros>(form, "mymacros");
                macros.setB_MakeApng(true);
                macros.evaluate(new[] { "apngstep,1", "pensize,1", "color,255,255,0,0", "mousedown,1,1", "mouseup,30,1" });
                folder = Ui.Field<string>(macros, "pngsFolder");
                form.Close();
            });
            Assert.Equal(6, Directory.GetFiles(folder, "*.png").Length);

            byte[] apng = File.ReadAllBytes(folder + ".apng");
            List<string> types = new List<string>();
            List<MemoryStream> frames = new List<MemoryStream>();
            uint sequence = 0;
            // Chunks start after the 8-byte PNG signature; each is a 4-byte length, 4-byte type,
            // the data and a 4-byte CRC, hence the step of 12 + length.
            for (int pos = 8; pos < apng.Length; )
            {
                int length = (int)BigEndian(apng, pos);
                string type = Encoding.ASCII.GetString(apng, pos + 4, 4);
                // The CRC covers type and data but not the length field.
                Assert.Equal(Crc32(apng, pos + 4, length + 4), BigEndian(apng, pos + 8 + length));
                if (type == "acTL") Assert.Equal(6u, BigEndian(apng, pos + 8));
                // fcTL and fdAT share one sequence counter that must run 0, 1, 2 and so on in file
                // order.
                if (type == "fcTL" || type == "fdAT") Assert.Equal(sequence++, BigEndian(apng, pos + 8));
                if (type == "fcTL") frames.Add(new MemoryStream());
                if (type == "IDAT") frames.Last().Write(apng, pos + 8, length);
                // fdAT data begins with its 4-byte sequence number, so only length - 4 bytes of
                // image data are taken from pos + 12.
                if (type == "fdAT") frames.Last().Write(apng, pos + 12, length - 4);
                // Consecutive chunks of one type are recorded once, so several IDAT chunks form a
                // single entry.
                if (types.LastOrDefault() != type) types.Add(type);
                pos += 12 + length;
            }
            Assert.Equal(new[] { "IHDR", "acTL", "fcTL", "IDAT", "fcTL", "fdAT" }, types.Take(6));
            Assert.Equal("IEND", types.Last());
            Assert.Equal(6, frames.Count);
            // Each frame inflates to 50 rows of one filter byte plus 60 pixels at 4 bytes: 50 ×
            // 241 = 12050 bytes.
            foreach (MemoryStream zlib in frames)
                Assert.Equal(50 * (1 + 60 * 4), Inflate(zlib));
        }

        static int Inflate(MemoryStream zlib)
        {
            // Rewinds the stream left at its end by the writes and skips the 2-byte zlib header,
            // which DeflateStream does not read.
            zlib.Position = 2;
            using (DeflateStream inflate = new DeflateStream(zlib, CompressionMode.Decompress))
            using (MemoryStream raw = new MemoryStream())
            {
                inflate.CopyTo(raw);
                return (int)raw.Length;
            }
        }
    }
}
