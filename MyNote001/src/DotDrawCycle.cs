/*
 * Decides, dot by dot, whether a dot-art stroke should draw, using a width-by-height boolean
 * pattern. In LAYER mode the answer depends on position, with the pattern tiled over the canvas.
 * In CYCLE and CYCLE2 it comes from an internal cursor that steps through the pattern in row order
 * on each call. In STAMP mode it is always true. Setting a pattern resets the cursor.
 */
using System;
using System.Drawing;

namespace MyNote001
{
    public class DotDrawCycle
    {
       
        //ドット絵の描画する間隔の設定
        private bool[,] dotDrawCycle;
        private System.Drawing.Size sizeDotDrawCycle;
        private Point pointDotDrawCycleNow;

        

        //dotdrawcycleのmode
        public enum DotDrawCycleMode { LAYER=0,CYCLE=1,CYCLE2=2,STAMP=3};


        private DotDrawCycleMode dotdrawcyclemode;

        

        public DotDrawCycle()
        {
            bool [,] bb=new bool[1,1];

            bb[0,0]=true;

            SetDotDrawCycle(bb, 1, 1);

            dotdrawcyclemode = DotDrawCycleMode.LAYER;




        }

        public void SetDotDrawCycle(bool [,]dots,int width,int height)
        {
            // A 2x3 size needs at least 6 elements; anything smaller, or a zero size, throws and
            // keeps the previous pattern.
            if (width < 1 || height < 1 || dots.Length < width * height)
            {
                throw new Exception("SetDotDrawCycle ");
            }
            else
            {
               
                dotDrawCycle = dots;
                sizeDotDrawCycle.Width = width;
                sizeDotDrawCycle.Height = height;
                pointDotDrawCycleNow = new Point(0, 0);
            }
            
        }
        public Size getSizeDotDrawCycle()
        {
            return sizeDotDrawCycle;
        }

        public void SetDotDrawCycleMode(DotDrawCycleMode ddcm)
        {
            dotdrawcyclemode = ddcm;
        }
        public DotDrawCycleMode GetDotDrawCycleMode()
        {
            return dotdrawcyclemode;
        }

        public bool getDrawOrNotDotDrawCycle(int x,int y)
        {
            if (x < 0 || x > sizeDotDrawCycle.Width-1 || y < 0 || y > sizeDotDrawCycle.Height-1)
            {
                throw new Exception("getDrawOrNotDrawCycle");
            }
            else
            {
                return dotDrawCycle[x,y];
            }
           

        }

        public bool getNextDotDrawOrNotByDotDrawCycle(int xx,int yy)
        {

            // LAYER result, the pattern tiled over the canvas: with a 2x2 pattern, point (5,2)
            // reads [1,0]. It is computed in every mode, so xx and yy must be non-negative.
            bool drawflag=dotDrawCycle[xx%sizeDotDrawCycle.Width,yy%sizeDotDrawCycle.Height];

            

            if (dotdrawcyclemode==DotDrawCycleMode.CYCLE
                || dotdrawcyclemode == DotDrawCycleMode.CYCLE2)
            {
                 drawflag =dotDrawCycle[pointDotDrawCycleNow.X,pointDotDrawCycleNow.Y];

                int newx = pointDotDrawCycleNow.X + 1;
                // Row-order step with wraparound: in a 2x2 pattern, (1,0) becomes (0,1) and (1,1)
                // becomes (0,0).
                if (newx > sizeDotDrawCycle.Width-1)
                {
                    newx = 0;
                    pointDotDrawCycleNow.Y += 1;
                }
                int newy = pointDotDrawCycleNow.Y;
                if (newy > sizeDotDrawCycle.Height - 1)
                {
                    newy = 0;
                }

                pointDotDrawCycleNow.X = newx;
                pointDotDrawCycleNow.Y = newy;

            }
            else if (dotdrawcyclemode == DotDrawCycleMode.LAYER)
            {
               
            }
            else if (dotdrawcyclemode == DotDrawCycleMode.STAMP)
            {
                drawflag = true;
               
            }


            return drawflag;
        }

        public void resetpointDotDrawCycleNow()
        {
            // Restarts the CYCLE sequence at the first dot without changing the pattern.
            pointDotDrawCycleNow.X= pointDotDrawCycleNow.Y= 0;
            
        }

        

    }
}
