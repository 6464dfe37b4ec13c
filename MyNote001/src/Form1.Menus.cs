/*
 * Menu handlers that change the drawing state of the form: pen colour and alpha, pen size, target
 * layer, how dots mix into each layer, and how pictures are loaded, plus random helpers for layer,
 * pen size, alpha, colour and tiles. Colour and alpha changes all go through setAlphaAndColor,
 * which stores the value, redraws the pen swatch and reports the change through mymacros. Changing
 * the target layer and the all-layer dot draw mode are reported the same way. Every change that
 * can alter a check mark ends by rebuilding those marks from the form's real state, so the menu
 * never keeps a stale check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyNote001
{
    public partial class Form1 : Form
    {
        #region 色と透明度
        /// <summary>
        /// Splits 0xRRGGBB into colors[0..2] and shows the pen colour, with its alpha, in
        /// pictureBoxPenColor over that box's back colour.
        /// </summary>
        private void setColorsFromRgb(int[] colors, int rgb)
        {
            // Copies the three components into the caller's array, so the array it was given, here
            // myColor, stays the same object.
            Array.Copy(rgbToColors(rgb), colors, 3);

            // A new swatch bitmap is built each time at the box's current size and set as its
            // Image.
            Bitmap pen = new Bitmap(pictureBoxPenColor.Width, pictureBoxPenColor.Height);
            using (Graphics g = Graphics.FromImage(pen))
            {
                // Uses the alpha field, so alpha must already hold the new value; setAlphaAndColor
                // assigns it first for that reason.
                g.Clear(Color.FromArgb(alpha, colors[0], colors[1], colors[2]));
            }
            pictureBoxPenColor.Image = pen;
        }

        /// <summary>
        /// Reports "color,a,r,g,b", in the order MyMacros.nowStatus prints it.
        /// </summary>
        private void setAlphaAndColor(int a, int rgb)
        {
            // Assigned before setColorsFromRgb so the swatch is drawn with the new alpha.
            alpha = a;
            setColorsFromRgb(myColor, rgb);
            mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1},{2},{3},{4}",
                MyMacros.Color, alpha, myColor[0], myColor[1], myColor[2]));
        }

        private int[] rgbToColors(int rgb)
        {
            // Splits the value into its high, middle and low bytes: 0x336699 gives 0x33 = 51, 0x66
            // = 102 and 0x99 = 153.
            return new int[] { (rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF };
        }

        private int getRgb()
        {
            // The inverse of rgbToColors: 51*0x10000 + 102*0x100 + 153 gives back 0x336699 when
            // every component is in 0..255.
            return myColor[0] * 0x10000 + myColor[1] * 0x100 + myColor[2];
        }

        private void wHITEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The colour items keep the current alpha and change only the rgb.
            setAlphaAndColor(alpha, (int)MyColor.WHITE);
        }

        private void tRANSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor(alpha, (int)MyColor.TRANSPARENT);
        }

        private void bLACKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor(alpha, (int)MyColor.BLACK);
        }

        private void gLAYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor(alpha, (int)MyColor.GLAY);
        }

        private void rEDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor(alpha, (int)MyColor.RED);
        }

        private void gREENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor(alpha, (int)MyColor.GREEN);
        }

        private void bLUEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor(alpha, (int)MyColor.BLUE);
        }

        private void yELLOWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor(alpha, (int)MyColor.YELLOW);
        }

        private void cYANToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor(alpha, (int)MyColor.CYAN);
        }

        private void mAGENTAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor(alpha, (int)MyColor.MAGENTA);
        }

        private void hToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The alpha items keep the current colour, rebuilt from myColor by getRgb, and change
            // only alpha.
            setAlphaAndColor((int)MyAlpha.HIGH, getRgb());
        }

        private void hMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor((int)MyAlpha.HM, getRgb());
        }

        private void mToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor((int)MyAlpha.MIDDLE, getRgb());
        }

        private void mLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor((int)MyAlpha.ML, getRgb());
        }

        private void lToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setAlphaAndColor((int)MyAlpha.LOW, getRgb());
        }
        #endregion

        #region ペンサイズ
        private void pen1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pen size items pass through macrosSetPenSize, whose code is not in this class
            // part.
            macrosSetPenSize(1);
        }

        private void pen2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            macrosSetPenSize(2);
        }

        private void pen4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            macrosSetPenSize(4);
        }

        private void pen8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            macrosSetPenSize(8);
        }

        private void pen16ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            macrosSetPenSize(16);
        }

        private void pen32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            macrosSetPenSize(32);
        }
        #endregion

        #region レイヤー
        private void setTargetLayer(Layer layer, string no)
        {
            // targetLayer is set first because the check refresh and formTextInfo both read it.
            targetLayer = layer;
            layer_ToolStripMenuItem_CheckedRefresh();
            formTextInfo();
            // Only in LAYERONLY show mode is the page merged and redrawn here. In other modes the
            // picture is left as it is.
            if (showmode == SHOWMODE.LAYERONLY)
            {
                meregeFullAndSetPictureBox_so_cursor();
            }
            // The layer is reported by its number string, "1" to "4", not by the Layer object.
            mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1}", MyMacros.TargetLayer, no));
        }

        private void layer1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTargetLayer(layer1, "1");
        }

        private void layer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTargetLayer(layer2, "2");
        }

        private void layer3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTargetLayer(layer3, "3");
        }

        private void layer4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTargetLayer(layer4, "4");
        }

        /// <summary>
        /// The check marks follow targetLayer, also after a swap has moved it to another field.
        /// </summary>
        private void layer_ToolStripMenuItem_CheckedRefresh()
        {
            layer1ToolStripMenuItem.Checked = (targetLayer == layer1);
            layer2ToolStripMenuItem.Checked = (targetLayer == layer2);
            layer3ToolStripMenuItem.Checked = (targetLayer == layer3);
            layer4ToolStripMenuItem.Checked = (targetLayer == layer4);
        }
        #endregion

        #region DotDrawMode
        private void setLayersDotDrawMode(Layer.DotDrawMode ddm, params Layer[] layers)
        {
            foreach (Layer layer in layers)
            {
                layer.setDotDrawMode(ddm);
            }
            // The checks are rebuilt from every layer's mode, not only from the layers just
            // changed, so the all-layer items stay correct after a single-layer change.
            dDML___ToosStripMenuItem_CheckedRefresh();
        }

        private void dDMOverWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.OVERWRITE, layer1, layer2, layer3, layer4);
            // Only the all-layer handlers send a macro event. The per-layer handlers below change
            // a mode without reporting it.
            mymacros.invokeWatchMyMacrosEvent(string.Format("{0},ow", MyMacros.DotDrawMode));
        }

        private void dDMSimpleMixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.SIMPLEMIX, layer1, layer2, layer3, layer4);
            mymacros.invokeWatchMyMacrosEvent(string.Format("{0},sm", MyMacros.DotDrawMode));
        }

        private void dDML1OverWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.OVERWRITE, layer1);
        }

        private void dDML1SimpleMixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.SIMPLEMIX, layer1);
        }

        private void dDML2OverWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.OVERWRITE, layer2);
        }

        private void dDML2SimpleMixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.SIMPLEMIX, layer2);
        }

        private void dDML3OverWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.OVERWRITE, layer3);
        }

        private void dDML3SimpleMixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.SIMPLEMIX, layer3);
        }

        private void dDML4OverWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.OVERWRITE, layer4);
        }

        private void dDML4SimpleMixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLayersDotDrawMode(Layer.DotDrawMode.SIMPLEMIX, layer4);
        }

        /// <summary>
        /// Every DDM and DDML check is set from the layers' own modes; DDM is checked only when all
        /// four layers share that mode.
        /// </summary>
        private void dDML___ToosStripMenuItem_CheckedRefresh()
        {
            Layer[] layers = new Layer[] { layer1, layer2, layer3, layer4 };
            ToolStripMenuItem[] ow = new ToolStripMenuItem[] { dDML1OverWriteToolStripMenuItem,
                dDML2OverWriteToolStripMenuItem, dDML3OverWriteToolStripMenuItem, dDML4OverWriteToolStripMenuItem };
            ToolStripMenuItem[] sm = new ToolStripMenuItem[] { dDML1SimpleMixToolStripMenuItem,
                dDML2SimpleMixToolStripMenuItem, dDML3SimpleMixToolStripMenuItem, dDML4SimpleMixToolStripMenuItem };
            bool allOw = true;
            bool allSm = true;
            for (int i = 0; i < layers.Length; i++)
            {
                // Any mode other than OVERWRITE is shown as simple mix.
                bool isOw = layers[i].getDotDrawMode() == Layer.DotDrawMode.OVERWRITE;
                ow[i].Checked = isOw;
                sm[i].Checked = !isOw;
                // For layer modes OW, OW, SM, OW, both allOw and allSm end up false, so neither
                // all-layer item is checked.
                allOw &= isOw;
                allSm &= !isOw;
            }
            dDMOverWriteToolStripMenuItem.Checked = allOw;
            dDMSimpleMixToolStripMenuItem.Checked = allSm;
        }
        #endregion

        #region 読み込みモード
        private void loadMode_ToolStripMenuItem_Clicked(BITMAP_COPY_MODE mode, ToolStripMenuItem tsmi)
        {
            loadmode = mode;
            // All three are cleared before tsmi is checked, so the three items act as one radio
            // group.
            loadModeCenterToolStripMenuItem.Checked = false;
            loadModeTilesToolStripMenuItem.Checked = false;
            loadModeStretchToolStripMenuItem.Checked = false;
            tsmi.Checked = true;
        }

        private void loadModeCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadMode_ToolStripMenuItem_Clicked(BITMAP_COPY_MODE.CENTER, loadModeCenterToolStripMenuItem);
        }

        private void loadModeTilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadMode_ToolStripMenuItem_Clicked(BITMAP_COPY_MODE.TILES, loadModeTilesToolStripMenuItem);
        }

        private void loadModeStretchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadMode_ToolStripMenuItem_Clicked(BITMAP_COPY_MODE.STRETCH, loadModeStretchToolStripMenuItem);
        }
        #endregion

        #region ランダム
        private void rndLayer()
        {
            Layer[] layers = new Layer[] { layer1, layer2, layer3, layer4 };
            // rnd.Next(4) gives an index from 0 to 3, so each of the four layers can be picked.
            targetLayer = layers[rnd.Next(layers.Length)];
            layer_ToolStripMenuItem_CheckedRefresh();
        }

        private void rndPensize()
        {
            // The upper bound of Next is exclusive, so the size ranges from 1 to maxPenSize
            // inclusive.
            penSize = rnd.Next(1, maxPenSize + 1);
        }

        /// <summary>
        /// One of n levels, 255*1/n .. 255*n/n, so the result is never fully transparent.
        /// </summary>
        private int GetRandomAlpha(int n)
        {
            // n must be at least 1, or the division throws. For n = 4, Next gives 0..3, which
            // yields 63, 127, 191 or 255.
            return 255 * (rnd.Next(n) + 1) / n;
        }

        /// <summary>
        /// Each of r, g, b is one of n+1 levels, 0, 255*1/n .. 255.
        /// </summary>
        private int[] GetRandomColors(int n)
        {
            // n must be at least 1. For n = 2 each component is 0, 127 or 255, so tileAction draws
            // from 27 colours.
            return new int[] { 255 * rnd.Next(n + 1) / n, 255 * rnd.Next(n + 1) / n, 255 * rnd.Next(n + 1) / n };
        }

        /// <summary>
        /// Covers each given layer with size x size tiles, each of one random colour at full
        /// alpha, then merges the whole page.
        /// </summary>
        private void tileAction(Layer[] layers, int size)
        {
            foreach (Layer layer in layers)
            {
                // size must be at least 1, or x and y never advance. When size does not divide the
                // page, the last tile row or column starts inside the page, and its rectangle
                // reaches past the edge as it is passed to FillRectangle.
                for (int x = 0; x < PageWidth; x += size)
                {
                    for (int y = 0; y < PageHeight; y += size)
                    {
                        // GetRandomColors is called once per tile, so each tile gets its own
                        // colour.
                        layer.FillRectangle((int)MyAlpha.HIGH, GetRandomColors(2), new Rectangle(x, y, size, size));
                    }
                }
            }
            // The merge runs once, after all the given layers are filled.
            meregeFullAndSetPictureBox_so_cursor();
        }
        #endregion
    }
}
