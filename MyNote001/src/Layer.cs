/*
 * Keeps one editable raster as four parallel width-by-height integer planes (alpha, red, green,
 * blue) and paints strokes, ellipses, rectangles, stamps and masks into them. Each stroke, fill,
 * stamp and mask routine hands single dots to dotOverWrite or dotSimpleMix. Those drop off-layer
 * coordinates, ask the DotDrawCycle gate whether the dot may be drawn, and then either replace it
 * or blend it toward the pen colour in CMYK space at DDMSM_Rate. Stroke routines first clear the
 * dotIsWritten flags over their bounding box so each dot is painted once per call, and they return
 * that box, which the optional antialiasing pass then smooths through the aa_ planes. Bitmaps
 * convert in and out pixel by pixel, and an RGB key colour marks dots that blending treats as
 * empty.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing;

namespace MyNote001
{
    /// <summary>
    /// Planes are indexed as [x, y]. The constructor and Resize keep the channel planes, the aa_
    /// planes and dotIsWritten all sized to Width by Height.
    /// </summary>
    class Layer
    {
        private const PixelFormat FORMAT = 
        PixelFormat.Format32bppArgb;

        /// <summary>
        /// GetBitmap passes these values to Color.FromArgb, so they must stay within 0..255 or that
        /// call throws; SetDot stores channel values without range checks.
        /// </summary>
        private int[,] alpha;
        private int[,] red;
        private int[,] green;
        private int[,] blue;
        /// <summary>
        /// The constructor sets these before calling initdots because its loops read them; Resize
        /// updates them only after copying the old content.
        /// </summary>
        private int Width;
        private int Height;

        //アンチエリアシング用
        private int[,] aa_alpha;
        /// <summary>
        /// Scratch planes that CalcAntiAliasing1 fills for every dot of a pass's rectangle and
        /// SetAntiAliasing copies back, so each smoothing pass reads only unmodified neighbours.
        /// </summary>
        private int[,] aa_red;
        private int[,] aa_green;
        private int[,] aa_blue;


        /// <summary>
        /// Starts as OVERWRITE, the enum's first member; the painting switches do nothing for any
        /// value other than the two members.
        /// </summary>
        private DotDrawMode dotdrawmode;
        /// <summary>
        /// Key colour as a red, green, blue array; the field holds the caller's array reference.
        /// Dots whose RGB equals it count as transparent for blending, and Resize fills new area
        /// with it at alpha 0.
        /// </summary>
        private int[] transparent;

        /// <summary>
        /// The generator is seeded with the tick count at construction plus seedStep, so two layers
        /// built within the same tick can get the same random sequence.
        /// </summary>
        private int seedForRandom = System.Environment.TickCount;
        private int seedStep = 109;
        private Random random;

        /// <summary>
        /// Marks dots already painted by the current stroke call. Each stroke routine clears the
        /// flags over its own box first, so flags left by earlier strokes never block painting
        /// inside that box.
        /// </summary>
        private bool[,] dotIsWritten;
        /// <summary>
        /// Gate consulted by dotOverWrite and dotSimpleMix for every dot; SetLayerDotDrawCycle
        /// replaces it, and StampDDC switches its mode temporarily.
        /// </summary>
        private DotDrawCycle dotDrawCycle;
        /// <summary>
        /// When true, DrawLine, StampDDC and ForUserPenKind smooth the rectangle they touched right
        /// after painting; FillRectangle does not.
        /// </summary>
        public bool antiAliasing;

        /// <summary>
        /// Defaults to AAT1, the enum's zero member.
        /// </summary>
        private AntiAliasingType aat;

        /// <summary>
        /// AAT1 runs one smoothing pass; AAT2 runs seven in a row over the same rectangle, each
        /// pass reading what the previous one wrote back.
        /// </summary>
        public enum AntiAliasingType
        {
            AAT1,
            AAT2,
        }

        //ドットの薄さ　MIX書き込みのレート
        private double DDMSM_Rate = DDMSM_Middle;
        /// <summary>
        /// Preset rates for SetDDMSM_Rate: each SIMPLEMIX write moves a dot this fraction of the
        /// way from its current value toward the pen, so DDMSM_None adds no pen contribution.
        /// </summary>
        public const double DDMSM_High = 0.1;
        public const double DDMSM_Middle = 0.05;
        public const double DDMSM_Low = 0.02;
        public const double DDMSM_None = 0;

        /// <summary>
        /// Every dot is filled with a and colors. colors and transparent each need at least three
        /// elements (red, green, blue). Width and Height are set before initdots runs, because
        /// SetDot indexes the planes within those bounds.
        /// </summary>
        public Layer(int width, int height, int a, int[] colors, 
        int[] transparent)
        {
            alpha = new int[width, height];
            red = new int[width, height];
            green = new int[width, height];
            blue = new int[width, height];

            this.aa_alpha = new int[width, height];
            this.aa_red = new int[width, height];
            this.aa_green = new int[width, height];
            this.aa_blue = new int[width, height];

            this.Width = width;
            this.Height = height;
            initdots(a, colors);
            this.transparent = transparent;

            this.dotIsWritten = new bool[width, height];
            this.random = new Random(this.seedForRandom+
                this.seedStep);

            // A fresh DotDrawCycle serves as the gate until SetLayerDotDrawCycle replaces it, so
            // one exists before any drawing.
            dotDrawCycle = new DotDrawCycle();
        }

        public void SetLayerDotDrawCycle(DotDrawCycle ddc)
        {
            dotDrawCycle = ddc;
        }

        /// <summary>
        /// Values outside 0..1 are ignored without error and the previous rate stays. A rate of 0
        /// adds nothing of the pen, and a rate of 1 moves alpha and CMYK fully to the pen's values.
        /// </summary>
        public void SetDDMSM_Rate(double rate)
        {
            if (rate < 0) { return; }
            if (rate > 1) { return; }
            DDMSM_Rate = rate;
        }

        public double GetDDMSM_Rate()
        {
            return DDMSM_Rate;
        }
        

        /// <summary>
        /// Fills the whole layer with one colour, alpha included, by calling SetDot directly, so it
        /// bypasses the draw mode, the gate and the transparency rules.
        /// </summary>
        public void initdots(int a, int[] colors)
        {
            for (int x = 0; x < Width; x++)
            {
                for (int y = 0; y < Height; y++)
                {
                    SetDot(x, y, a, colors);
                }
            }
        }

        /// <summary>
        /// Out-of-range coordinates are clamped to the nearest edge rather than rejected, so a
        /// write at x = -3 lands on column 0. dotOverWrite and dotSimpleMix skip off-layer dots
        /// before calling, so only direct callers meet the clamping.
        /// </summary>
        public void SetDot(int x, int y, int a, int[] colors)
        {
            if (x < 0) { x = 0; }
            if (x > Width - 1) { x = Width - 1; }
            if (y < 0) { y = 0; }
            if (y > Height - 1) { y = Height - 1; }

            this.alpha[x, y] = a;
            this.red[x, y] = colors[0];
            this.green[x, y] = colors[1];
            this.blue[x, y] = colors[2];
        }

        /// <summary>
        /// Unpacks a packed 0xAARRGGBB value, as produced by Color.ToArgb.
        /// </summary>
        private void SetDot(int x, int y, int argb)
        {
            // The cast to uint keeps the top byte positive. For 0x80FF0000, which is negative as
            // an int, the unsigned division by 2^24 gives 128 instead of a negative alpha.
            int a = (int)((uint)argb / 16777216u);
            // Each byte is masked and shifted down by division; for 0x80FF0000 this yields red
            // 255, green 0 and blue 0.
            int[] colors = new int[] {
            (argb & 0x00FF0000) / 0x00010000, 
            (argb & 0x0000FF00) / 0x00000100,
            (argb & 0x000000FF)
            };

            SetDot(x, y, a, colors);
        }

        /// <summary>
        /// Unlike SetDot, the four channel getters reject out-of-range coordinates by throwing a
        /// plain Exception that names the method.
        /// </summary>
        public int GetDotAlpha(int x, int y)
        {
            if (x < 0 || x > Width - 1) { 
                throw new Exception("Layer GetDotAlpha()"); }
            if (y < 0 || y > Height - 1) { 
                throw new Exception("Layer GetDotAlpha()"); }

            return this.alpha[x, y];
        }

        public int GetDotRed(int x, int y)
        {
            if (x < 0 || x > Width - 1) { 
                throw new Exception("Layer GetDotRed()"); }
            if (y < 0 || y > Height - 1) { 
                throw new Exception("Layer GetDotRed()"); }
            return this.red[x, y];
        }

        public int GetDotGreen(int x, int y)
        { 
            if (x < 0 || x > Width - 1) { 
                throw new Exception("Layer GetDotGreen()"); }
            if (y < 0 || y > Height - 1) { 
                throw new Exception("Layer GetDotGreen()"); }

            return this.green[x, y];
        }

        public int GetDotBlue(int x, int y)
        {
            if (x < 0 || x > Width - 1) { 
                throw new Exception("Layer GetDotBlue()"); }
            if (y < 0 || y > Height - 1) { 
                throw new Exception("Layer GetDotBlue()"); }

            return this.blue[x, y];
        }

        /// <summary>
        /// Returns a new array in the same red, green, blue order that SetDot and the transparent
        /// key use.
        /// </summary>
        public int[] GetDotColors(int x, int y)
        {
            int[] rtn = new int[3];
            rtn[0] = GetDotRed(x, y);
            rtn[1] = GetDotGreen(x, y);
            rtn[2] = GetDotBlue(x, y);
            return rtn;
        }

        /// <summary>
        /// The order is alpha, red, green, blue, which is the layout getMixedArgbFrom2Argb expects
        /// for both arguments. A bad coordinate resurfaces as a new Exception whose message embeds
        /// the getter's full exception text.
        /// </summary>
        public int[] GetDotARGB(int x, int y)
        {
            int[] argb = new int[4];

            try
            {
                argb[0] = GetDotAlpha(x, y);
                argb[1] = GetDotRed(x, y);
                argb[2] = GetDotGreen(x, y);
                argb[3] = GetDotBlue(x, y);
            }
            catch(Exception ex)
            {
                throw new Exception("Layer GetDotARGB " + ex.ToString());
            }

            return argb;
        }

        /// <summary>
        /// The bitmap must match the layer in both dimensions. Each pixel's ToArgb value is
        /// unpacked into the four planes, overwriting every dot regardless of draw mode, gate or
        /// transparency.
        /// </summary>
        public void SetFromBitmap(Bitmap bmp)
        {
            if (bmp.Width != this.Width) { 
                throw new Exception("not same width"); }
            if (bmp.Height != this.Height) { 
                throw new Exception("not same height"); }

            for (int x = 0; x < this.Width; x++)
            {
                for (int y = 0; y < this.Height; y++)
                {
                    int argb = bmp.GetPixel(x, y).ToArgb();
                    SetDot(x, y, argb);
                }
            }
        }

        /// <summary>
        /// Builds a new 32-bit ARGB bitmap with one SetPixel per dot; Color.FromArgb throws
        /// ArgumentException if any stored channel lies outside 0..255. The caller owns the
        /// returned bitmap.
        /// </summary>
        public Bitmap GetBitmap()
        {
            Bitmap rtn = new Bitmap(this.Width, this.Height, PixelFormat.Format32bppArgb);

            for (int x = 0; x < Width; x++)
            {
                for (int y = 0; y < Height; y++)
                {
                    rtn.SetPixel(x, y, System.Drawing.Color.FromArgb(
                        GetDotAlpha(x, y), GetDotRed(x, y), 
                        GetDotGreen(x, y), GetDotBlue(x, y)));
                }
            }

            return rtn;
        }

        public void setDotDrawMode(DotDrawMode ddm)
        {
            this.dotdrawmode = ddm;
        }

        public DotDrawMode getDotDrawMode()
        {
            return this.dotdrawmode;
        }
        /// <summary>
        /// OVERWRITE replaces a dot's value; SIMPLEMIX blends the dot toward the pen through
        /// getMixedArgbFrom2Argb.
        /// </summary>
        public enum DotDrawMode
        {
            OVERWRITE,
            SIMPLEMIX,
            
        }

        /// <summary>
        /// Only RGB is compared with the key, so a dot whose colour matches counts as transparent
        /// whatever its alpha. Off-layer coordinates throw through the getters.
        /// </summary>
        public bool IsDotTransparent(int x, int y)
        {
            bool rtn = false;
            if (this.GetDotRed(x, y) == this.transparent[0]
                && this.GetDotGreen(x, y) == this.transparent[1]
                && this.GetDotBlue(x, y) == this.transparent[2])
            {
                rtn = true;
            }
            return rtn;
        }

        //1dotの描画
        private void dotOverWrite(int x, int y, 
            int alpha, int[] colors)
        {
            // Off-layer dots are dropped silently, which lets shapes run past the layer edges; for
            // these dots the gate is never asked.
            if (x < 0 || x > Width - 1) { return; }
            if (y < 0 || y > Height - 1) { return; }

            // The gate decides per dot. When it answers false, the dot keeps its old value, while
            // the stroke routines still mark it as written.
            if (dotDrawCycle.getNextDotDrawOrNotByDotDrawCycle(x,y)){
                SetDot(x, y, alpha, colors);
            }
        }

        /// <summary>
        /// Applies the same bounds and gate checks as dotOverWrite, but writes a blend of the pen
        /// (argb1) and the dot's current value (argb2). Calling it twice on one dot therefore
        /// blends twice, which the stroke routines' dotIsWritten flags prevent within one call.
        /// </summary>
        private void dotSimpleMix(int x, int y,
            int alpha, int[] colors)
        {
            if (x < 0 || x > Width - 1) { return; }
            if (y < 0 || y > Height - 1) { return; }


            if (dotDrawCycle.getNextDotDrawOrNotByDotDrawCycle(x, y))
            {
                int[] argb1 = new int[4];
                argb1[0] = alpha;
                argb1[1] = colors[0];
                argb1[2] = colors[1];
                argb1[3] = colors[2];
                int[] argb2 = this.GetDotARGB(x, y);
                int[] argbMixed = getMixedArgbFrom2Argb(argb1, argb2);
                this.SetDot(x, y, argbMixed[0], 
                    new int[] { argbMixed[1], argbMixed[2], argbMixed[3] });
            }
        }

        /// <summary>
        /// argb1 is the pen and argb2 the existing dot, both ordered alpha, red, green, blue; the
        /// result is a new array in the same order.
        /// </summary>
        private int[] getMixedArgbFrom2Argb(int[] argb1, int[] argb2)
        {
            int[] rtnArgb = new int[] { 0, 0, 0, 0 };

            int[] colors1 = new int[] {argb1[1], argb1[2], argb1[3]};
            int[] colors2 = new int[] {argb2[1], argb2[2], argb2[3]}; 
            
            // A dot holding the key colour counts as empty, so the pen is written as is, alpha
            // included, instead of being blended with the key.
            if (IsColorsTransparent(colors2)) 
            {
                rtnArgb[0] = argb1[0];
                rtnArgb[1] = argb1[1];
                rtnArgb[2] = argb1[2];
                rtnArgb[3] = argb1[3];
            }
            else if (IsColorsTransparent(colors1))
            {
                rtnArgb[0] = argb1[0];
                rtnArgb[1] = argb1[1];
                rtnArgb[2] = argb1[2];
                rtnArgb[3] = argb1[3];
            }
            else
            {
                // Alpha moves linearly toward the pen and truncates toward zero. With existing
                // alpha 100, pen alpha 255 and rate 0.05, the result is 100 + (int)7.75 = 107.
                rtnArgb[0] = argb2[0] + (int)((argb1[0] - argb2[0]) * DDMSM_Rate);
                if (rtnArgb[0] < 0) { rtnArgb[0] = 0; }
                if (rtnArgb[0] > 255) { rtnArgb[0] = 255; }

                // Colours blend in CMYK rather than RGB. A white dot under a black pen at rate
                // 0.05 becomes CMYK (0, 0, 0, 0.05), which CMYKtoRGB turns into (242, 242, 242).
                double[] cmyk1 = RGBtoCMYK(argb1[1], argb1[2], argb1[3]);
                double[] cmyk2 = RGBtoCMYK(argb2[1], argb2[2], argb2[3]);
                double[] cmykMixed = MixCMYK(cmyk1, cmyk2);
                int[] rgbMixed = CMYKtoRGB(cmykMixed);

                rtnArgb[1] = rgbMixed[0];
                rtnArgb[2] = rgbMixed[1];
                rtnArgb[3] = rgbMixed[2];
            }
            
            return rtnArgb;
        }

        /// <summary>
        /// Computes K = 1 - max(r, g, b) / 255, and each of C, M and Y is rescaled by 1 / (1 - K).
        /// Pure red (255, 0, 0) gives (0, 1, 1, 0).
        /// </summary>
        private double[] RGBtoCMYK(int red, int green, int blue)
        {
            double r = red;
            double g = green;
            double b = blue;
            double[] rtnCmyk = new double[4]; 
            double k = Math.Min(
                1 - r / 255.0, Math.Min(1 - g / 255.0, 1 - b / 255.0));
            // Black gives K = 1, and this branch sets C, M and Y to 0 so the code never divides by
            // 1 - K = 0.
            if (k >= 1)
            {
                rtnCmyk[0] = 0;
                rtnCmyk[1] = 0;
                rtnCmyk[2] = 0;
            }
            else
            {
                rtnCmyk[0] = (1 - r / 255.0 - k) / (1 - k);
                rtnCmyk[1] = (1 - g / 255.0 - k) / (1 - k);
                rtnCmyk[2] = (1 - b / 255.0 - k) / (1 - k);
            }
            rtnCmyk[3] = k;
            
            return rtnCmyk;
        }

        /// <summary>
        /// Each of the four components moves from cmyk2 (existing) toward cmyk1 (pen) by DDMSM_Rate
        /// and is then clamped to 0..1. With a rate in 0..1, the result lies between the two
        /// inputs.
        /// </summary>
        private double[] MixCMYK(double[] cmyk1, double[] cmyk2)
        {
            double[] rtnCmyk = new double[4];

            for (int i = 0; i < 4; i++)
            {
                rtnCmyk[i] = cmyk2[i] + (cmyk1[i] - cmyk2[i]) * DDMSM_Rate;
                if (rtnCmyk[i] > 1) { rtnCmyk[i] = 1; }
                if (rtnCmyk[i] < 0) { rtnCmyk[i] = 0; }
            }

            return rtnCmyk;
        }

        /// <summary>
        /// Reverses RGBtoCMYK: each channel is 255 × (1 - (C(1 - K) + K)), truncated toward zero
        /// rather than rounded, then clamped to 0..255. CMYK (0, 1, 1, 0) gives (255, 0, 0).
        /// </summary>
        private int[] CMYKtoRGB(double[] cmyk)
        {
            int[] rtnRgb = new int[3];
            double c = cmyk[0];
            double m = cmyk[1];
            double y = cmyk[2];
            double k = cmyk[3];
            int red = (int)((1 - Math.Min(1, c * (1 - k) + k)) * 255);
            int green = (int)((1 - Math.Min(1, m * (1 - k) + k)) * 255);
            int blue = (int)((1 - Math.Min(1, y * (1 - k) + k)) * 255);
            if (red < 0) { red = 0; }
            if (green < 0) { green = 0; }
            if (blue < 0) { blue = 0; }
            if (red > 255) { red = 255; }
            if (green > 255) { green = 255; }
            if (blue > 255) { blue = 255; }

            rtnRgb[0] = red;
            rtnRgb[1] = green;
            rtnRgb[2] = blue;
            return rtnRgb;
        }

        /// <summary>
        /// Uses the same RGB comparison as IsDotTransparent, but on a loose three-element array, so
        /// it can test the pen colour as well as a dot's.
        /// </summary>
        private bool IsColorsTransparent(int[] colors)
        {
            bool rtn = false;
            if (
                this.transparent[0] == colors[0]
                && this.transparent[1] == colors[1]
                && this.transparent[2] == colors[2]
                )
            {
                rtn = true;
            }
            return rtn;
        }

        /// <summary>
        /// The flag helpers ignore off-layer coordinates, so stroke boxes that reach past the edges
        /// need no clipping before their loops.
        /// </summary>
        private void setDotIsWrittenFalse(int x, int y)
        {
            if(x<0 || x > Width-1) { return; }
            if (y < 0 || y > Height - 1) { return; }
            this.dotIsWritten[x, y] = false;
        }

        private void setDotIsWrittenTrue(int x, int y)
        {
            if (x < 0 || x > Width - 1) { return; }
            if (y < 0 || y > Height - 1) { return; }
            this.dotIsWritten[x, y] = true;
        }

        /// <summary>
        /// Off-layer dots read as not written, so the loops still hand them to the dot painters,
        /// which then drop them.
        /// </summary>
        private bool DotIsWritten(int x, int y)
        {
            if (x < 0 || x > Width - 1) { return false; }
            if (y < 0 || y > Height - 1) { return false; }
            return this.dotIsWritten[x, y];
        }
       
        /// <summary>
        /// Paints one stroke from startP to endP with the pen shape chosen by dlpk and returns the
        /// box it covered, which is not clipped to the layer. USER_PEN_KIND values fall to the
        /// default branch and draw nothing. When antiAliasing is on, the same box is smoothed
        /// afterwards, so the returned rectangle also bounds every dot that pass changes.
        /// </summary>
        public Rectangle DrawLine
            (int a, int[] colors, Point startP, Point endP, int width,
            bool IsPENMODE_LINE, DrawLinePenKind dlpk
            )
        {
            // In CYCLE2 mode the gate's position is reset at the start of every stroke; other
            // modes get no reset here.
            if (dotDrawCycle.GetDotDrawCycleMode() ==
                DotDrawCycle.DotDrawCycleMode.CYCLE2)
            {
                dotDrawCycle.resetpointDotDrawCycleNow();
            }

            Rectangle rect;
            switch (dlpk)
            {
                case DrawLinePenKind.FIX_SQUARE_FILL:
                    rect = DrawLine_FIX_SQUARE_FILL(
                        a, colors, startP, endP, width , IsPENMODE_LINE);
                break;

                case DrawLinePenKind.UNFIX_RECTANGLE_FILL:
                    rect = DrawLine_UNFIX_RECTANGLE_FILL(
                        a, colors, startP, endP, width, IsPENMODE_LINE);
                break;

                case DrawLinePenKind.CIRCLE_FILL:
                    rect = DrawLine_CIRCLE_FILL(
                        a, colors, startP, endP, width, IsPENMODE_LINE);
                break;

                case DrawLinePenKind.FUNNY_BUG_UNFIX_RECTANGLE_FILL:
                    rect = DrawLine_DrawLine_FUNNY_BUG_UNFIX_RECTANGLE_FILL(
                        a, colors, startP, endP, width, IsPENMODE_LINE);
                break;

                case DrawLinePenKind.FUNNY_BUG2_UNFIX_RECTANGLE_FILL:
                    rect = DrawLine_DrawLine_FUNNY_BUG2_UNFIX_RECTANGLE_FILL(
                        a, colors, startP, endP, width, IsPENMODE_LINE,dlpk);
                break;

                // FUNNY_BUG2 and FUNNY_BUG2B share one routine; dlpk is passed on so
                // isIncludeFunnyBug2 can choose which corner closes the test region.
                case DrawLinePenKind.FUNNY_BUG2B_UNFIX_RECTANGLE_FILL:
                    rect = DrawLine_DrawLine_FUNNY_BUG2_UNFIX_RECTANGLE_FILL(
                        a, colors, startP, endP, width, IsPENMODE_LINE,dlpk);
                break;

      

                // The three random-dot kinds share one routine and differ only in how sparsely
                // dots are kept.
                case DrawLinePenKind.CIRCLE_RANDOM_DOT_CONC:
                    rect = DrawLine_DrawLine_CIRCLE_RANDOM_DOT(
                        a, colors, startP, endP, width, IsPENMODE_LINE, dlpk);
                break;

                case DrawLinePenKind.CIRCLE_RANDOM_DOT_MID:
                    rect = DrawLine_DrawLine_CIRCLE_RANDOM_DOT(
                        a, colors, startP, endP, width, IsPENMODE_LINE, dlpk);
                break;

                case DrawLinePenKind.CIRCLE_RANDOM_DOT_SPARSE:
                    rect = DrawLine_DrawLine_CIRCLE_RANDOM_DOT(
                        a, colors, startP, endP, width, IsPENMODE_LINE, dlpk);
                break;

                // Unhandled kinds return an empty box at the origin, so the antialiasing loops
                // then do not run.
                default:
                    rect = new Rectangle(0,0,0,0);
                break;
            }

            if (this.antiAliasing)
            {
                AntiAliasing(rect);
            }
            return rect;
        }

        /// <summary>
        /// FIX_SQUARE_FILL stamps axis-aligned squares. UNFIX_RECTANGLE_FILL fills the rotated band
        /// of the stroke, and CIRCLE_FILL adds round caps of diameter width. The FUNNY_BUG kinds
        /// fill box- or wedge-based shapes, and the CIRCLE_RANDOM_DOT kinds keep a random share of
        /// a capped band.
        /// </summary>
        public enum DrawLinePenKind
        {
            FIX_SQUARE_FILL,
            UNFIX_RECTANGLE_FILL,
            CIRCLE_FILL,
            FUNNY_BUG_UNFIX_RECTANGLE_FILL,
            FUNNY_BUG2_UNFIX_RECTANGLE_FILL,
            FUNNY_BUG2B_UNFIX_RECTANGLE_FILL,


            CIRCLE_RANDOM_DOT_CONC,
            CIRCLE_RANDOM_DOT_MID,
            CIRCLE_RANDOM_DOT_SPARSE,
            USER_PEN_KIND_METHOD1, //未使用
            USER_PEN_KIND_METHOD2, //未使用
        }

        //直線 線幅はっきり 細いところ削った
        private Rectangle DrawLine_DrawLine_FUNNY_BUG_UNFIX_RECTANGLE_FILL
            (int a, int[] colors, Point startP, Point endP, int width,
            bool IsPENMODE_LINE
            )
        {
            double sx = endP.X - startP.X;
            double sy = endP.Y - startP.Y;
            // A zero-length stroke draws nothing and reports a 1×1 box at the origin.
            if (sx == 0 && sy == 0)
            {
                return new Rectangle(0, 0, 1, 1);
            }

            Point[] startpoints = getMagicPointsFunny(startP, startP, endP, width);
            Point[] endpoints = getMagicPointsFunny(endP, startP, endP, width);

            // The four offset points only define an axis-aligned box, and every dot inside it goes
            // to the painter. A horizontal stroke from (10, 5) to (20, 5) with width 4 gives
            // corners (10, 3), (10, 7), (20, 3) and (20, 7), so 11 × 5 dots are painted.
            int xmin = Math.Min(startpoints[0].X,
                Math.Min(startpoints[1].X, Math.Min(endpoints[0].X,
                endpoints[1].X)));
            int xmax = Math.Max(startpoints[0].X,
                Math.Max(startpoints[1].X, Math.Max(endpoints[0].X,
                endpoints[1].X)));
            int ymin = Math.Min(startpoints[0].Y,
                Math.Min(startpoints[1].Y, Math.Min(endpoints[0].Y,
                endpoints[1].Y)));
            int ymax = Math.Max(startpoints[0].Y,
                Math.Max(startpoints[1].Y, Math.Max(endpoints[0].Y,
                endpoints[1].Y)));

            // Flags are cleared over the box first, so dots painted by earlier strokes are drawn
            // again by this one.
            for (int x = xmin; x <= xmax; x++)
            {
                for (int y = ymin; y <= ymax; y++)
                {
                    setDotIsWrittenFalse(x, y);
                }
            }

            for (int x = xmin; x <= xmax; x++)
            {
                for (int y = ymin; y <= ymax; y++)
                {
                    switch (this.dotdrawmode)
                    {
                        case DotDrawMode.OVERWRITE:
                            if (DotIsWritten(x, y)) { continue; }

                            dotOverWrite(x, y, a, colors);
                            setDotIsWrittenTrue(x, y);
                            break;

                        case DotDrawMode.SIMPLEMIX:
                            if (DotIsWritten(x, y)) { continue; }

                            dotSimpleMix(x, y, a, colors);
                            setDotIsWrittenTrue(x, y);

                            break;
                    }
                }
            }
            // The bounds are inclusive, which gives the +1 in each size.
            return new Rectangle(xmin, ymin, xmax - xmin + 1, ymax - ymin + 1);
        }

        /// <summary>
        /// Offsets use integer division width / 2, so widths 4 and 5 both reach 2 dots to each
        /// side. Vertical and horizontal strokes get the two points on either side of p, across the
        /// stroke.
        /// </summary>
        private Point[] getMagicPointsFunny(Point p, Point startP, Point endP, int width)
        {
            Point[] rtn = new Point[2];
            if (startP.X == endP.X)
            {
                rtn[0].X = p.X - width / 2;
                rtn[1].X = p.X + width / 2;
                rtn[0].Y = p.Y;
                rtn[1].Y = p.Y;
            }
            else if (startP.Y == endP.Y)
            {
                rtn[0].X = p.X;
                rtn[1].X = p.X;
                rtn[0].Y = p.Y - width / 2;
                rtn[1].Y = p.Y + width / 2;
            }
            else
            {
                double sx = endP.X - startP.X;
                double sy = endP.Y - startP.Y;
                double s = Math.Sqrt(sx * sx + sy * sy);

                rtn[0].X = p.X - (int)(sy / s * width / 2);
                rtn[0].Y = p.Y - (int)(sx / s * width / 2);
                rtn[1].X = p.X - (int)(sy / s * width / 2);
                rtn[1].Y = p.Y - (int)(sx / s * width / 2);
            }
            return rtn;
        }

        /// <summary>
        /// Float counterpart of the FUNNY_BUG stroke. Corner points keep their fractions, and the
        /// box is widened by one dot on each side to cover truncation. Only dots that pass
        /// isIncludeFunnyBug2 for dlpk are painted.
        /// </summary>
        private Rectangle DrawLine_DrawLine_FUNNY_BUG2_UNFIX_RECTANGLE_FILL
            (int a, int[] colors, Point startP, Point endP, int width,
            bool IsPENMODE_LINE,DrawLinePenKind dlpk
            )
        {
            double sx = endP.X - startP.X;
            double sy = endP.Y - startP.Y;
            // A zero-length stroke draws nothing and returns an empty box.
            if (sx == 0 && sy == 0)
            {
                return new Rectangle(0, 0, 0, 0);
            }

            PointF[] startpoints = getMagicPointsFunnyBug2(startP, startP, endP, width);
            PointF[] endpoints = getMagicPointsFunnyBug2(endP, startP, endP, width);

            int xmin = (int)(Math.Min(startpoints[0].X,
                Math.Min(startpoints[1].X, Math.Min(endpoints[0].X,
                endpoints[1].X))))-1;
            int xmax = (int)(Math.Max(startpoints[0].X,
                Math.Max(startpoints[1].X, Math.Max(endpoints[0].X,
                endpoints[1].X))))+1;
            int ymin = (int)Math.Min(startpoints[0].Y,
                Math.Min(startpoints[1].Y, Math.Min(endpoints[0].Y,
                endpoints[1].Y)))-1;
            int ymax = (int)Math.Max(startpoints[0].Y,
                Math.Max(startpoints[1].Y, Math.Max(endpoints[0].Y,
                endpoints[1].Y)))+1;

            for (int x = xmin; x <= xmax; x++)
            {
                for (int y = ymin; y <= ymax; y++)
                {
                    setDotIsWrittenFalse(x, y);
                }
            }

            for (int x = xmin; x <= xmax; x++)
            {
                for (int y = ymin; y <= ymax; y++)
                {
                    if (!DotIsWritten(x, y) && 
                        isIncludeFunnyBug2(x, y , startpoints, endpoints,dlpk))
                    {
                        switch (this.dotdrawmode)
                        {
                            case DotDrawMode.OVERWRITE:
                                dotOverWrite(x, y, a, colors);
                                setDotIsWrittenTrue(x, y);
                                break;

                            case DotDrawMode.SIMPLEMIX:
                                if (!DotIsWritten(x, y))
                                {
                                    dotSimpleMix(x, y, a, colors);
                                }
                                setDotIsWrittenTrue(x, y);
                                break;
                        }
                    }
                }
            }
            return new Rectangle(xmin, ymin, xmax - xmin, ymax - ymin);
        }

        /// <summary>
        /// Axis-aligned strokes place the two points width / 2 on either side of p across the
        /// stroke, as a float, so width 5 gives 2.5. For other slopes the points are p minus and p
        /// plus (sy, sx) / s × width / 2.
        /// </summary>
        private PointF[] getMagicPointsFunnyBug2(Point p, 
            Point startP, Point endP, int width)
        {
            PointF[] rtn = new PointF[2];
            if (startP.X == endP.X)
            {
                rtn[0].X = p.X - width / 2f;
                rtn[1].X = p.X + width / 2f;
                rtn[0].Y = p.Y;
                rtn[1].Y = p.Y;
            }
            else if (startP.Y == endP.Y)
            {
                rtn[0].X = p.X;
                rtn[1].X = p.X;
                rtn[0].Y = p.Y - width / 2f;
                rtn[1].Y = p.Y + width / 2f;
            }
            else
            {
                double sx = endP.X - startP.X;
                double sy = endP.Y - startP.Y;
                double s = Math.Sqrt(sx * sx + sy * sy);

                rtn[0].X = (float)(p.X - sy / s * width / 2.0);
                rtn[0].Y = (float)(p.Y - sx / s * width / 2.0);
                rtn[1].X = (float)(p.X + sy / s * width / 2.0);
                rtn[1].Y = (float)(p.Y + sx / s * width / 2.0);
            }
            return rtn;
        }

        /// <summary>
        /// Chooses the test region's third corner by pen kind: endpoints[0] for FUNNY_BUG2 and
        /// endpoints[1] for FUNNY_BUG2B. Both use startpoints[0] as apex and startpoints[1] as one
        /// edge, and any other kind includes nothing.
        /// </summary>
        private bool isIncludeFunnyBug2(int x, int y, PointF[] startpoints, PointF[] endpoints, DrawLinePenKind dlpk)
        {
            bool rtn = false;
            switch(dlpk)
            {
                case DrawLinePenKind.FUNNY_BUG2_UNFIX_RECTANGLE_FILL:
                    if (isIncludeFunnyBug2(x, y, startpoints[0], startpoints[1], endpoints[0]))
                    {
                        rtn = true;
                    }
                break;

                case DrawLinePenKind.FUNNY_BUG2B_UNFIX_RECTANGLE_FILL:
                    if (isIncludeFunnyBug2(x, y, startpoints[0], startpoints[1], endpoints[1]))
                    {
                        rtn = true;
                    }
                break;
            }

            return rtn;
        }

        /// <summary>
        /// Measures p against the edges x1 = p1 - o and x2 = p2 - o. dx1 and dx2 are p's distances
        /// to the lines along x1 and x2, and each must not exceed the other edge's length. p must
        /// also lie strictly between the edges. With perpendicular edges this is the rectangle with
        /// corner o and sides x1 and x2, minus its two sides through o: x1 = (4, 0) and x2 = (0, 3)
        /// accept p = (2, 1) but reject p = (2, 0).
        /// </summary>
        private bool isIncludeFunnyBug2(int x, int y, 
            PointF o, PointF p1, PointF p2)
        {
            bool rtn = false;
            PointF p = new PointF(x - o.X, y - o.Y);
            PointF x1 = new PointF(p1.X - o.X, p1.Y - o.Y);
            PointF x2 = new PointF(p2.X - o.X, p2.Y - o.Y);
            
            double np = Math.Sqrt((double)p.X * p.X + p.Y * p.Y);
            double nx1 = Math.Sqrt((double)x1.X * x1.X + x1.Y * x1.Y);
            double nx2 = Math.Sqrt((double)x2.X * x2.X + x2.Y * x2.Y);

            // A zero-length edge spans no area, so such regions include nothing.
            if (nx1 == 0 && nx2 == 0)
            {
                rtn = false;
            }
            else if (nx1 == 0)
            {
                rtn = false;
            }
            else if (nx2 == 0)
            {
                rtn = false;
            }
            else
            {
                double dx1 = Math.Abs(crosPs(p, x1) / nx1);
                double dx2 = Math.Abs(crosPs(p, x2) / nx2);

                if (dx1 <= nx2 && dx2 <= nx1)
                {
                    if (crosPs(x1, x2) > 0 && crosPs(x1, p) > 0 && crosPs(p, x2) > 0)
                    {
                        rtn = true;
                    }
                    else if (crosPs(x1, x2) < 0 && crosPs(x1, p) < 0 && crosPs(p, x2) < 0)
                    {
                        rtn = true;
                    }
                }
            }

            return rtn;
        }

        

        /// <summary>
        /// Returns the z component of the 2D cross product p1 × p2. Its sign tells on which side of
        /// p1 the vector p2 lies, and |p × edge| / |edge| is p's distance from the line along that
        /// edge, which is how the inclusion tests use it.
        /// </summary>
        private float crosPs(PointF p1, PointF p2)
        {
            return p1.X * p2.Y - p2.X * p1.Y;
        }
        
        
        //線幅はっきり

        //線
        private Rectangle DrawLine_UNFIX_RECTANGLE_FILL_AND_CIRCLE_FILL
            (int a, int[] colors, Point startP, Point endP, int width,
            bool IsPENMODE_LINE, DrawLinePenKind dlpk
            )
        {
            // Shared body for UNFIX_RECTANGLE_FILL and CIRCLE_FILL. getMagicPoints gives the four
            // corners of the stroke's rotated band at both ends. The search box is widened by
            // width / 2 on every side so the caps fit, and each dot in the box is tested against
            // the band and, for CIRCLE_FILL, against the end discs.
            double sx = endP.X - startP.X;
            double sy = endP.Y - startP.Y;
            double s = Math.Sqrt(sx * sx + sy * sy);

            // A zero-length stroke draws nothing and returns an empty box.
            if (sx == 0 && sy == 0) { return new Rectangle(0, 0, 0, 0); }



            // startP converts implicitly to PointF for getMagicPoints.
            PointF[] startpoints = getMagicPoints(startP, startP, endP, width);
            PointF endPF = new PointF(endP.X, endP.Y);
            PointF[] endpoints = getMagicPoints(endPF, startP, endP, width);

            int xmin = (int)(Math.Min(startpoints[0].X,
                Math.Min(startpoints[1].X, Math.Min(endpoints[0].X,
                endpoints[1].X)))) - width / 2;
            int xmax = (int)(Math.Max(startpoints[0].X,
                Math.Max(startpoints[1].X, Math.Max(endpoints[0].X,
                endpoints[1].X)))) + width / 2;
            int ymin = (int)(Math.Min(startpoints[0].Y,
                Math.Min(startpoints[1].Y, Math.Min(endpoints[0].Y,
                endpoints[1].Y)))) - width / 2;
            int ymax = (int)(Math.Max(startpoints[0].Y,
                Math.Max(startpoints[1].Y, Math.Max(endpoints[0].Y,
                endpoints[1].Y)))) + width / 2;

            for (int x = xmin; x <= xmax; x++)
            {
                for (int y = ymin; y <= ymax; y++)
                {
                    setDotIsWrittenFalse(x,y);
                }
            }

            for (int x = xmin; x <= xmax; x++)
            {
                for (int y = ymin; y <= ymax; y++)
                {
                    if (!DotIsWritten(x, y))
                    {
                        bool need = false;
                        switch (dlpk)
                        {
                            case DrawLinePenKind.UNFIX_RECTANGLE_FILL:
                                need = isInclude(x, y, startpoints, endpoints);
                                break;

                            case DrawLinePenKind.CIRCLE_FILL:
                                // A dot also counts when |P - S0|² + |P - S1|² ≤ width², where S0
                                // and S1 lie width / 2 on either side of an end point C. The sum
                                // equals 2|P - C|² + width² / 2, so the test means |P - C| ≤ width
                                // / 2, a round cap. For width 10, a dot 5 away from C passes and
                                // one 6 away fails.
                                need = isInclude(x, y, startpoints, endpoints)
                                 ||
                                    ((x - startpoints[0].X) * (x - startpoints[0].X)
                                    + (y - startpoints[0].Y) * (y - startpoints[0].Y)
                                    + (x - startpoints[1].X) * (x - startpoints[1].X)
                                    + (y - startpoints[1].Y) * (y - startpoints[1].Y)
                                    <= width * width)
                                    ||
                                    ((x - endpoints[0].X) * (x - endpoints[0].X)
                                    + (y - endpoints[0].Y) * (y - endpoints[0].Y)
                                    + (x - endpoints[1].X) * (x - endpoints[1].X)
                                    + (y - endpoints[1].Y) * (y - endpoints[1].Y)
                                    <= width * width);
                                break;
                            
                        }

                        if (need)
                        {
                            switch (this.dotdrawmode)
                            {
                                case DotDrawMode.OVERWRITE:
                                        dotOverWrite(x, y, a, colors);
                                        setDotIsWrittenTrue(x, y);
                                
                                    break;

                                case DotDrawMode.SIMPLEMIX:
                                    if (!DotIsWritten(x, y))
                                    {
                                        dotSimpleMix(x, y, a, colors);
                                    }
                                    setDotIsWrittenTrue(x, y);

                                    break;
                            }
                        }
                    }
                }
            }
            return new Rectangle(xmin, ymin, xmax - xmin + 1, ymax - ymin + 1);
        }

        /// <summary>
        /// Returns the two points width / 2 on either side of p, perpendicular to the stroke from
        /// startP to endP. The pair's order is the same at both ends, and isInclude relies on that
        /// to pair opposite corners. For a stroke from (0, 0) to (3, 4) with width 10, p = (0, 0)
        /// gives (4, -3) and (-4, 3).
        /// </summary>
        private PointF[] getMagicPoints(PointF p, 
            PointF startP, PointF endP, int width)
        {
            PointF[] rtn = new PointF[2];
            double sx = endP.X - startP.X;
            double sy = endP.Y - startP.Y;
            double s = Math.Sqrt(sx*sx+sy*sy);

            if (startP.X == endP.X)
            {
                rtn[0].X = p.X - width / 2f;
                rtn[1].X = p.X + width / 2f;
                rtn[0].Y = p.Y;
                rtn[1].Y = p.Y;
            }
            else if (startP.Y == endP.Y)
            {
                rtn[0].X = p.X;
                rtn[1].X = p.X;
                rtn[0].Y = p.Y - width / 2f;
                rtn[1].Y = p.Y + width / 2f;
            }
            else
            {
                rtn[0].X = (float)(p.X + sy / s * width / 2);
                rtn[0].Y = (float)(p.Y - sx / s * width / 2);
                rtn[1].X = (float)(p.X - sy / s * width / 2);
                rtn[1].Y = (float)(p.Y + sx / s * width / 2);
            }
            return rtn;
        }

        /// <summary>
        /// The band's corners run S0, E0, E1, S1 around it, so S0 and E1 are opposite corners. A
        /// dot is inside when it lies both in the right-angle wedge at S0 toward S1 and E0 and in
        /// the wedge at E1 toward the same two corners. Those two quarter-planes meet exactly in
        /// the rectangle, edges included.
        /// </summary>
        private bool isInclude(int x, int y, PointF[] startpoints, 
            PointF[] endpoints)
        {
            bool rtn = false;
            if (
                isInclude(x, y, startpoints[0], startpoints[1], endpoints[0])
                &&
                isInclude(x, y, endpoints[1], startpoints[1], endpoints[0]))
            {
                rtn = true;
            }
            return rtn;
        }

        /// <summary>
        /// Inclusive wedge test: p, taken relative to o, passes when its cross products with x1 and
        /// x2 share the sign of x1 × x2, zeros allowed. That means p lies between the two edge
        /// directions, which holds for wedges narrower than 180 degrees such as the band's corners.
        /// Zero-length edges make the wedge empty.
        /// </summary>
        private bool isInclude(int x, int y, PointF o, PointF p1, PointF p2)
        { 
            bool rtn = false;
            PointF p = new PointF(x - o.X, y - o.Y);
            PointF x1 = new PointF(p1.X - o.X, p1.Y - o.Y);
            PointF x2 = new PointF(p2.X - o.X, p2.Y - o.Y);
            double np = Math.Sqrt((double)p.X * p.X + p.Y * p.Y);
            double nx1 = Math.Sqrt((double)x1.X * x1.X + x1.Y * x1.Y);
            double nx2 = Math.Sqrt((double)x2.X * x2.X + x2.Y * x2.Y);

            if (nx1 == 0 && nx2 == 0)
            {
                rtn = false;
            }
            else if (nx1 == 0)
            {
                rtn = false;
            }
            else if (nx2 == 0)
            {
                rtn = false;
            }
            else if (crosPs(x1, x2) >= 0 && crosPs(x1, p) >= 0 && crosPs(p, x2) >= 0)
            {
                rtn = true;
            }
            else if (crosPs(x1, x2) <= 0 && crosPs(x1, p) <= 0 && crosPs(p, x2) <= 0)
            {
                rtn = true;
            }
            
            return rtn;
        }

        //線幅ガタガタ

        private Rectangle DrawLine_FIX_SQUARE_FILL
            (int a, int[] colors, Point startP, Point endP, int width,
            bool IsPENMODE_LINE
            )
        {
            // Steps a width × width square brush along the stroke. startM1 and endM1 are the
            // squares' top-left corners, so the brush is centred on the stroke's points up to
            // integer division.
            Point startM1 = new Point(startP.X - width / 2,
                startP.Y - width / 2);
            Point endM1 = new Point(endP.X - width / 2,
                endP.Y - width / 2);

            int wx = Math.Max(startM1.X, endM1.X);
            int nx = Math.Min(startM1.X, endM1.X);
            int wy = Math.Max(startM1.Y, endM1.Y);
            int ny = Math.Min(startM1.Y, endM1.Y);

            // The step between squares is (width - 1) / 2, at least 1, and 1 in line mode. Width 7
            // steps 3 dots, so neighbouring squares overlap by 4; width 3 or less steps 1.
            int minWidth = (width - 1) / 2;
            if (minWidth == 0) { minWidth = 1; }
            if (IsPENMODE_LINE) { minWidth = 1; }

            // Clears flags over the whole region the squares can reach, [nx, wx + width) by [ny,
            // wy + width), so overlapping squares paint each dot once in this call.
            for (int x = nx; x < wx + width; x++)
            {
                for (int y = ny; y < wy + width; y++)
                {
                    setDotIsWrittenFalse(x,y);
                }
            }

            // Walks the longer axis in steps of minWidth and interpolates the other coordinate,
            // truncating it.
            if (wx - nx > wy - ny)
            {
                Point p = startM1;
                Point q = endM1;
                if (startM1.X > endM1.X)
                {
                    p = endM1;
                    q = startM1;
                }

                // The walk stops before q.X, so no square is stamped at the end point itself. In
                // this branch q.X > p.X, so the division is never by zero. From (0, 0) to (10, 2)
                // with width 3, the corners are (-1, -1) and (9, 1), x runs -1..8 and y goes from
                // -1 to 0.
                for (int x = p.X; x < q.X; x += minWidth)
                {
                    int xx = x;
                    int yy = (int)(p.Y + ((double)(q.Y - p.Y) * (x - p.X) / (q.X - p.X)));

                    for (int h = 0; h < width; h++)
                    {
                        for (int v = 0; v < width; v++)
                        {
                            // Already-painted dots are skipped, so overlapping squares neither
                            // rewrite nor re-blend them.
                            if (DotIsWritten(xx + h, yy + v)) { continue; }
                            switch (this.dotdrawmode)
                            {
                                case DotDrawMode.OVERWRITE:
                                    dotOverWrite(xx + h, yy + v, a, colors);
                                    setDotIsWrittenTrue(xx + h, yy + v);
                                    break;

                                case DotDrawMode.SIMPLEMIX:
                                    
                                    dotSimpleMix(xx + h, yy + v, a, colors);
                                    setDotIsWrittenTrue(xx + h, yy + v);

                                    break;
                            }
                        }
                    }
                }
            }
            else
            {
                Point p = startM1;
                Point q = endM1;
                if (startM1.Y > endM1.Y)
                {
                    p = endM1;
                    q = startM1;
                }

                // In this branch q.Y equals p.Y only for a zero-length stroke. That stroke paints
                // nothing, because the loop body never runs, so the division by q.Y - p.Y is never
                // reached with zero.
                for (int y = p.Y; y < q.Y; y += minWidth)
                {
                    int yy = y;
                    int xx = (int)(p.X + ((double)(q.X - p.X) * (y - p.Y) / (q.Y - p.Y)));
                    for (int h = 0; h < width; h++)
                    {
                        for (int v = 0; v < width; v++)
                        {
                            switch (this.dotdrawmode)
                            {
                                case DotDrawMode.OVERWRITE:

                                    if (DotIsWritten(xx + h, yy + v)) { continue; } 

                                    dotOverWrite(xx + h, yy + v, a, colors);
                                    setDotIsWrittenTrue(xx + h, yy + v);
                                
                                break;

                                case DotDrawMode.SIMPLEMIX:

                                    if (DotIsWritten(xx + h, yy + v)) { continue; }

                                    dotSimpleMix(xx + h, yy + v, a, colors);
        
                                    setDotIsWrittenTrue(xx + h, yy + v);

                                    break;
                            }
                        }
                    }
                }
            }

            
            return new Rectangle(nx, ny, wx - nx + 1 + width, wy - ny + 1 + width);
        }

        private Rectangle DrawLine_UNFIX_RECTANGLE_FILL
            (int a, int[] colors, Point startP, Point endP, int width,
            bool IsPENMODE_LINE
            )
        {
            // Fixes the pen kind for the shared band routine.
            Rectangle rect = DrawLine_UNFIX_RECTANGLE_FILL_AND_CIRCLE_FILL(
                a, colors, startP, endP, width, IsPENMODE_LINE, DrawLinePenKind.UNFIX_RECTANGLE_FILL);

            return rect;
        }

       
        private Rectangle DrawLine_CIRCLE_FILL
            (int a, int[] colors, Point startP, Point endP, int width,
            bool IsPENMODE_LINE
            )
        {
            Rectangle rect = DrawLine_UNFIX_RECTANGLE_FILL_AND_CIRCLE_FILL(
                 a, colors, startP, endP, width, IsPENMODE_LINE, DrawLinePenKind.CIRCLE_FILL);

            return rect;
        }



        /// <summary>
        /// Paints the same capped band as CIRCLE_FILL, but the band's end is pushed past endP along
        /// the stroke by width / 5, and each covered dot is kept only with probability 1 / weight.
        /// With width 10 on a stroke along +x, the end moves two dots further.
        /// </summary>
        private Rectangle DrawLine_DrawLine_CIRCLE_RANDOM_DOT
            (int a, int[] colors, Point startP, Point endP, int width,
            bool IsPENMODE_LINE, DrawLinePenKind dlpk
            )
        {
            double sx = endP.X - startP.X;
            double sy = endP.Y - startP.Y;
            double s = Math.Sqrt(sx * sx + sy * sy);

            if (sx == 0 && sy == 0)
            {
                return new Rectangle(0,0, 0, 0);
            }

            PointF[] startpoints = getMagicPoints(startP, startP, endP, width);
            PointF endPF = new PointF(endP.X, endP.Y);
            endPF.X = (float)(endPF.X + width * sx / s / 5);
            endPF.Y = (float)(endPF.Y + width * sy / s / 5);
            PointF[] endpoints = getMagicPoints(endPF, startP, endP, width);

            int xmin = (int)(Math.Min(startpoints[0].X,
                Math.Min(startpoints[1].X, Math.Min(endpoints[0].X,
                endpoints[1].X)))) - width / 2;
            int xmax = (int)(Math.Max(startpoints[0].X,
                Math.Max(startpoints[1].X, Math.Max(endpoints[0].X,
                endpoints[1].X)))) + width / 2;
            int ymin = (int)(Math.Min(startpoints[0].Y,
                Math.Min(startpoints[1].Y, Math.Min(endpoints[0].Y,
                endpoints[1].Y)))) - width / 2;
            int ymax = (int)(Math.Max(startpoints[0].Y,
                Math.Max(startpoints[1].Y, Math.Max(endpoints[0].Y,
                endpoints[1].Y)))) + width / 2;

            for (int x = xmin; x <= xmax; x++)
            {
                for (int y = ymin; y <= ymax; y++)
                {
                    setDotIsWrittenFalse(x, y);
                }
            }

            for(int x=xmin ; x<=xmax ; x++){
                for (int y = ymin; y <= ymax; y++)
                {
                    // Each dot is visited once per call, so a dot dropped by the random test stays
                    // unpainted for this stroke.
                    if (!DotIsWritten(x, y)) { 
                        
                        bool need = false;
                        need = isInclude(x, y, startpoints, endpoints)
                            ||
                            ((x - startpoints[0].X) * (x - startpoints[0].X)
                            + (y - startpoints[0].Y) * (y - startpoints[0].Y)
                            + (x - startpoints[1].X) * (x - startpoints[1].X)
                            + (y - startpoints[1].Y) * (y - startpoints[1].Y)
                            <= width * width)
                            ||
                        ((x - endpoints[0].X) * (x - endpoints[0].X)
                            + (y - endpoints[0].Y) * (y - endpoints[0].Y)
                            + (x - endpoints[1].X) * (x - endpoints[1].X)
                            + (y - endpoints[1].Y) * (y - endpoints[1].Y)
                            <= width * width);

                        int weight = 100;

                        switch (dlpk)
                        {
                            case DrawLinePenKind.CIRCLE_RANDOM_DOT_CONC:
                                weight = 15;
                                break;
                            case DrawLinePenKind.CIRCLE_RANDOM_DOT_MID:
                                weight = 100;
                                break;
                            case DrawLinePenKind.CIRCLE_RANDOM_DOT_SPARSE:
                                weight = 500;
                                break;
                        }

                        // Next(weight) is 0 with probability 1 / weight, so only that share of the
                        // covered dots is painted: 1 in 15, 1 in 100 or 1 in 500.
                        if (random.Next(weight) > 0) { need = false; }

                        if (need)
                        {
                            switch (this.dotdrawmode)
                            {

                                case DotDrawMode.OVERWRITE:
                                    
                                    dotOverWrite(x, y, a, colors);
                                    setDotIsWrittenTrue(x, y);
                                    
                                    break;

                                case DotDrawMode.SIMPLEMIX:
                                    if (!DotIsWritten(x, y))
                                    {
                                        dotSimpleMix(x, y, a, colors);

                                    }
                                    setDotIsWrittenTrue(x, y);

                                    break;
                            }
                        }
                    }
                }
            }
            return new Rectangle(xmin, ymin, xmax-xmin+1, ymax-ymin+1);
        }

        /// <summary>
        /// Paints rect clipped to the layer, with Right and Bottom exclusive, through the draw mode
        /// and gate, but without dotIsWritten flags or antialiasing. The returned box is the
        /// clipped one. Rectangle(-2, 0, 5, 3) paints columns 0..2.
        /// </summary>
        public Rectangle FillRectangle(int a, int[] colors, Rectangle rect)
        {
            int xmin = rect.Left;
            if (xmin < 0) { xmin = 0; }
            int ymin = rect.Top;
            if (ymin < 0) { ymin = 0; }
            int xmax = rect.Right;
            if (xmax > this.Width) { xmax = this.Width; }
            int ymax = rect.Bottom;
            if (ymax > this.Height) { ymax = this.Height; }

            for (int x = xmin; x < xmax; x++)
            {
                for (int y = ymin; y < ymax; y++)
                {
                    switch (this.dotdrawmode)
                    {
                        case DotDrawMode.OVERWRITE:
                                dotOverWrite(x, y, a, colors);
                            break;

                        case DotDrawMode.SIMPLEMIX:
                      
                                dotSimpleMix(x, y, a, colors);     
                        
                            break;
                    }
                }
            }
            return new Rectangle(xmin, ymin, xmax - xmin, ymax - ymin);
        }

        /// <summary>
        /// Traces the ellipse inscribed in the box of start and end as a chain of short DrawLine
        /// segments, one from each column or row to the next, on both halves. Pen kind, draw mode,
        /// gate and antialiasing therefore apply to every segment. The walk runs along the longer
        /// axis so neighbouring segments stay short.
        /// </summary>
        public Rectangle DrawEllipse(int a, int[] colors, Point start, Point end, int width, DrawLinePenKind dlpk)
        {
            int xmax = Math.Max(start.X, end.X);
            int xmin = Math.Min(start.X, end.X);
            int ymax = Math.Max(start.Y, end.Y);
            int ymin = Math.Min(start.Y, end.Y);

            // Centre and radii use integer halves: start (0, 0) and end (20, 10) give centre (10,
            // 5) and radii 10 and 5.
            Point cp = new Point((xmax + xmin) / 2, (ymax + ymin) / 2);

            int radiusX = (xmax - xmin) / 2;
            int radiusY = (ymax - ymin) / 2;
            // A box with an extent under 2 on either axis draws nothing and returns a 1×1 box at
            // the origin.
            if (radiusX == 0 || radiusY == 0) 
            {
                return new Rectangle(0, 0, 1, 1);
            }

            int radiusXpow2 = radiusX * radiusX;
            int radiusYpow2 = radiusY * radiusY;
            int oldminy = -1;
            if (xmax - xmin > ymax - ymin)
            {
                // Columns extend width / 2 past each side of the box.
                for (int x = xmin-width/2; x < xmax+width/2; x++)
                {
                    int xx1 = x;
                    // Computes the half-height at column x from the ellipse equation, truncated.
                    // Math.Max(0, ...) keeps the root real for columns beyond the radius, where
                    // the half-height becomes 0. At x = 10 in the example it is 5, giving points
                    // (10, 10) and (10, 0).
                    int yy1 = (int)(radiusY * Math.Sqrt(Math.Max(0, 1 - (double)(xx1 - cp.X) * (xx1 - cp.X) / radiusXpow2)));
                    int yypR1 = cp.Y + yy1;
                    int yynR1 = cp.Y - yy1;

                    int xx2 = x + 1;
                    int yy2 = (int)(radiusY * Math.Sqrt(Math.Max(0, 1 - (double)(xx2 - cp.X) * (xx2 - cp.X) / radiusXpow2)));
                    int yypR2 = cp.Y + yy2;
                    int yynR2 = cp.Y - yy2;

                    if (yy2 - yy1 > oldminy || yy1 - yy2 > oldminy)
                    {
                        DrawLine(a, colors,
                            new Point(xx1, yypR1), new Point(xx2, yypR2),
                            width, false, dlpk);
                        DrawLine(a, colors,
                            new Point(xx1, yynR1), new Point(xx2, yynR2),
                            width, false, dlpk);
                    }
                }

            }
            else
            {
                // Rows are walked without the width / 2 extension used for columns.
                for (int y = ymin; y < ymax; y++)
                {
                    int yy1 = y;
                    int xx1 = (int)(radiusX * Math.Sqrt(Math.Max(0, 1 - (double)(yy1 - cp.Y) * (yy1 - cp.Y) / radiusYpow2)));
                    int xxpR1 = cp.X + xx1;
                    int xxnR1 = cp.X - xx1;

                    int yy2 = y + 1;
                    int xx2 = (int)(radiusX * Math.Sqrt(Math.Max(0, 1 - (double)(yy2 - cp.Y) * (yy2 - cp.Y) / radiusYpow2)));
                    int xxpR2 = cp.X + xx2;
                    int xxnR2= cp.X - xx2;

                    if (xx2 - xx1 > oldminy || xx1 - xx2 > oldminy)
                    {
                        DrawLine(a, colors,
                            new Point(xxpR1, yy1), new Point(xxpR2, yy2),
                            width, false, dlpk);
                        DrawLine(a, colors,
                            new Point(xxnR1, yy1), new Point(xxnR2, yy2),
                            width, false, dlpk);
                    }
                }
            }
            return new Rectangle(xmin-width/2, ymin-width/2, 
                xmax-xmin+1+width, ymax-ymin+1+width);
        }

        /// <summary>
        /// Stamps the gate's own pattern once, centred on p; every cell the gate reports as
        /// drawable goes through the current draw mode. The gate runs in STAMP mode for the loop
        /// and is restored afterwards, so later strokes see the mode the caller set. A 5 × 5
        /// pattern at (10, 10) covers 8..12 on both axes.
        /// </summary>
        public Rectangle StampDDC(int a, int[] colors, Point p)
        {
            int width;
            int height;
            int xmin;
            int ymin;

            Size size = this.dotDrawCycle.getSizeDotDrawCycle();
            width = size.Width;

            height = this.dotDrawCycle.getSizeDotDrawCycle().Height;

            xmin = p.X - width / 2;
            ymin = p.Y - height / 2;
            DotDrawCycle.DotDrawCycleMode mode = this.dotDrawCycle.GetDotDrawCycleMode();
            // dotOverWrite and dotSimpleMix also ask the gate, so here they do it under STAMP; the
            // saved mode is put back once the loop ends.
            this.dotDrawCycle.SetDotDrawCycleMode
                (DotDrawCycle.DotDrawCycleMode.STAMP);

            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++ )
                {
                    // Pattern cells are tested in pattern coordinates from 0, not layer
                    // coordinates.
                    if (dotDrawCycle.getDrawOrNotDotDrawCycle(x, y))
                    {
                        switch (this.dotdrawmode)
                        {

                            case DotDrawMode.OVERWRITE:

                                dotOverWrite(
                                    xmin + x,
                                    ymin + y,
                                    a, colors);

                                break;

                            case DotDrawMode.SIMPLEMIX:

                                dotSimpleMix(
                                    xmin + x,
                                    ymin + y,
                                    a, colors);

                                break;
                        }
                    }

                 }

            }

            dotDrawCycle.SetDotDrawCycleMode(mode);
            Rectangle rect = new Rectangle(xmin, ymin, width, height);

            if (this.antiAliasing)
            {
                AntiAliasing(rect);
            }
            return rect;
        }

        public void setAntiAliasingType(AntiAliasingType aat)
        {
            this.aat = aat;
        }

        public AntiAliasingType getAntiAliasingType()
        {
            return this.aat;
        }

        private void AntiAliasing(Rectangle rect)
        {
            switch (this.aat)
            {
                case AntiAliasingType.AAT1:
                    AntiAliasing1(rect);
                    break;

                case AntiAliasingType.AAT2:
                    AntiAliasing1(rect);
                    AntiAliasing1(rect);
                    AntiAliasing1(rect);
                    AntiAliasing1(rect);
                    AntiAliasing1(rect);
                    AntiAliasing1(rect);
                    AntiAliasing1(rect);
                break;
            }
        }

        /// <summary>
        /// Works in two phases over the rectangle's on-layer dots. First, every new value is
        /// computed into the aa_ planes from the untouched channel planes; then all values are
        /// copied back. Writing in place would let already-smoothed dots feed their neighbours'
        /// averages and skew the result along the scan order.
        /// </summary>
        private void AntiAliasing1(Rectangle rect)
        { 
             for(int x = rect.Left; x < rect.Right; x++){
                 if(x<0||x>Width-1){continue;}

                for (int y = rect.Top; y < rect.Bottom; y++)
                {
                    if (y < 0 || y > Height - 1) { continue; }

                    //周り4dotと差があれば中心と周囲を平均化

                    int[] P1 = new int[] { x, y };

                    // Neighbours are clamped at the layer edge, so an edge dot stands in for its
                    // own missing neighbour; at x = 0 the left neighbour is the dot itself.
                    int[] a1 = new int[]
                    {
                        (P1[0] - 1)<0? 0 : (P1[0] - 1), 
                        (P1[1])
                    };

                    int[] a2 = new int[] 
                    { 
                        (P1[0] + 1)>Width-1? Width-1 : (P1[0] + 1),
                        (P1[1])                        
                    };

                    int[] a3 = new int[]
                    {
                        (P1[0]),
                        (P1[1] - 1)<0? 0 : (P1[1] - 1)
                    };

                    int[] P2 = new int[]
                    {
                        (P1[0]),
                        (P1[1] + 1)>Height-1 ? Height - 1:(P1[1] + 1)
                    };

                    // a1, a2, a3 and P2 are the left, right, upper and lower neighbours.
                    bool need = IsNeedAntialiasing1(P1[0], P1[1],
                        a1[0], a1[1], a2[0], a2[1],
                        a3[0], a3[1], P2[0], P2[1]);

                    CalcAntiAliasing1(P1[0], P1[1], 
                        a1[0], a1[1], a2[0], a2[1],
                        a3[0], a3[1], P2[0], P2[1], need);
                }
            }

            for (int x = rect.Left; x < rect.Right; x++)
            {
                if (x < 0 || x > Width - 1) { continue; }

             for (int y = rect.Top; y < rect.Bottom; y++)
                {
                    if (y < 0 || y > Height - 1) { continue; }
                    SetAntiAliasing(x, y);
                }
            }
        }

        /// <summary>
        /// Returns true only when a horizontal neighbour and a vertical neighbour both differ
        /// noticeably from the centre. Dots on a straight vertical or horizontal edge, where one
        /// axis matches on both sides, stay sharp, while corners and the steps of slanted edges are
        /// smoothed.
        /// </summary>
        private bool IsNeedAntialiasing1
            (int px, int py, int plx, int ply, int prx, int pry,
            int pux, int puy, int pdx, int pdy)
        {
            bool rtn = true;

            if (!IsMuchDifference1(px, py, plx, ply) &&
                !IsMuchDifference1(px, py, prx, pry))
            {
                rtn = false;
            }
            if (!IsMuchDifference1(px, py, pux, puy) &&
                !IsMuchDifference1(px, py, pdx, pdy))
            {
                rtn = false;
            }
            return rtn;
        }

        /// <summary>
        /// A difference counts when any of the four channels differs by more than 5; a difference
        /// of exactly 5 does not count.
        /// </summary>
        private bool IsMuchDifference1(int px, int py, int x, int y)
        {
            const int dif = 5;
            bool rtn = false;
            if (
                Math.Abs(this.alpha[px, py] - this.alpha[x, y]) > dif ||
                Math.Abs(this.red[px, py] - this.red[x, y]) > dif ||
                Math.Abs(this.green[px, py] - this.green[x, y]) > dif ||
                Math.Abs(this.blue[px, py] - this.blue[x, y]) > dif)
            {
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        /// Takes a weighted average: the centre counts 5 times and each neighbour once, divided by
        /// 9 and truncated. Centre 255 with neighbours 255, 255, 0 and 0 gives (1275 + 510) / 9 =
        /// 198. Dots that need no smoothing are copied through, so the write-back phase leaves them
        /// unchanged.
        /// </summary>
        private void CalcAntiAliasing1
            (int px, int py, int plx, int ply, int prx, int pry,
            int pux, int puy, int pdx, int pdy, bool need)
        {
            if (need)
            {
                const int weight = 5;

                this.aa_alpha[px, py] =
                    (this.alpha[px, py] * weight +
                    this.alpha[plx, ply] +
                    this.alpha[prx, pry] +
                    this.alpha[pux, puy] +
                    this.alpha[pdx, pdy])/(weight+4);
                this.aa_red[px, py] = (this.
                    red[px, py] * weight +
                    this.red[plx, ply] +
                    this.red[prx, pry] +
                    this.red[pux, puy] +
                    this.red[pdx, pdy]) / (weight + 4);
                this.aa_green[px, py] = 
                    (this.green[px, py] * weight +
                    this.green[plx, ply] +
                    this.green[prx, pry] +
                    this.green[pux, puy] +
                    this.green[pdx, pdy]) / (weight + 4);
                this.aa_blue[px, py] = 
                    (this.blue[px, py] * weight +
                    this.blue[plx, ply] +
                    this.blue[prx, pry] +
                    this.blue[pux, puy] +
                    this.blue[pdx, pdy]) / (weight + 4);
            }
            else
            {
                this.aa_alpha[px, py] = this.alpha[px, py];
                this.aa_red[px, py] = this.red[px, py];
                this.aa_green[px, py] = this.green[px, py];
                this.aa_blue[px, py] = this.blue[px, py];
            }
        }

        private void SetAntiAliasing(int px, int py)
        {
            this.alpha[px, py] = this.aa_alpha[px, py];
            this.red[px, py] = this.aa_red[px, py];
            this.green[px, py] = this.aa_green[px, py];
            this.blue[px, py] = this.aa_blue[px, py];
        }

        /// <summary>
        /// Paints the dots of rect whose onOff entry is true, indexed relative to rect's corner,
        /// through the current draw mode; the painters drop off-layer dots. The mask must be
        /// exactly rect.Width by rect.Height, or an exception is thrown before anything is painted.
        /// No dotIsWritten flags are used.
        /// </summary>
        public void ForUserPenKind(int a, int[] colors,
            Rectangle rect, bool[,] onOff)
        {
            if (onOff.GetLength(0) != rect.Width
                || onOff.GetLength(1) != rect.Height)
            {
                throw new Exception("rectとonOffのサイズが異なります。");
            }

            for (int x = rect.X; x < rect.X + rect.Width; x++)
            {
                for (int y = rect.Y; y < rect.Y + rect.Height; y++)
                {
                    switch (this.dotdrawmode)
                    {
                        case DotDrawMode.OVERWRITE:

                            if (!onOff[x - rect.X, y - rect.Y]) 
                            { continue; }

                            dotOverWrite(x, y, a, colors);
                            break;

                        case DotDrawMode.SIMPLEMIX:
                            if (onOff[x - rect.X, y - rect.Y])
                            {
                                dotSimpleMix(x, y, a, colors);
                            }
                            break;
                    }
                }
            }

            if (this.antiAliasing)
            {
                AntiAliasing(rect);
            }
        }

        /// <summary>
        /// Approximates the ellipse in the box of start and end by outline points: a first point at
        /// angle 0, then points at 1, 6, ... 356 degrees. It returns them as a closed loop of
        /// segments, where row j runs from point j to point j + 1 and the last row wraps to the
        /// first. Coordinates are truncated, and consecutive duplicate points are dropped.
        /// </summary>
        public Point[,] UserPenKindDrawEllipse(Point start, Point end, int penSize)
        {
            double a = Math.Abs(start.X - end.X) / 2.0;
            double b = Math.Abs(start.Y - end.Y) / 2.0;
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();

            int i = 0;
            arrayList.Add(new Point((int)(a * Math.Cos(i)), (int)(b * Math.Sin(i))));

            // i counts degrees over 72 steps, so there are at most 73 points, and fewer for small
            // ellipses whose truncated points repeat.
            for (i = 1; i <= 360; i += 5)
            {
                int x = (int)(a * Math.Cos((2 * Math.PI) * i / 360));
                int y = (int)(b * Math.Sin((2 * Math.PI) * i / 360));

                if (x == ((Point)arrayList[arrayList.Count - 1]).X
                    && y == ((Point)arrayList[arrayList.Count - 1]).Y)
                {
                    continue;
                }

                arrayList.Add(new Point(x, y));
            }

            // Points are relative to the centre, whose integer midpoint is added to every point.
            Point offset = new Point((start.X+end.X)/2, (start.Y+end.Y)/2);

            Point[,] rtn;
            // When all points coincide, the result is a single zero-length segment.
            if (arrayList.Count == 1)
            {
                rtn = new Point[1, 2];
                rtn[0, 0] = rtn[0, 1] = new Point(
                    offset.X + ((Point)arrayList[0]).X,
                    offset.Y + ((Point)arrayList[0]).Y
                    );
            }
            else
            {
                rtn = new Point[arrayList.Count, 2];
                for (int j = 0; j < arrayList.Count; j++)
                {
                    int jj = j % arrayList.Count;
                    int jjj = (j + 1) % arrayList.Count;
                    rtn[j, 0] = new Point(
                        offset.X + ((Point)arrayList[jj]).X,
                        offset.Y + ((Point)arrayList[jj]).Y);
                    rtn[j, 1] = new Point(
                        offset.X + ((Point)arrayList[jjj]).X,
                        offset.Y + ((Point)arrayList[jjj]).Y);
                }
            }
            return rtn;
        }

        /// <summary>
        /// Changes the layer's size and keeps the top-left overlap: new area is filled with the
        /// transparent key at alpha 0, and area beyond the new size is discarded. dotIsWritten and
        /// the aa_ planes are reallocated, so flags and scratch values do not carry over. Resizing
        /// 4 × 4 to 6 × 3 keeps columns 0..3 of rows 0..2.
        /// </summary>
        public void Resize(int newWidth, int newHeight)
        {
            int[,] newAlpha = new int[newWidth, newHeight];
            int[,] newRed = new int[newWidth, newHeight];
            int[,] newGreen = new int[newWidth, newHeight];
            int[,] newBlue = new int[newWidth, newHeight];
            bool[,] newDotIsWritten = new bool[newWidth, newHeight];

            for (int x = 0; x < newWidth; x++)
            {
                for (int y = 0; y < newHeight; y++)
                {
                    newAlpha[x, y] = 0;
                    newRed[x, y] = transparent[0];
                    newGreen[x, y] = transparent[1];
                    newBlue[x, y] = transparent[2];
                }
            }

            // These loops read the old Width and Height, so the fields are updated only after
            // copying.
            for (int x = 0; x < Math.Min(Width, newWidth); x++)
            {
                for (int y = 0; y < Math.Min(Height, newHeight); y++)
                {
                    newAlpha[x, y] = this.alpha[x, y];
                    newRed[x, y] = this.red[x, y];
                    newGreen[x, y] = this.green[x, y];
                    newBlue[x, y] = this.blue[x, y];
                }
            }

            alpha = newAlpha;
            red = newRed;
            green = newGreen;
            blue = newBlue;

            dotIsWritten = newDotIsWritten;

            this.Width = newWidth;
            this.Height = newHeight;

            // Allocated after Width and Height change, so the aa_ planes match the new size.
            aa_alpha = new int[Width,Height];
            aa_red = new int[Width,Height];
            aa_green = new int[Width,Height];
            aa_blue = new int[Width,Height];
        }
    }
}
