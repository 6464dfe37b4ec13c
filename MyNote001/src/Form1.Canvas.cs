/*
 * Carries the main form's drawing state and the path from the mouse to the screen. A picture-box
 * point is mapped back through zoom and rotation to a layer dot, and the stroke is drawn on
 * targetLayer. Only the changed rectangle is then re-blended from the layers into layermerge and
 * copied into the display bitmap. Blending follows one of three menu-chosen modes, and the
 * PictureBox rescales the bitmap itself when zoomed. The mode menus set a field, keep one item
 * checked and redraw the whole page.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyNote001
{
    public partial class Form1 : Form
    {
        #region 状態
        /// <summary>
        /// The four drawing layers are blended with layer1 at the bottom and layer4 on top.
        /// layermerge holds the blended result that the display bitmap copies from.
        /// </summary>
        private Layer layer1;
        private Layer layer2;
        private Layer layer3;
        private Layer layer4;
        private Layer layermerge;
        /// <summary>
        /// Always one of layer1 to layer4. Strokes, stamps and the status ARGB readout all use it,
        /// and in LAYERONLY mode it is the only layer blended.
        /// </summary>
        private Layer targetLayer;

        private int PageWidth = 800;
        private int PageHeight = 600;
        private int MinWH = 50;
        private int MaxWH = 8000;

        private int penSize = 4;
        private int maxPenSize = 32;
        private int alpha = (int)MyAlpha.HIGH;
        private int[] myColor = new int[3];
        // 透過色のキー 0xFEFEFE の1成分
        private int transparent = (int)MyColor.TRANSPARENT & 0xFF;

        private PENMODE penmode = PENMODE.DRAW;
        private Layer.DrawLinePenKind layerdrawlinepenkind = Layer.DrawLinePenKind.FIX_SQUARE_FILL;
        private StateOfRotate nowStateOfRotate = StateOfRotate.ROTATE000;
        /// <summary>
        /// At 1 the bitmap is drawn 1:1. Any other value is drawn scaled by pictureBox1_Paint and
        /// divided out again in pictureBoxPointToLayerPoint.
        /// </summary>
        private double d_zoom = 1;
        private LAYERS_MERGE_MODE layersmergemode = LAYERS_MERGE_MODE.CELLGA;
        private SHOWMODE showmode = SHOWMODE.MERGE;
        private BITMAP_COPY_MODE loadmode = BITMAP_COPY_MODE.CENTER;

        private Bitmap laster_a;
        private Bitmap laster_b;

        private MyMacros mymacros;
        private Random rnd = new Random();

        private bool key_space = false;
        private int keyarrowx = 0;
        private int keyarrowy = 0;
        private bool Resizeable = true;

        // マウス操作の状態
        private bool mouse_down = false;
        private Point mouse_startPoint;
        private Point mouse_prevPoint;
        /// <summary>
        /// Passed to the user pen kind methods and raised by one per segment; nothing in this file
        /// resets it.
        /// </summary>
        private int userPenKindCounter = 0;
        #endregion

        public Form1()
        {
            InitializeComponent();
            // The colour, pen and Space keys are handled by Form1_KeyUp/KeyDown whatever control
            // has the focus.
            KeyPreview = true;

            // Every layer, including layermerge, gets the key colour in all three channels, the
            // same triple getMixedArgbFromLayerDots returns for an empty dot.
            int[] tc = new int[] { transparent, transparent, transparent };
            layer1 = new Layer(PageWidth, PageHeight, 0, tc, tc);
            layer2 = new Layer(PageWidth, PageHeight, 0, tc, tc);
            layer3 = new Layer(PageWidth, PageHeight, 0, tc, tc);
            layer4 = new Layer(PageWidth, PageHeight, 0, tc, tc);
            layermerge = new Layer(PageWidth, PageHeight, 0, tc, tc);
            targetLayer = layer1;

            setColorsFromRgb(myColor, (int)MyColor.BLACK);
            mymacros = MyMacros.Singleton(this);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Sizes the layers, picture box and bitmap before anything is merged into them, so
            // this call must stay first.
            resizeLayersAndPictureboxAndBitmap(PageWidth, PageHeight);
            initFavoriteColors();
            setLabelSizeInfo();

            // 既定のチェック
            r000ToolStripMenuItem.Checked = true;
            penModeDrawToolStripMenuItem.Checked = true;
            lDLPKFIXSQUAREFILLToolStripMenuItem.Checked = true;
            dDMSMMiddleToolStripMenuItem.Checked = true;
            loadModeCenterToolStripMenuItem.Checked = true;
            lmmCellgaToolStripMenuItem.Checked = true;
            showModeMergeToolStripMenuItem.Checked = true;
            layer_ToolStripMenuItem_CheckedRefresh();
            dDML___ToosStripMenuItem_CheckedRefresh();

            comboBoxAat.SelectedIndex = 0;
            formTextInfo();
            meregeFullAndSetPictureBox_so_cursor();
        }

        #region 合成と表示
        /// <summary>
        /// layers is ordered bottom to top. Returns {a, r, g, b}; a dot in the transparent key
        /// colour adds nothing, and nothing at all gives alpha 0 in the key colour.
        /// </summary>
        private int[] getMixedArgbFromLayerDots(Layer[] layers, int x, int y)
        {
            double a = 0, r = 0, g = 0, b = 0;
            switch (layersmergemode)
            {
                // Example: opaque red (255,255,0,0) under blue at alpha 128 (s ≈ 0.502). Red is
                // taken whole because s is forced to 1 while a is 0, giving r = 255 and a = 255.
                // Blue then gives r ≈ 127, b ≈ 128, and a stays 255, the largest alpha seen. A
                // lone red dot at alpha 128 stays r = 255 with a = 128. A dot of alpha 0 leaves a
                // at 0, so the next dot is again taken whole.
                case LAYERS_MERGE_MODE.SIMPLEMIXER:
                    // 上の層の不透明度だけで下の色と混ぜる
                    for (int i = 0; i < layers.Length; i++)
                    {
                        if (layers[i].IsDotTransparent(x, y)) { continue; }
                        int[] d = layers[i].GetDotARGB(x, y);
                        double s = d[0] / 255.0;
                        if (a == 0) { s = 1; }
                        r = r * (1 - s) + d[1] * s;
                        g = g * (1 - s) + d[2] * s;
                        b = b * (1 - s) + d[3] * s;
                        a = Math.Max(a, d[0]);
                    }
                    break;
                // Same example: red gives r = 255 and a = 1. Blue then gives r ≈ 255 × 0.498 ≈
                // 127, b ≈ 128, and a = 0.502 + 1 × 0.498 = 1.
                case LAYERS_MERGE_MODE.CELLGA:
                    // 下から順に over 合成 (乗算済みで持つ)
                    for (int i = 0; i < layers.Length; i++)
                    {
                        if (layers[i].IsDotTransparent(x, y)) { continue; }
                        int[] d = layers[i].GetDotARGB(x, y);
                        double s = d[0] / 255.0;
                        r = d[1] * s + r * (1 - s);
                        g = d[2] * s + g * (1 - s);
                        b = d[3] * s + b * (1 - s);
                        a = s + a * (1 - s);
                    }
                    break;
                // Each dot only fills what is still uncovered (1 − a). In the example, blue gives
                // b ≈ 128 and a ≈ 0.502, then red adds r ≈ 127 and brings a to 1, matching CELLGA.
                case LAYERS_MERGE_MODE.CELLGA2:
                    // 上から順に under 合成し、不透明になったらそこで打ち切る
                    for (int i = layers.Length - 1; i >= 0 && a < 1; i--)
                    {
                        if (layers[i].IsDotTransparent(x, y)) { continue; }
                        int[] d = layers[i].GetDotARGB(x, y);
                        double s = d[0] / 255.0 * (1 - a);
                        r += d[1] * s;
                        g += d[2] * s;
                        b += d[3] * s;
                        a += s;
                    }
                    break;
            }
            // CELLGA and CELLGA2 end with premultiplied colour and alpha in 0..1, so the colour is
            // divided back out and alpha scaled to 0..255. SIMPLEMIXER already works in plain
            // colour and 0..255.
            if (layersmergemode != LAYERS_MERGE_MODE.SIMPLEMIXER)
            {
                if (a > 0) { r /= a; g /= a; b /= a; }
                a = a * 255;
            }
            // With no coverage at all, from only transparent or alpha-0 dots, the result is alpha
            // 0 in the key colour rather than black.
            if (a == 0)
            {
                return new int[] { 0, transparent, transparent, transparent };
            }
            return new int[] { (int)Math.Round(a), (int)Math.Round(r), (int)Math.Round(g), (int)Math.Round(b) };
        }

        private void mergeLayersAndSetPictureBox1Image(Rectangle rect)
        {
            // Stroke rectangles can reach past the page edge; clipping keeps every dot read and
            // written inside the layers.
            rect.Intersect(new Rectangle(0, 0, PageWidth, PageHeight));

            Layer[] layers = new Layer[] { layer1, layer2, layer3, layer4 };
            // LAYERONLY hides the other layers by leaving them out of the blend, without changing
            // them.
            if (showmode == SHOWMODE.LAYERONLY)
            {
                layers = new Layer[] { targetLayer };
            }
            for (int x = rect.Left; x < rect.Right; x++)
            {
                for (int y = rect.Top; y < rect.Bottom; y++)
                {
                    int[] argb = getMixedArgbFromLayerDots(layers, x, y);
                    layermerge.SetDot(x, y, argb[0], new int[] { argb[1], argb[2], argb[3] });
                }
            }
            setPictureBox1Image(rect);
        }

        private void setPictureBox1Image(Rectangle rect)
        {
            // Clipped here too, so GetDotARGB and SetPixel stay in range whatever rectangle is
            // passed in.
            rect.Intersect(new Rectangle(0, 0, PageWidth, PageHeight));
            Bitmap bmp = getLasterBitmap();
            for (int x = rect.Left; x < rect.Right; x++)
            {
                for (int y = rect.Top; y < rect.Bottom; y++)
                {
                    int[] d = layermerge.GetDotARGB(x, y);
                    // Each layer dot lands at its rotated place in the display bitmap.
                    Point p = layerPointToLasterPoint(new Point(x, y));
                    bmp.SetPixel(p.X, p.Y, Color.FromArgb(d[0], d[1], d[2], d[3]));
                }
            }
            pictureBox1.Invalidate();
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Bitmap bmp = getLasterBitmap();
            // At zoom 1 the PictureBox has already drawn its Image 1:1.
            if (bmp == null || d_zoom == 1) { return; }
            // PictureBox が 1:1 で描いた Image を消してから拡大して描く
            e.Graphics.Clear(pictureBox1.BackColor);
            // Nearest-neighbour sampling with a half-pixel offset enlarges each dot into a sharp
            // square on the grid, instead of a blurred square shifted by half a dot.
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            e.Graphics.DrawImage(bmp, 0, 0, (float)(bmp.Width * d_zoom), (float)(bmp.Height * d_zoom));
        }

        private void rotate_ToolStripMenuItem_Clicked(StateOfRotate state, ToolStripMenuItem tsmi)
        {
            // The state is set before the bitmap is fetched and redrawn, so both use the new
            // rotation.
            nowStateOfRotate = state;
            pictureBox1.Image = getLasterBitmap();
            r000ToolStripMenuItem.Checked = false;
            r090ToolStripMenuItem.Checked = false;
            r180ToolStripMenuItem.Checked = false;
            r270ToolStripMenuItem.Checked = false;
            tsmi.Checked = true;
            fullSetPictureBox_so_cursor();
        }

        private void r000ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rotate_ToolStripMenuItem_Clicked(StateOfRotate.ROTATE000, r000ToolStripMenuItem);
        }

        private void r090ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rotate_ToolStripMenuItem_Clicked(StateOfRotate.ROTATE090, r090ToolStripMenuItem);
        }

        private void r180ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rotate_ToolStripMenuItem_Clicked(StateOfRotate.ROTATE180, r180ToolStripMenuItem);
        }

        private void r270ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rotate_ToolStripMenuItem_Clicked(StateOfRotate.ROTATE270, r270ToolStripMenuItem);
        }

        private void lmm_ToolStripMenuItem_Clicked(LAYERS_MERGE_MODE mode, ToolStripMenuItem tsmi)
        {
            layersmergemode = mode;
            lmmSimpleMixerToolStripMenuItem.Checked = false;
            lmmCellgaToolStripMenuItem.Checked = false;
            lmmCellga2ToolStripMenuItem.Checked = false;
            tsmi.Checked = true;
            // A new merge mode changes every blended dot, so the whole page is merged again rather
            // than one region.
            meregeFullAndSetPictureBox_so_cursor();
        }

        private void lmmSimpleMixerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmm_ToolStripMenuItem_Clicked(LAYERS_MERGE_MODE.SIMPLEMIXER, lmmSimpleMixerToolStripMenuItem);
        }

        private void lmmCellgaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmm_ToolStripMenuItem_Clicked(LAYERS_MERGE_MODE.CELLGA, lmmCellgaToolStripMenuItem);
        }

        private void lmmCellga2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmm_ToolStripMenuItem_Clicked(LAYERS_MERGE_MODE.CELLGA2, lmmCellga2ToolStripMenuItem);
        }

        private void showModeMergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showmode = SHOWMODE.MERGE;
            showModeMergeToolStripMenuItem.Checked = true;
            showModeLayerOnlyToolStripMenuItem.Checked = false;
            meregeFullAndSetPictureBox_so_cursor();
        }

        private void showModeLayerOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showmode = SHOWMODE.LAYERONLY;
            showModeMergeToolStripMenuItem.Checked = false;
            showModeLayerOnlyToolStripMenuItem.Checked = true;
            meregeFullAndSetPictureBox_so_cursor();
        }
        #endregion

        #region マウス
        /// <summary>
        /// The inverse of layerPointToPictureBoxPoint: zoom first, then the rotation.
        /// </summary>
        private Point pictureBoxPointToLayerPoint(Point pbp)
        {
            // Zoom is undone first with Floor: at d_zoom 2 the point (11,5) becomes (5,2). Floor,
            // unlike an int cast, keeps points just left of or above the box negative instead of
            // rounding them to 0.
            int x = (int)Math.Floor(pbp.X / d_zoom);
            int y = (int)Math.Floor(pbp.Y / d_zoom);
            Point lp = new Point(x, y);
            // Then the rotation is undone against the page size. With an 800×600 page at zoom 1,
            // (10,20) maps to (779,10) under ROTATE090, (789,579) under ROTATE180 and (20,589)
            // under ROTATE270.
            if (nowStateOfRotate == StateOfRotate.ROTATE090)
            {
                lp = new Point(PageWidth - y - 1, x);
            }
            else if (nowStateOfRotate == StateOfRotate.ROTATE180)
            {
                lp = new Point(PageWidth - x - 1, PageHeight - y - 1);
            }
            else if (nowStateOfRotate == StateOfRotate.ROTATE270)
            {
                lp = new Point(y, PageHeight - x - 1);
            }
            return lp;
        }

        /// <summary>
        /// One stroke segment on the target layer with the current pen; the user pen kinds go
        /// through EvnoLia.UserPenKind. Returns the rectangle that changed.
        /// </summary>
        private Rectangle drawSegment(Point p0, Point p1, bool isPenModeLine)
        {
            // These pen kinds compute their own footprint: res[0] is the changed rectangle and
            // res[1] the bool[,] grid that ForUserPenKind paints with the current alpha and
            // colour.
            if (layerdrawlinepenkind == Layer.DrawLinePenKind.USER_PEN_KIND_METHOD1
                || layerdrawlinepenkind == Layer.DrawLinePenKind.USER_PEN_KIND_METHOD2)
            {
                object[] res;
                if (layerdrawlinepenkind == Layer.DrawLinePenKind.USER_PEN_KIND_METHOD1)
                {
                    res = EvnoLia.UserPenKind.method1(p0, p1, penSize, userPenKindCounter);
                }
                else
                {
                    res = EvnoLia.UserPenKind.method2(p0, p1, penSize, userPenKindCounter);
                }
                userPenKindCounter++;
                targetLayer.ForUserPenKind(alpha, myColor, (Rectangle)res[0], (bool[,])res[1]);
                return (Rectangle)res[0];
            }
            // isPenModeLine is true only for PENMODE.LINE at mouse up.
            return targetLayer.DrawLine(alpha, myColor, p0, p1, penSize, isPenModeLine, layerdrawlinepenkind);
        }

        private Rectangle drawEllipse(Point p0, Point p1)
        {
            if (layerdrawlinepenkind == Layer.DrawLinePenKind.USER_PEN_KIND_METHOD1
                || layerdrawlinepenkind == Layer.DrawLinePenKind.USER_PEN_KIND_METHOD2)
            {
                // The ellipse is split by the layer into point pairs, and each pair goes through
                // drawSegment so the user pen is applied along it.
                Point[,] segments = targetLayer.UserPenKindDrawEllipse(p0, p1, penSize);
                Rectangle r = Rectangle.Empty;
                for (int i = 0; i < segments.GetLength(0); i++)
                {
                    Rectangle rs = drawSegment(segments[i, 0], segments[i, 1], false);
                    // The first rectangle replaces Empty instead of joining it, since a Union with
                    // Empty would stretch the result to (0,0). With no segments, Empty is
                    // returned.
                    r = (i == 0) ? rs : Rectangle.Union(r, rs);
                }
                return r;
            }
            return targetLayer.DrawEllipse(alpha, myColor, p0, p1, penSize, layerdrawlinepenkind);
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) { return; }
            mouse_down = true;
            Point lp = pictureBoxPointToLayerPoint(new Point(e.X, e.Y));
            // Both points are kept in layer coordinates. LINE, ELLIPSE and clipboard copy use the
            // start point at release; DRAW chains from the previous point.
            mouse_startPoint = mouse_prevPoint = lp;
            // The macro record carries raw picture-box coordinates, not the layer point.
            mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1},{2}", MyMacros.MouseDown, e.X, e.Y));

            if (penmode == PENMODE.STAMP_DDC)
            {
                // The stamp is placed once on press; release adds nothing for this mode.
                mergeLayersAndSetPictureBox1Image(targetLayer.StampDDC(alpha, myColor, lp));
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Point lp = pictureBoxPointToLayerPoint(new Point(e.X, e.Y));
            setStatusInfo(lp);
            // The Space key holds the stroke without a real button, so only mouse_down counts here.
            if (!mouse_down) { return; }
            mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1},{2}", MyMacros.MouseMove, e.X, e.Y));

            if (penmode == PENMODE.DRAW)
            {
                // Draws from the last point to this one and merges only the changed rectangle.
                mergeLayersAndSetPictureBox1Image(drawSegment(mouse_prevPoint, lp, false));
            }
            // Updated in every pen mode, so DRAW at release only adds the final short piece.
            mouse_prevPoint = lp;
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // A release with no press seen here, such as the end of a drag begun outside the box,
            // is ignored.
            if (!mouse_down || e.Button != MouseButtons.Left) { return; }
            mouse_down = false;
            Point lp = pictureBoxPointToLayerPoint(new Point(e.X, e.Y));
            mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1},{2}", MyMacros.MouseUp, e.X, e.Y));

            switch (penmode)
            {
                case PENMODE.DRAW:
                    mergeLayersAndSetPictureBox1Image(drawSegment(mouse_prevPoint, lp, false));
                    break;
                case PENMODE.LINE:
                    // Lines and ellipses appear only at release, drawn from the press point to the
                    // release point.
                    mergeLayersAndSetPictureBox1Image(drawSegment(mouse_startPoint, lp, true));
                    break;
                case PENMODE.ELLIPSE:
                    mergeLayersAndSetPictureBox1Image(drawEllipse(mouse_startPoint, lp));
                    break;
                case PENMODE.COPY_TO_CLIPBOARD:
                    copyRectangleToClipboard(mouse_startPoint, lp);
                    break;
            }
        }

        /// <summary>
        /// The dragged rectangle of the shown canvas (layermerge) goes to the clipboard as an image.
        /// </summary>
        private void copyRectangleToClipboard(Point p0, Point p1)
        {
            // Corners are inclusive, hence the +1 on the far side: (10,5) and (3,8) give
            // FromLTRB(3,5,11,9), an 8×4 rectangle.
            Rectangle r = Rectangle.FromLTRB(Math.Min(p0.X, p1.X), Math.Min(p0.Y, p1.Y),
                Math.Max(p0.X, p1.X) + 1, Math.Max(p0.Y, p1.Y) + 1);
            r.Intersect(new Rectangle(0, 0, PageWidth, PageHeight));
            if (r.Width <= 0 || r.Height <= 0) { return; }
            Bitmap merged = layermerge.GetBitmap();
            // Format32bppArgb keeps the blended alpha in the copy; the full bitmap is disposed
            // once the crop exists.
            Bitmap bmp = merged.Clone(r, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            merged.Dispose();
            Clipboard.SetImage(bmp);
        }

        private void setStatusInfo(Point lp)
        {
            toolStripStatusLabelLp.Text = string.Format("({0},{1})", lp.X, lp.Y);
            // ARGB is read only inside the page; outside it, the label keeps its last text while
            // the coordinates still update.
            if (lp.X >= 0 && lp.X < PageWidth && lp.Y >= 0 && lp.Y < PageHeight)
            {
                int[] d = targetLayer.GetDotARGB(lp.X, lp.Y);
                toolStripStatusLabelArgb.Text = string.Format("argb({0},{1},{2},{3})", d[0], d[1], d[2], d[3]);
            }
            toolStripStatusLabelLACP.Text = string.Format("L{0} A{1} C({2},{3},{4}) P{5}",
                macrosGetTargetLayer(), alpha, myColor[0], myColor[1], myColor[2], penSize);
        }
        #endregion
    }
}
