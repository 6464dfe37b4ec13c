/*
 * Builds pen stamps: each public method returns a two-element array holding a Rectangle in drawing
 * coordinates and a bool mask of the same size, indexed [x, y] from its top-left corner. method1
 * marks bounding-box pixels that isInclude places inside the shape through the start, the end and
 * two offset points, judged by crosPs signs. method2 fills a small rectangle at the segment's
 * midpoint whose size cycles with counter.
 */
using System;
using System.Drawing;

namespace EvnoLia
{
	public class UserPenKind
	{
		public static object[] method1(Point startp, Point endp, int pensize, int counter)
		{
			int sx = Math.Min(startp.X, endp.X);
			int sy = Math.Min(startp.Y, endp.Y);
			// Adding pensize keeps the box non-empty for a zero-length segment; (0,0) to (10,4)
			// with pen 2 gives a 12 by 6 box at (0,0).
			int swidth = Math.Abs(startp.X - endp.X) + pensize;
			int sheight = Math.Abs(startp.Y - endp.Y) + pensize;
			
			int cx = (startp.X + endp.X + pensize) / 2;
			int cy = (startp.Y + endp.Y + pensize) / 2;
			
			
			double slen = Math.Sqrt(swidth * swidth + sheight * sheight);
			
			// Offsets are scaled by pensize over the box diagonal slen, which is the square root
			// of 180, about 13.4, in the example above.
			PointF magic1 = new PointF(cx + (float)((endp.Y - cy) * pensize / slen), cy + (float)((startp.X - cx) * pensize / slen));
			PointF magic2 = new PointF(cx + (float)((startp.Y - cy) * pensize / slen), cy + (float)((endp.X - cx) * pensize / slen));
			PointF magicstart = new PointF(startp.X, startp.Y);
			PointF magicend = new PointF(endp.X, endp.Y);
			
			Rectangle sarea = new Rectangle(sx, sy, swidth, sheight);
			
			bool[,] s = new bool[swidth, sheight];
			int i, j;
			PointF target;
			for(i = 0; i < swidth; i++)
			{
				for(j = 0; j < sheight; j++)
				{
					target = new PointF(sx + i, sy + j);
					
					if(isInclude(target, magicstart, magicend, magic1, magic2))
					{
						s[i, j] = true;
					}
				}
			}
			
			object[] res = new object[2];
			
			res[0] = sarea;
			res[1] = s;
			
			return res;
		}
		
		static bool isInclude(PointF target, PointF magicstart, PointF magicend, PointF magic1, PointF magic2)
		{
			bool isi = false;
			PointF t1 = new PointF(target.X - magicstart.X, target.Y - magicstart.Y);
			PointF m1_ori = new PointF(magic1.X - magicstart.X, magic1.Y - magicstart.Y);
			PointF m2_ori = new PointF(magic2.X - magicstart.X, magic2.Y - magicstart.Y);
			
			PointF t2 = new PointF(target.X - magicend.X, target.Y - magicend.Y);
			PointF m1 = new PointF(magic1.X - magicend.X, magic1.Y - magicend.Y);
			PointF m2 = new PointF(magic2.X - magicend.X, magic2.Y - magicend.Y);
			
			// A point passes when its offset from the start lies between the rays to magic2 and
			// magic1, all cross products sharing a sign, and the same holds seen from the end.
			if((crosPs(m2_ori, m1_ori) >= 0 && crosPs(m2_ori, t1) >= 0 && crosPs(t1, m1_ori) >= 0) ||
				(crosPs(m2_ori, m1_ori) <= 0 && crosPs(m2_ori, t1) <= 0 && crosPs(t1, m1_ori) <= 0))
			{
				if((crosPs(m2, m1) >= 0 && crosPs(m2, t2) >= 0 && crosPs(t2, m1) >= 0) ||
					(crosPs(m2, m1) <= 0 && crosPs(m2, t2) <= 0 && crosPs(t2, m1) <= 0))
				{
					isi = true;
				}
			}
			
			return isi;
			
		}
		
		static float crosPs(PointF p1, PointF p2)
		{
			return (p1.X * p2.Y - p2.X * p1.Y);
		}
		
		public static object[] method2(Point startp, Point endp, int pensize, int counter)
		{
			int cx = (startp.X + endp.X) / 2;
			int cy = (startp.Y + endp.Y) / 2;
			
			int s_width, s_height;
			// counter % pensize throws DivideByZeroException when pensize is zero; for a steeper
			// segment, pensize 6 and counter 8 give a 4 by 3 area.
			if(Math.Abs(startp.X - endp.X) < Math.Abs(startp.Y - endp.Y))
			{
				s_width = counter % pensize + 2;
				s_height = (pensize - counter % pensize + 2) / 2;
			} else {
				s_width = (pensize - counter % pensize + 2) / 2;
				s_height = counter % pensize + 2;
			}
			
			Rectangle sarea = new Rectangle(cx - s_width / 2, cy - s_height / 2, s_width, s_height);
			
			bool[,] s = new bool[s_width, s_height];
			int i, j;
			
			for(i = 0; i < s_width; i++)
			{
				for(j = 0; j < s_height; j++)
				{
					s[i, j] = true;
				}
			}
			
			object[] res = new object[2];
			
			res[0] = sarea;
			res[1] = s;
			
			return res;
		}
		
	}
}
