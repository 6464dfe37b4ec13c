/*
 * Menu and context-menu handlers for a four-layer paint form. Most handlers set one mode field or
 * act on layer1 to layer4, then recomposite the picture box. Pen mode, pen kind and density
 * choices work like radio buttons: the group's check marks are cleared, the clicked item is
 * checked, and a "name,code" string goes to mymacros. Bitmaps are loaded with four page-sized
 * bands stacked vertically, one band per layer. A modeless snapshot window holds a copy of the
 * target layer's bitmap so it can be written back into any layer later.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;


namespace MyNote001
{
    public partial class Form1 : Form
    {
        #region コンテキストメニュー
        /// <summary>
        /// Takes a bitmap whose height holds four stacked layer bands and offers to resize the page
        /// to fit it. It only resizes and loads when the user answers Yes.
        /// </summary>
        private void mynLoadDifferentSize(Bitmap bmp)
        {
            // Each layer gets a quarter of the bitmap height, using integer division. For example,
            // a height of 2401 gives 600, and the single leftover row is never read.
            int bmpH = bmp.Height / 4;


            // The bitmap is rejected if the band height or the width falls outside MinWH to MaxWH.
            if (bmpH < MinWH || bmp.Width < MinWH || bmpH> MaxWH  || bmp.Width > MaxWH)
            {
                int min = 200;
                int max = 8000;
                // The message mixes the MinWH and MaxWH constants with the local min and max
                // values shown alongside them.
                string smsg = string.Format("outOfRange ({0},{1})-({2},{3})", MinWH, min, MaxWH, max);
                MessageBox.Show(smsg, "");

                return;
            }

            string msg = "({0},{1}) -> ({2},{3})。pictureBoxとlayerのサイズを変更します";

            msg = string.Format(msg, PageWidth, PageHeight, bmp.Width, bmpH);

            // Button2 (No) is the default, so pressing Enter leaves the page unchanged.
            DialogResult result = MessageBox.Show(msg, "サイズが異なります", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
 
                // The resize comes before the load because mynLoadLayers reads the bitmap over
                // PageWidth and PageHeight.
                this.resizeLayersAndPictureboxAndBitmap(bmp.Width, bmpH);

                this.mynLoadLayers(bmp);

                return;
            }
            else if (result == System.Windows.Forms.DialogResult.No)
            {
                // No returns here; Cancel falls through to the end. Both leave the layers and page
                // untouched.
                return;
            }



        }

 

        /// <summary>
        /// Fills the four layers from a bitmap of PageWidth x 4*PageHeight, layer1 in the top band.
        /// </summary>
        private void mynLoadLayers(Bitmap bmp)
        {
            // The array order fixes which band feeds which field: band 0 goes to layer1, band 3 to
            // layer4.
            Layer[] layers = new Layer[] { this.layer1, this.layer2, this.layer3, this.layer4 };

            for (int nl = 0; nl < layers.Length; nl++)
            {
                for (int nx = 0; nx < PageWidth; nx++)
                {
                    for (int ny = 0; ny < PageHeight; ny++)
                    {
                        // Layer nl reads source rows nl*PageHeight through
                        // nl*PageHeight+PageHeight-1. For example, with PageHeight 600, layer3
                        // (nl=2) reads rows 1200 to 1799.
                        Color dd = bmp.GetPixel( nx, ny + nl * PageHeight);

                        //r,g,bに変換
                        int[] c1 = { dd.R, dd.G, dd.B };

                        // The alpha is passed separately from the R, G, B array, so transparency
                        // in the source is kept per dot.
                        layers[nl].SetDot(nx, ny, dd.A, c1);
                    }
                }
            }

            // The full recomposite runs once, after every dot of all four layers is set, not once
            // per layer.
            meregeFullAndSetPictureBox_so_cursor();
        }

        private void step200L1LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayerLinesByStep(200, this.layer1);
        }

        private void step150L1LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayerLinesByStep(150, this.layer1);
        }

        private void step100L1LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayerLinesByStep(100, this.layer1);
        }

        private void step50L1LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler uses MinWH as its step rather than a literal number.
            this.LayerLinesByStep(MinWH, this.layer1);
        }

        /// <summary>
        /// Draws a grid of one-pixel, fully opaque lines in myColor on the given layer. The lines
        /// are spaced step apart and start at step, not at 0.
        /// </summary>
        private void LayerLinesByStep(int step, Layer layer)
        {
            int xs = step;
            int ys = step;
            //alpha
            int a = 255;
            int[] c = this.myColor;
            int ps = 1;

            // The loop stops before PageWidth, so no line lies on either edge. For example, width
            // 1000 with step 200 gives x = 200, 400, 600 and 800.
            for (; xs < PageWidth; xs += step)
            {
                Point p0 = new Point(xs, 0);
                Point p1 = new Point(xs, PageHeight - 1);

                // DrawLine returns the area it changed, and only that area is recomposited. Each
                // line shows up as soon as it is drawn.
                Rectangle r = layer.DrawLine(a, c, p0, p1, ps, false, Layer.DrawLinePenKind.FIX_SQUARE_FILL);

                this.mergeLayersAndSetPictureBox1Image(r);
            }

            // Horizontal lines follow the same rule against PageHeight, running the full width
            // from x=0 to PageWidth-1.
            for (; ys < PageHeight; ys += step)
            {
                Point p0 = new Point(0, ys);
                Point p1 = new Point(PageWidth - 1, ys);

                Rectangle r = layer.DrawLine(a, c, p0, p1, ps, false, Layer.DrawLinePenKind.FIX_SQUARE_FILL);

                this.mergeLayersAndSetPictureBox1Image(r);
            }



        }


        #endregion
        #region デモ
        private void tilesAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The array decides which layers tileAction works on. The menu items differ only in
            // that array, and each passes the same 100.
            Layer[] lay = new Layer[] { this.layer1, this.layer2, this.layer3, this.layer4 };
            this.tileAction(lay, 100);


        }

        private void tilesLayer1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Layer[] lay = new Layer[] { this.layer1 };
            this.tileAction(lay, 100);
        }

        private void tilesLayer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Layer[] lay = new Layer[] { this.layer2 };
             this.tileAction(lay, 100);
        }

        private void tilesLayer3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Layer[] lay = new Layer[] { this.layer3 };
            this.tileAction(lay, 100);
        }

        private void tilesLayer4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Layer[] lay = new Layer[] { this.layer4 };
            this.tileAction(lay, 100);
        }

        private void swap1and2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.swapLayers(ref this.layer1, ref this.layer2);

        }

        private void swap1and3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           this.swapLayers(ref this.layer1, ref this.layer3);
        }

        private void swap1and4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.swapLayers(ref this.layer1, ref this.layer4);
        }

        private void swap2and3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.swapLayers(ref this.layer2, ref this.layer3);
        }

        private void swap2and4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.swapLayers(ref this.layer2, ref this.layer4);
        }

        private void swap3and4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.swapLayers(ref this.layer3, ref this.layer4);
        }


        /// <summary>
        /// The fields are passed by ref, so the layer objects themselves change places. After this,
        /// code that reads the fields sees the exchanged layers.
        /// </summary>
        private void swapLayers( ref Layer layerx, ref Layer layery)
        {

            Layer tmp = layerx;
            layerx = layery;
            layery = tmp;

            // Both refreshes run after the swap so they read the new field values.
            this.layer_ToolStripMenuItem_CheckedRefresh();

            this.dDML___ToosStripMenuItem_CheckedRefresh();

        }

        private void refresh_layermerge_ViewViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            meregeFullAndSetPictureBox_so_cursor();
         }


        private void cPBBCColorWhiteToolStripMenuItem_Click(object sender, EventArgs e)
        {


            this.pictureBox1.BackColor = Color.White;
            this.pictureBoxPenColor.BackColor = Color.White;
        }

        private void cPBBCColorBlackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pictureBox1.BackColor = Color.Black;
            this.pictureBoxPenColor.BackColor = Color.Black;

        }

        private void cPBBCColorAzureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pictureBox1.BackColor = Color.Azure;
            this.pictureBoxPenColor.BackColor = Color.Azure;

        }
        /// <summary>
        /// The pen colour preview is set to White here rather than Transparent.
        /// </summary>
        private void cPBBCColorTransparentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBoxPenColor.BackColor = Color.White;

        }


        /// <summary>
        /// Saves what is on screen inside pictureBox1 as a BMP file. The image comes from a screen
        /// grab, not from the layer data.
        /// </summary>
        private void prtpb_Click(object sender, EventArgs e)
        {
            //PictureBoxのビットマップを作成する 
            Bitmap bmp = new Bitmap(pictureBox1.Width, pictureBox1.Height);

            //PictureBoxのスクリーンショットを取る 
            Graphics g = Graphics.FromImage(bmp);
            // CopyFromScreen copies screen pixels at the control's screen position. Anything
            // covering that area at that moment is captured too, and the size is the control's
            // size rather than the page size.
            Point point = pictureBox1.PointToScreen(new Point(0, 0));
            g.CopyFromScreen(point, new Point(0, 0), bmp.Size);

            //保存するファイル名を選ぶ 
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "ファイル(*.bmp)|*.bmp";
            sfd.Title = "保存先のファイルを選択してください";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                //ビットマップを保存 
                bmp.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
            }

            // The bitmap, dialog and Graphics are disposed whether or not a file was saved.
            bmp.Dispose();
            sfd.Dispose();
            g.Dispose();
        }

        #endregion

        #region メニュー

        /// <summary>
        /// Gives the pen-mode items radio behaviour: the helper clears all five, then the clicked
        /// one is checked. formTextInfo runs after the new penmode is set.
        /// </summary>
        private void penMode_ToolStripMenuItem_Clicked(ToolStripMenuItem tsmi)
        {
            this.penMode_ToolStripMenuItem_unchek();
            tsmi.Checked = true;

            this.formTextInfo();
           
        }


        private void penModeDrawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.penmode = PENMODE.DRAW;
            // The cast requires that this handler is only wired to a ToolStripMenuItem.
            this.penMode_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);

            // Records the choice as "penmode," plus a one-letter code (d, l, e, s or f), matching
            // each handler's mode.
            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},d", "penmode"));
        }

        private void penModeLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.penmode = PENMODE.LINE;
            this.penMode_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);

            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},l", "penmode"));
        }

        private void penModeEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.penmode = PENMODE.ELLIPSE;
            this.penMode_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);

            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},e", "penmode"));
        }

        private void penModeStampDDCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.penmode = PENMODE.STAMP_DDC;
            this.penMode_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);

            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},s", "penmode"));
        }

        private void penModeCopyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.penmode = PENMODE.COPY_TO_CLIPBOARD;
            this.penMode_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);

            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f", "penmode"));

        }


        private void penMode_ToolStripMenuItem_unchek()
        {
            this.penModeDrawToolStripMenuItem.Checked = false;
            this.penModeLineToolStripMenuItem.Checked = false;
            this.penModeEllipseToolStripMenuItem.Checked = false;
            this.penModeStampDDCToolStripMenuItem.Checked = false;
            this.penModeCopyToClipboardToolStripMenuItem.Checked = false;
        }


        /// <summary>
        /// The four density handlers share one pattern: clear all four checks, check the clicked
        /// one, give all four layers the same rate, then record "ddmsmr," with h, m, l or n. High
        /// uses 0.1, Middle 0.05, Low 0.02 and None 0.
        /// </summary>
        private void dDMSMHighToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dDMSMHighToolStripMenuItem.Checked = false;
            this.dDMSMMiddleToolStripMenuItem.Checked = false;
            this.dDMSMLowToolStripMenuItem.Checked = false;
            this.dDMSMNoneToolStripMenuItem.Checked = false;
            this.dDMSMHighToolStripMenuItem.Checked = true;

            // The rate is set on every layer, so later drawing on any target layer uses the same
            // setting.
            this.layer1.SetDDMSM_Rate(0.1);
            this.layer2.SetDDMSM_Rate(0.1);
            this.layer3.SetDDMSM_Rate(0.1);
            this.layer4.SetDDMSM_Rate(0.1);


            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},h", "ddmsmr"));

        }

        private void dDMSMMiddleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dDMSMHighToolStripMenuItem.Checked = false;
            this.dDMSMMiddleToolStripMenuItem.Checked = false;
            this.dDMSMLowToolStripMenuItem.Checked = false;
            this.dDMSMNoneToolStripMenuItem.Checked = false;
            this.dDMSMMiddleToolStripMenuItem.Checked = true;

            this.layer1.SetDDMSM_Rate(0.05);
            this.layer2.SetDDMSM_Rate(0.05);
            this.layer3.SetDDMSM_Rate(0.05);
            this.layer4.SetDDMSM_Rate(0.05);

            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},m", "ddmsmr"));
        }

        private void dDMSMLowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dDMSMHighToolStripMenuItem.Checked = false;
            this.dDMSMMiddleToolStripMenuItem.Checked = false;
            this.dDMSMLowToolStripMenuItem.Checked = false;
            this.dDMSMNoneToolStripMenuItem.Checked = false;
            this.dDMSMLowToolStripMenuItem.Checked = true;

            this.layer1.SetDDMSM_Rate(0.02);
            this.layer2.SetDDMSM_Rate(0.02);
            this.layer3.SetDDMSM_Rate(0.02);
            this.layer4.SetDDMSM_Rate(0.02);

            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},l", "ddmsmr"));
        }

        private void dDMSMNoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dDMSMHighToolStripMenuItem.Checked = false;
            this.dDMSMMiddleToolStripMenuItem.Checked = false;
            this.dDMSMLowToolStripMenuItem.Checked = false;
            this.dDMSMNoneToolStripMenuItem.Checked = false;
            this.dDMSMNoneToolStripMenuItem.Checked = true;

            this.layer1.SetDDMSM_Rate(0);
            this.layer2.SetDDMSM_Rate(0);
            this.layer3.SetDDMSM_Rate(0);
            this.layer4.SetDDMSM_Rate(0);

            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},n", "ddmsmr"));
        }

        /// <summary>
        /// Draws five ellipses, each with random corners, target layer, pen size, alpha and colour,
        /// then recomposites the whole page once.
        /// </summary>
        private void randomEllipsesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            int n = 5;

            for (int x = 0; x < n; x++)
            {

                int x1 = this.rnd.Next(this.PageWidth);
                int x2 = this.rnd.Next(this.PageWidth);
                int y1 = this.rnd.Next(this.PageHeight);
                int y2 = this.rnd.Next(this.PageHeight);

                int r = MinWH;

            // Min and Max put the corners in order, and the box then grows by r on every side. For
            // example, x1=300, x2=100 and r=50 give s.X=50 and e1.X=350. Near an edge the grown
            // box can extend past the page.
            Point s = new Point( Math.Min(x1,x2)-r, Math.Min(y1,y2)-r);
            Point e1 = new Point(Math.Max(x1, x2)+r, Math.Max(y1, y2)+r);

            // rndLayer and rndPensize run before DrawEllipse because it uses targetLayer and
            // penSize as they leave them.
            rndLayer(); rndPensize(); this.targetLayer.DrawEllipse(this.GetRandomAlpha(2), this.GetRandomColors(2), s, e1, this.penSize, this.layerdrawlinepenkind);



            }
    
            meregeFullAndSetPictureBox_so_cursor(); 

        }


        #endregion

        #region メニュー2


        /// <summary>
        /// Pen-kind counterpart of penMode_ToolStripMenuItem_Clicked: it clears every pen-kind
        /// check, including the two parent items, then checks the sender.
        /// </summary>
        private void lDLPK_ToolStripMenuItem_Clicked(ToolStripMenuItem tsmi)
        {
            this.lDLPK___ToolStripMenuItem_CheckedFalse();
            tsmi.Checked = true;
            this.formTextInfo();
        }


        private void lDLPKFIXSQUAREFILLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.FIX_SQUARE_FILL;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);


            // Pen kinds are recorded as "penkind," plus f2 to f12, one code per handler.
            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f2", "penkind"));
        }

        private void lDLPKUNFIXRECTANGLEFILLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.UNFIX_RECTANGLE_FILL;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);


            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f3", "penkind"));
        }

        private void lDLPKCIRCLEFILLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.CIRCLE_FILL;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);


            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f4", "penkind"));
        }

        private void lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.FUNNY_BUG_UNFIX_RECTANGLE_FILL;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);


            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f5", "penkind"));
        }


        private void lDLPK___ToolStripMenuItem_CheckedFalse()
        {
            this.lDLPKFIXSQUAREFILLToolStripMenuItem.Checked = false;
            this.lDLPKUNFIXRECTANGLEFILLToolStripMenuItem.Checked = false;
            this.lDLPKCIRCLEFILLToolStripMenuItem.Checked = false;
            this.lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem.Checked = false;
            this.lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem.Checked = false;
            this.lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem.Checked = false;

            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem.Checked = false;

            this.lDLPKCRDCONCToolStripMenuItem.Checked = false;
            this.lDLPKCRDMIDToolStripMenuItem.Checked = false;
            this.lDLPKCRDSPARSEToolStripMenuItem.Checked = false;

            this.lDLPKUSERPENKINDToolStripMenuItem.Checked = false;
            this.lDLPKUPKMETHOD1ToolStripMenuItem.Checked = false;
            this.lDLPKUPKMETHOD2ToolStripMenuItem.Checked = false;

  
        }

        private void lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.FUNNY_BUG2_UNFIX_RECTANGLE_FILL;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);

            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f6", "penkind"));
        }

        private void lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.FUNNY_BUG2B_UNFIX_RECTANGLE_FILL;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);

            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f7", "penkind"));
        }

        private void lDLPKCRDCONCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.CIRCLE_RANDOM_DOT_CONC;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);
            // This runs after the helper cleared all checks, so the parent "circle random dot"
            // item stays checked along with the chosen density. Swapping the order would clear it.
            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem.Checked = true;
            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f8", "penkind"));
        }

        private void lDLPKCRDMIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.CIRCLE_RANDOM_DOT_MID;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);
            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem.Checked = true;
            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f9", "penkind"));

        }

        private void lDLPKCRDSPARSEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.CIRCLE_RANDOM_DOT_SPARSE;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);
            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem.Checked = true;
            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f10", "penkind"));
        }

        private void lDLPKUPKMETHOD1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.USER_PEN_KIND_METHOD1;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);
            // The same ordering keeps the parent user-pen-kind item checked alongside the chosen
            // method.
            this.lDLPKUSERPENKINDToolStripMenuItem.Checked = true;
            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f11", "penkind"));
        }

        private void lDLPKUPKMETHOD2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.layerdrawlinepenkind = Layer.DrawLinePenKind.USER_PEN_KIND_METHOD2;
            this.lDLPK_ToolStripMenuItem_Clicked((ToolStripMenuItem)sender);
            this.lDLPKUSERPENKINDToolStripMenuItem.Checked = true;
            this.mymacros.invokeWatchMyMacrosEvent(string.Format("{0},f12", "penkind"));
        }



        /// <summary>
        /// Opens a modeless window showing a half-size preview of the target layer, with four
        /// buttons that write the stored bitmap back into a chosen layer. Each click opens a new,
        /// independent window.
        /// </summary>
        private void Memory_Click( object sender, EventArgs e)
        {
            string str = "";
            Bitmap mem;
            // The target is matched by reference against the four fields. If it matches none,
            // nothing is shown.
            if (this.targetLayer == this.layer1)
            {
                str = "Layer1 ";
                mem = this.layer1.GetBitmap();
            }
            else if (this.targetLayer == this.layer2)
            {
                str = "Layer2 ";
                mem = this.layer2.GetBitmap();
            }                
            else if (this.targetLayer == this.layer3)
            {
                str = "Layer3 ";
                mem = this.layer3.GetBitmap();
            }
            else if (this.targetLayer == this.layer4)
            {
                str = "Layer4 ";
                mem = this.layer4.GetBitmap();
            }
            else
            {

                return;
            }



            string dtString = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
            str += dtString;


            Form dialog = new Form();
            // This zero-size picture box is only a holder. restoreToLayer finds it by the name
            // "memPic" to get the full-size bitmap back.
            PictureBox iPic = new PictureBox();
            iPic.Name = "memPic";
            iPic.Image = mem;
            iPic.Size = new Size( 0,0);

            int bairitsu = 2;

            PictureBox pBox = new PictureBox();
            pBox.BackColor = this.pictureBox1.BackColor;
            // The title records the background colour because the preview is drawn over it, and
            // transparent dots show that colour.
            str = str + " backcolor = " + pBox.BackColor.ToString();

            dialog.Text = str;

            // The preview takes every second pixel in each direction. For example, with PageWidth
            // 1001 it is 500 wide and samples source x = 0, 2, … 998.
            pBox.Size = new System.Drawing.Size(PageWidth / bairitsu, PageHeight / bairitsu);

            Bitmap disp = new Bitmap(PageWidth / bairitsu, PageHeight / bairitsu, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            pBox.Image = disp;
            for (int x = 0; x < disp.Width; x++)
            {
                for (int y = 0; y < disp.Height; y++)
                {
                    // Dot (x,y) of the preview is copied from (2x, 2y) of the layer bitmap, so odd
                    // rows and columns are skipped.
                    disp.SetPixel(x, y, mem.GetPixel(x * bairitsu, y * bairitsu));
                }
            }


            Button btn1 = new Button();
            Button btn2 = new Button();
            Button btn3 = new Button();
            Button btn4 = new Button();
            btn1.Size = new System.Drawing.Size(200, btn1.Size.Height);
            btn2.Size = new System.Drawing.Size(200, btn2.Size.Height);
            btn3.Size = new System.Drawing.Size(200, btn3.Size.Height);
            btn4.Size = new System.Drawing.Size(200, btn4.Size.Height);
            btn1.Text = "restoreToLayer1";
            btn2.Text = "restoreToLayer2";
            btn3.Text = "restoreToLayer3";
            btn4.Text = "restoreToLayer4";

            // The buttons are stacked 10 pixels apart below the preview, each placed from the
            // previous one's Bottom, so this order of statements matters.
            btn1.Location = new System.Drawing.Point(
                20,
                pBox.Bottom + 10
                                );
            btn2.Location = new System.Drawing.Point(
                20,
                btn1.Bottom + 10
                                );
            btn3.Location = new System.Drawing.Point(
                20,
                btn2.Bottom + 10
                                );
            btn4.Location = new System.Drawing.Point(
                20,
                btn3.Bottom + 10
                                );


            btn1.Click += new System.EventHandler(this.restoreToLayer1_Click);
            btn2.Click += new System.EventHandler(this.restoreToLayer2_Click);
            btn3.Click += new System.EventHandler(this.restoreToLayer3_Click);
            btn4.Click += new System.EventHandler(this.restoreToLayer4_Click);

            // The window size is taken from the preview's right edge and the last button's bottom,
            // plus margins.
            dialog.Size = new System.Drawing.Size(pBox.Right + 15, btn4.Bottom + 35);
            dialog.Controls.Add(iPic);
            dialog.Controls.Add(pBox);
            dialog.Controls.Add(btn1);
            dialog.Controls.Add(btn2);
            dialog.Controls.Add(btn3);
            dialog.Controls.Add(btn4);

            // Show rather than ShowDialog keeps the main form usable while the snapshot window is
            // open.
            dialog.Show();

            // Forces the preview to paint now that the window is visible.
            pBox.Invalidate();
            pBox.Update();
        }

        private void restoreToLayer1_Click(object sender, EventArgs e)
        {
            this.restoreToLayer(sender, e, this.layer1);
        }
        private void restoreToLayer2_Click(object sender, EventArgs e)
        {
            this.restoreToLayer(sender, e, this.layer2);
        }
        private void restoreToLayer3_Click(object sender, EventArgs e)
        {
            this.restoreToLayer(sender, e, this.layer3);
        }
        private void restoreToLayer4_Click(object sender, EventArgs e)
        {
            this.restoreToLayer(sender, e, this.layer4);
        }
        /// <summary>
        /// Shared by the four restore buttons. It relies on each button being added directly to the
        /// snapshot window's Controls, so the button's Parent is that window.
        /// </summary>
        private void restoreToLayer(object sender, EventArgs e, Layer layer)
        {
            Button btn = (Button)sender;
            Form parentForm = (Form)(btn.Parent);

            // The search is recursive and takes the first match. It finds the holder created in
            // Memory_Click, not the half-size preview.
            Control[] ctrl = parentForm.Controls.Find("memPic", true);
            PictureBox pBox = (PictureBox)ctrl[0];
            Bitmap bitmap = (Bitmap)pBox.Image;

            try
            {
                // Any exception from SetFromBitmap is shown in a message box instead of being
                // raised out of the click handler.
                layer.SetFromBitmap(bitmap);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "");
            }        
        }


        /// <summary>
        /// Combines two layers dot by dot into a third. The result array is read as alpha in [0]
        /// and R, G, B in [1] to [3].
        /// </summary>
        private void mergeLayerLayerToLayer(Layer from1, Layer from2, Layer to)
        {

            // The order of from1 and from2 in this array is the order getMixedArgbFromLayerDots
            // receives them.
            Layer[] froml = new Layer[] { from1,from2};

            for (int x = 0; x < this.PageWidth; x++)
            {
                for (int y = 0; y < this.PageHeight; y++)
                {

                    int[] acvol = this.getMixedArgbFromLayerDots( froml, x, y);

                    int[] rgbv = new int[] { acvol[1], acvol[2], acvol[3] };

                    // The result overwrites every dot of the destination layer, replacing what it
                    // held before.
                    to.SetDot(x, y, acvol[0], rgbv);
                }
            }



        }

        private void mergeLayer1and2To3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mergeLayerLayerToLayer(this.layer1, this.layer2, this.layer3);
        }

        private void fillLayer1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fillLayer(this.layer1);
        }

        private void fillLayer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fillLayer(this.layer2);
        }

        private void fillLayer3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fillLayer(this.layer3);
        }

        private void fillLayer4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fillLayer(this.layer4);
        }

        /// <summary>
        /// Covers the whole page of the given layer with the current alpha and myColor.
        /// </summary>
        private void fillLayer( Layer layer)
        {
            
            Rectangle r = new Rectangle(0, 0, PageWidth, PageHeight);
            layer.FillRectangle(this.alpha, this.myColor, r); 
        }
        #endregion

        private void refreshLMV_Click(object sender, EventArgs e)
        {
            meregeFullAndSetPictureBox_so_cursor();
        }

        /// <summary>
        /// Recomposites every layer over the full page with the wait cursor showing, then puts the
        /// earlier cursor back.
        /// </summary>
        private void meregeFullAndSetPictureBox_so_cursor()
        {
            // WaitCursorの時に保存されるカーソル
            Cursor oldCur = System.Windows.Forms.Cursor.Current;
            // マウスカーソルをWaitCursorにする
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


            Rectangle r = new Rectangle(0, 0, PageWidth, PageHeight);

            this.mergeLayersAndSetPictureBox1Image(r);



            // The cursor is restored after the merge, so it stays a wait cursor for the length of
            // the full-page work.
            System.Windows.Forms.Cursor.Current = oldCur;

            // zoomChanged runs last, after the picture box image has been replaced.
            zoomChanged();
        }
        /// <summary>
        /// Same sequence as meregeFullAndSetPictureBox_so_cursor, but it calls setPictureBox1Image
        /// directly without mergeLayersAndSetPictureBox1Image.
        /// </summary>
        private void fullSetPictureBox_so_cursor()
        {
            // WaitCursorの時に保存されるカーソル
            Cursor oldCur = System.Windows.Forms.Cursor.Current;
            // マウスカーソルをWaitCursorにする
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


            Rectangle r = new Rectangle(0, 0, PageWidth, PageHeight);

            this.setPictureBox1Image(r);

            System.Windows.Forms.Cursor.Current = oldCur;

            zoomChanged();
        }

    }
}
