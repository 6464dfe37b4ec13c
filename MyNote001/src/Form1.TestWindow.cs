/*
 * Gives the test window entry points into Form1. Each public test_ method drives one existing menu
 * handler or drawing call on targetLayer with page-relative geometry, then repaints pictureBox1. A
 * drawing call's return value goes straight into mergeLayersAndSetPictureBox1Image, or
 * meregeFullAndSetPictureBox_so_cursor follows the drawing, so the box shows the change at once.
 * All of them read shared form state (targetLayer, alpha, myColor, penSize, layerdrawlinepenkind,
 * PageWidth, PageHeight), so what they draw depends on whatever was set before the click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyNote001
{
    public partial class Form1 : Form
    {
        #region test
        private void test_Click(object sender, EventArgs e)
        {
            // The window gets this form and is shown modeless, so the main form stays usable while
            // it is open.
            test t = new test(this);
            t.Show();
        }

        public void test_refresh_click()
        {
            meregeFullAndSetPictureBox_so_cursor();
        }

        public void test_invalUp_click()
        {
            // Invalidate only marks the box dirty and Update then paints it synchronously; Update
            // alone would find nothing to paint.
            pictureBox1.Invalidate();
            pictureBox1.Update();
        }

        public void test_tiles_click()
        {
            tilesAllToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        public void test_tile_click()
        {
            tileAction(new Layer[] { targetLayer }, 100);
        }

        public void test_rndLACP_click()
        {
            rndLayer();
            alpha = GetRandomAlpha(4);
            int[] c = GetRandomColors(4);
            // The first three random values are packed as 0xRRGGBB; for example 255, 128, 0 gives
            // 16711680 + 32768 + 0 = 16744448 (0xFF8000).
            setColorsFromRgb(myColor, c[0] * 0x10000 + c[1] * 0x100 + c[2]);
            rndPensize();
            formTextInfo();
        }

        /// <summary>
        /// The load mode goes through its menu radio group, so the check marks follow.
        /// </summary>
        private void test_load(BITMAP_COPY_MODE mode, ToolStripMenuItem tsmi)
        {
            loadMode_ToolStripMenuItem_Clicked(mode, tsmi);
            // The mode is chosen first so that loadLayer places the bitmap with it.
            loadLayer(targetLayer, getBitmapByOpenFileDialog());
        }

        public void test_Load1_click()
        {
            test_load(BITMAP_COPY_MODE.CENTER, loadModeCenterToolStripMenuItem);
        }

        public void test_Load2_click()
        {
            test_load(BITMAP_COPY_MODE.TILES, loadModeTilesToolStripMenuItem);
        }

        public void test_Load3_click()
        {
            test_load(BITMAP_COPY_MODE.STRETCH, loadModeStretchToolStripMenuItem);
        }

        public void test_SaveMerge_click()
        {
            saveMergedToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        public void test_setLayer1DotDrawModeSimpleMix_click()
        {
            dDML1SimpleMixToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Vertical bands of cyan, magenta, yellow, black, red, green and blue across the target
        /// layer.
        /// </summary>
        public void test_cmykgrb_click()
        {
            MyColor[] colors = new MyColor[] { MyColor.CYAN, MyColor.MAGENTA, MyColor.YELLOW,
                MyColor.BLACK, MyColor.RED, MyColor.GREEN, MyColor.BLUE };
            // Integer division: with PageWidth 600 each band is 85 wide, so the bands cover 595
            // columns and the last PageWidth % 7 columns keep their dots.
            int w = PageWidth / colors.Length;
            for (int i = 0; i < colors.Length; i++)
            {
                targetLayer.FillRectangle(alpha, rgbToColors((int)colors[i]), new Rectangle(i * w, 0, w, PageHeight));
            }
            meregeFullAndSetPictureBox_so_cursor();
        }

        /// <summary>
        /// Three overlapping rectangles in cyan, magenta and yellow on the target layer in
        /// SIMPLEMIX, so the CMYK mixing shows where they overlap.
        /// </summary>
        public void test_mixcmyk_click()
        {
            setLayersDotDrawMode(Layer.DotDrawMode.SIMPLEMIX, targetLayer);
            MyColor[] colors = new MyColor[] { MyColor.CYAN, MyColor.MAGENTA, MyColor.YELLOW };
            int w = PageWidth / 2;
            int h = PageHeight / 2;
            // Each rectangle is half the page and starts a quarter page further on, so neighbours
            // overlap by a quarter. On 600x800 they are (0,0)-(300,400), (150,200)-(450,600) and
            // (300,400)-(600,800), and the first and last only touch at a corner.
            Point[] corners = new Point[] { new Point(0, 0), new Point(PageWidth / 4, PageHeight / 4), new Point(PageWidth / 2, PageHeight / 2) };
            for (int i = 0; i < colors.Length; i++)
            {
                targetLayer.FillRectangle(alpha, rgbToColors((int)colors[i]), new Rectangle(corners[i], new Size(w, h)));
            }
            meregeFullAndSetPictureBox_so_cursor();
        }

        public void test_test01_click()
        {
            // Horizontal line through the middle row; PageWidth - 1 keeps the end point on the
            // last column.
            mergeLayersAndSetPictureBox1Image(targetLayer.DrawLine(alpha, myColor,
                new Point(0, PageHeight / 2), new Point(PageWidth - 1, PageHeight / 2), penSize, true, layerdrawlinepenkind));
        }

        public void test_test02_click()
        {
            // The ellipse is bounded by the central half of the page.
            mergeLayersAndSetPictureBox1Image(targetLayer.DrawEllipse(alpha, myColor,
                new Point(PageWidth / 4, PageHeight / 4), new Point(PageWidth * 3 / 4, PageHeight * 3 / 4), penSize, layerdrawlinepenkind));
        }

        public void test_test03_click()
        {
            mergeLayersAndSetPictureBox1Image(targetLayer.StampDDC(alpha, myColor, new Point(PageWidth / 2, PageHeight / 2)));
        }

        public void test_test04_click()
        {
            // A rectangle of half the page's size, centred.
            mergeLayersAndSetPictureBox1Image(targetLayer.FillRectangle(alpha, myColor,
                new Rectangle(PageWidth / 4, PageHeight / 4, PageWidth / 2, PageHeight / 2)));
        }
        #endregion
    }
}
