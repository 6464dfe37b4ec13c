/*
 * Moves pictures between the four drawing layers and PNG files through the standard file dialogs.
 * A dialog helper returns either a file name or a loaded Bitmap, and null when the user cancels;
 * the save and load helpers stop quietly on that null. Single layers are written as they are, and
 * are read in by the current loadmode, after which the whole page is merged again. The four layers
 * can also be saved together as one stacked PNG and read back, and a thumbnail window shows each
 * layer and the merged page.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MyNote001
{
    public partial class Form1 : Form
    {
        #region ファイル
        /// <summary>
        /// Gives the chosen path, or null on cancel; saveLayer and mynSave treat null as "do
        /// nothing", so the handlers can pass the result straight through.
        /// </summary>
        private string getFileNameBySaveFileDialog()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "PNG(*.png)|*.png";
            sfd.Title = "保存先のファイルを選択してください";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                return sfd.FileName;
            }
            return null;
        }

        /// <summary>
        /// Gives a Bitmap read from the chosen file, or null on cancel, which loadLayer and mynLoad
        /// check before touching any layer.
        /// </summary>
        private Bitmap getBitmapByOpenFileDialog()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "画像ファイル|*.png;*.bmp;*.gif;*.jpg;*.jpeg|すべてのファイル|*.*";
            ofd.Title = "開くファイルを選択してください";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                return new Bitmap(ofd.FileName);
            }
            return null;
        }

        /// <summary>
        /// PNG of the layer's dots, alpha kept.
        /// </summary>
        private void saveLayer(Layer layer, string fileName)
        {
            // Null means the save dialog was cancelled.
            if (fileName == null) { return; }
            // The bitmap from GetBitmap is disposed here as soon as it is written, so this method
            // owns it.
            using (Bitmap bmp = layer.GetBitmap())
            {
                bmp.Save(fileName, ImageFormat.Png);
            }
        }

        private void saveMergedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveLayer(layermerge, getFileNameBySaveFileDialog());
        }

        private void saveLayer1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveLayer(layer1, getFileNameBySaveFileDialog());
        }

        private void saveLayer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveLayer(layer2, getFileNameBySaveFileDialog());
        }

        private void saveLayer3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveLayer(layer3, getFileNameBySaveFileDialog());
        }

        private void saveLayer4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveLayer(layer4, getFileNameBySaveFileDialog());
        }

        /// <summary>
        /// Places the picture on the layer by the load mode: CENTER centred and cropped (dots
        /// outside the picture are kept), TILES repeated from the top left, STRETCH scaled to the
        /// page. Then the whole page is merged.
        /// </summary>
        private void loadLayer(Layer layer, Bitmap bmp)
        {
            if (bmp == null) { return; }
            // For a 320-wide page and a 100-wide picture the offset is 110, so page x 110 reads
            // picture x 0. A picture wider than the page gives a negative offset, and only its
            // middle part is read.
            int offsetX = (PageWidth - bmp.Width) / 2;
            int offsetY = (PageHeight - bmp.Height) / 2;
            for (int x = 0; x < PageWidth; x++)
            {
                for (int y = 0; y < PageHeight; y++)
                {
                    int bx = x;
                    int by = y;
                    // If loadmode is none of the three cases, bx and by stay equal to x and y, so
                    // the picture is copied 1:1 from the top left.
                    switch (loadmode)
                    {
                        case BITMAP_COPY_MODE.CENTER:
                            bx = x - offsetX;
                            by = y - offsetY;
                            break;
                        case BITMAP_COPY_MODE.TILES:
                            // For a 100-wide picture, page x 250 reads picture x 50.
                            bx = x % bmp.Width;
                            by = y % bmp.Height;
                            break;
                        case BITMAP_COPY_MODE.STRETCH:
                            // For a 320-wide page and a 160-wide picture, page x 5 gives 5*160/320
                            // = 2, so each picture dot covers two page dots.
                            bx = x * bmp.Width / PageWidth;
                            by = y * bmp.Height / PageHeight;
                            break;
                    }
                    // Page dots that map outside the picture are skipped, so the layer keeps what
                    // was already drawn there.
                    if (bx < 0 || bx >= bmp.Width || by < 0 || by >= bmp.Height) { continue; }
                    Color c = bmp.GetPixel(bx, by);
                    // The picture's alpha goes to SetDot as its own argument, apart from the r, g,
                    // b array.
                    layer.SetDot(x, y, c.A, new int[] { c.R, c.G, c.B });
                }
            }
            // The merge runs once, after every dot is set, and not once per dot.
            meregeFullAndSetPictureBox_so_cursor();
        }

        private void loadLayer1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadLayer(layer1, getBitmapByOpenFileDialog());
        }

        private void loadLayer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadLayer(layer2, getBitmapByOpenFileDialog());
        }

        private void loadLayer3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadLayer(layer3, getBitmapByOpenFileDialog());
        }

        private void loadLayer4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadLayer(layer4, getBitmapByOpenFileDialog());
        }

        /// <summary>
        /// One PNG, PageWidth x 4*PageHeight, layer1 in the top band down to layer4.
        /// </summary>
        private void mynSave(string fileName)
        {
            if (fileName == null) { return; }
            // The order of this array sets the bands: index nl is written to the rows from
            // nl*PageHeight.
            Layer[] layers = new Layer[] { layer1, layer2, layer3, layer4 };
            // A 32bpp ARGB bitmap keeps each dot's alpha in the saved PNG.
            using (Bitmap bmp = new Bitmap(PageWidth, PageHeight * 4, PixelFormat.Format32bppArgb))
            {
                for (int nl = 0; nl < layers.Length; nl++)
                {
                    for (int x = 0; x < PageWidth; x++)
                    {
                        for (int y = 0; y < PageHeight; y++)
                        {
                            int[] d = layers[nl].GetDotARGB(x, y);
                            // d holds A, R, G, B in the order that Color.FromArgb takes them.
                            bmp.SetPixel(x, y + nl * PageHeight, Color.FromArgb(d[0], d[1], d[2], d[3]));
                        }
                    }
                }
                bmp.Save(fileName, ImageFormat.Png);
            }
        }

        /// <summary>
        /// A file of the page's size fills the four layers directly; any other size goes through
        /// mynLoadDifferentSize.
        /// </summary>
        private void mynLoad(Bitmap bmp)
        {
            if (bmp == null) { return; }
            // The height test uses integer division, so any height from 4*PageHeight up to
            // 4*PageHeight+3 counts as the page's own size.
            if (bmp.Width == PageWidth && bmp.Height / 4 == PageHeight)
            {
                mynLoadLayers(bmp);
            }
            else
            {
                mynLoadDifferentSize(bmp);
            }
        }

        private void mynSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mynSave(getFileNameBySaveFileDialog());
        }

        private void mynLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mynLoad(getBitmapByOpenFileDialog());
        }

        /// <summary>
        /// A window with a small image of each layer and of the merged page.
        /// </summary>
        private void geTthumbnailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Layer[] layers = new Layer[] { layer1, layer2, layer3, layer4, layermerge };
            string[] names = new string[] { "layer1", "layer2", "layer3", "layer4", "merged" };
            // Divisor for the thumbnail size: each side is a quarter of the page.
            int bairitsu = 4;
            // Math.Max keeps a side at least 1 dot, even on a page under 4 dots wide or high.
            int w = Math.Max(1, PageWidth / bairitsu);
            int h = Math.Max(1, PageHeight / bairitsu);

            Form dialog = new Form();
            dialog.Text = "thumbnails";
            for (int i = 0; i < layers.Length; i++)
            {
                Label label = new Label();
                label.Text = names[i];
                // Columns are w wide with 10-dot gaps. For a 320-wide page w is 80, so the columns
                // start at x 10, 100, 190, 280 and 370.
                label.Location = new Point(10 + i * (w + 10), 5);
                label.Size = new Size(w, 15);

                PictureBox pBox = new PictureBox();
                pBox.BackColor = this.pictureBox1.BackColor;
                pBox.Location = new Point(10 + i * (w + 10), 25);
                pBox.Size = new Size(w, h);
                using (Bitmap full = layers[i].GetBitmap())
                {
                    // The Bitmap(Image, w, h) constructor makes a scaled copy, so the full-size
                    // bitmap can be disposed while the PictureBox keeps the copy.
                    pBox.Image = new Bitmap(full, w, h);
                }
                dialog.Controls.Add(label);
                dialog.Controls.Add(pBox);
            }
            // Five columns of 80 give a width of 10+5*90 = 460. The height h+35 covers the label
            // band, which ends at 20, the picture from 25 to 25+h, and a 10-dot margin.
            dialog.ClientSize = new Size(10 + layers.Length * (w + 10), h + 35);
            dialog.Show();
        }
        #endregion
    }
}
