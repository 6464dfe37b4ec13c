/*
 * Lets an outside macro tool drive the drawing form by mapping short string codes to the same
 * menu, checkbox, combo box and mouse handlers the user would trigger, and reads some settings
 * back as strings. Most setters build their own sender and EventArgs and call the handler
 * directly, so the same code path runs as for a real click. It also sizes the picture box from the
 * zoom factor and the rotation-dependent raster. It builds and recolors the favorite-colors strip,
 * whose clicks set the current color and alpha.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyNote001
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		public void macrosSetDotDrawModeSimpleMixRate(string s)
		{
			// A plain object is passed as sender, so the called handler must not cast or inspect
			// sender.
			object sender = new object();
			System.EventArgs e = new System.EventArgs();
			
			switch (s)	
			{
				case "h":
					dDMSMHighToolStripMenuItem_Click(sender,e);
					break;
				case "m":
					dDMSMMiddleToolStripMenuItem_Click(sender,e);
					break;
				case "l":
					dDMSMLowToolStripMenuItem_Click(sender,e);
					break;
				case "n":
					dDMSMNoneToolStripMenuItem_Click(sender,e);
					break;
				default:
					// Any code other than "h", "m", "l" or "n" fails here, before any handler
					// runs.
					throw new Exception("ddmsmr not found");
			}
		}
		
		public string macrosGetTargetLayer()
		{
			string result = "";
			
			if (layer1 == targetLayer)
			{
				result = "1";
			}
			else if (layer2 == targetLayer)
			{
				result = "2";
			}			
			else if (layer3 == targetLayer)
			{
				result = "3";
			}
			else if (layer4 == targetLayer)
			{
				result = "4";
			}
			
			// Returns an empty string when targetLayer is none of the four layers.
			return result;
		}
		
		public void macrosSetTargetLayer(string s)
		{
			object sender = new object();
			System.EventArgs e = new System.EventArgs();

			switch (s)	
			{
				case "1":
					layer1ToolStripMenuItem_Click(sender,e);
					break;
				case "2":
					layer2ToolStripMenuItem_Click(sender,e);
					break;
				case "3":
					layer3ToolStripMenuItem_Click(sender,e);
					break;
				case "4":
					layer4ToolStripMenuItem_Click(sender,e);
					break;
				default:
					throw new Exception("targetlayer not found");
			}
		}
		
		public void macrosMouseDown(int x, int y)
		{
			object sender = new object();
			// Builds a left-button, single-click event with zero wheel delta at the given
			// picture-box coordinates, so a macro can replay a stroke as down, move and up calls.
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left , 1, x, y, 0);
			
			pictureBox1_MouseDown(sender,e);
		}
		
		public void macrosMouseMove(int x, int y)
		{
			object sender = new object();
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left , 1, x, y, 0);
			
			pictureBox1_MouseMove(sender,e);
		}
		
		public void macrosMouseUp(int x, int y)
		{
			object sender = new object();
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left , 1, x, y, 0);
			
			pictureBox1_MouseUp(sender,e);
		}
		
		//マクロ制御用メソッド3
		//定義していないほうの値が渡されたら、それはそのときは例外として処理する
		//つまり、そういう反転処理が必要ならマクロツールのほうでやるということになる
		
		public string macrosGetAntiAliasing()
		{
			string result = "";
			
			// Only layer1 is read, so this reports layer1's setting even if other layers differ.
			if (layer1.antiAliasing == true)
			{
				result = "true";
			}
			else
			{
				result = "false";
			}
			
			return result;
		}
		
		public void macrosSetAntiAliasing(string s)
		{
			object sender = new object();
			System.EventArgs e = new System.EventArgs();
			
			switch (s)	
			{
				case "true":
					// Setting Checked in code does not raise Click, so the handler is called
					// explicitly after the box is brought to the requested state.
					if (checkBoxAntialiasing.Checked == false)
					{
						checkBoxAntialiasing.Checked = true;
					}
					checkBoxAntialiasing_Click(sender,e);
					break;
				case "false":
					if (checkBoxAntialiasing.Checked == true)
					{
						checkBoxAntialiasing.Checked = false;
					}
					checkBoxAntialiasing_Click(sender,e);
					break;
				default:
					throw new Exception("antialiasing not found");
			}
		}
		
		public string macrosGetAntiAliasingType()
		{
			string result = "";
			
			// Returns an empty string if layer1 reports neither AAT1 nor AAT2.
			if (layer1.getAntiAliasingType() == Layer.AntiAliasingType.AAT1)
			{
				result = "1";
			}
			else if (layer1.getAntiAliasingType() == Layer.AntiAliasingType.AAT2)
			{
				result = "2";
			}
			
			return result;
		}
		
		public void macrosSetAntiAliasingType(string s)
		{
			object sender = new object();
			System.EventArgs e = new System.EventArgs();
			
			switch (s)	
			{
				case "1":
					// Assigning the index that is already selected raises no SelectedIndexChanged,
					// so the handler is called directly in that case; otherwise the assignment
					// itself fires it.
					if (comboBoxAat.SelectedIndex == 0)
					{
						comboBoxAat_SelectedIndexChanged(sender,e);
					}
					else
					{
						comboBoxAat.SelectedIndex = 0;
					}
					break;
				case "2":
					if (comboBoxAat.SelectedIndex == 1)
					{
						comboBoxAat_SelectedIndexChanged(sender,e);
					}
					else
					{
						comboBoxAat.SelectedIndex = 1;
					}
					break;
				default:
					throw new Exception("aat not found");
			}
		}
		
		//レイヤー描画サイクルを一括で設定するマクロ制御用メソッド
		//描画できない不適切値（＝正値でない値）が与えられたら例外
		
		public void macrosSetDotDrawCycle(DotDrawCycle ddc1, DotDrawCycle ddc2, DotDrawCycle ddc3, DotDrawCycle ddc4)
		{
			try
			{
				// Layers are set in order, so if one call throws, the layers before it keep their
				// new cycle and the later ones are untouched.
				layer1.SetLayerDotDrawCycle(ddc1);
				layer2.SetLayerDotDrawCycle(ddc2);
				layer3.SetLayerDotDrawCycle(ddc3);
				layer4.SetLayerDotDrawCycle(ddc4);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		private void pictureAnalyzeAsCommandToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			PictureAnalyzeAsCommand pac = new PictureAnalyzeAsCommand();
			pac.Show();
		}

		public Bitmap getLasterBitmap()
		{
			// Stays null if nowStateOfRotate is none of the four listed states.
			Bitmap result = null;
			
			switch (nowStateOfRotate)
			{
				// 0 and 180 degree states use laster_a, while 90 and 270 use laster_b.
				case StateOfRotate.ROTATE000:
				case StateOfRotate.ROTATE180:
					result = laster_a;
					break;
				case StateOfRotate.ROTATE090:
				case StateOfRotate.ROTATE270:
					result = laster_b;
					break;
			}
			
			return result;
		}

		private void Form1_Resize(object sender, System.EventArgs e)
		{
			panel1.Width = this.ClientSize.Width-panel1.Left;
			// The panel fills the client area to the right of and below its own position, with the
			// menu strip's height also taken off the height.
			panel1.Height = this.ClientSize.Height-panel1.Top-menuStrip1.Height;
		}
		
		private void zoomChanged()
		{
				// Stay 1 by 1 if the rotation state matches none of the cases.
				int w = 1;
				int h = 1;
			
				if (nowStateOfRotate == StateOfRotate.ROTATE000)
				{
					// Ceiling rounds up so no partial pixel is cut off: a 333-pixel raster at zoom
					// 0.75 gives 249.75, so 250.
					w = (int)Math.Ceiling(laster_a.Width * d_zoom);
					h = (int)Math.Ceiling(laster_a.Height * d_zoom);
				} 
				else if (nowStateOfRotate == StateOfRotate.ROTATE090)
				{
					w = (int)Math.Ceiling(laster_b.Width * d_zoom);
					h = (int)Math.Ceiling(laster_b.Height * d_zoom);
				}
				else if (nowStateOfRotate == StateOfRotate.ROTATE180)
				{
					w = (int)Math.Ceiling(laster_a.Width * d_zoom);
					h = (int)Math.Ceiling(laster_a.Height * d_zoom);
				}
				else if (nowStateOfRotate == StateOfRotate.ROTATE270)
				{
					w = (int)Math.Ceiling(laster_b.Width * d_zoom);
					h = (int)Math.Ceiling(laster_b.Height * d_zoom);
				}
				
				pictureBox1.Size = new Size(w,h);
		}
		
		private void numericUpDownZoom_ValueChanged(object sender, System.EventArgs e)
		{
			// The control holds a percentage, so 150 becomes a factor of 1.5.
			d_zoom = (Double)numericUpDownZoom.Value/100;
			zoomChanged();
		}
		
		private void labelZoom50_Click(object sender, System.EventArgs e)
		{
			this.numericUpDownZoom.Value = new decimal(MinWH);
		}
		
		private void labelZoom100_Click(object sender, System.EventArgs e)
		{
			this.numericUpDownZoom.Value = new decimal(100);
		}
		
		private void labelZoom200_Click(object sender, System.EventArgs e)
		{
			this.numericUpDownZoom.Value = new decimal(200);
		}
		
		private void labelZoom75_Click(object sender, System.EventArgs e)
		{
			this.numericUpDownZoom.Value = new decimal(75);
		}
		
		private void labelZoom150_Click(object sender, System.EventArgs e)
		{
			this.numericUpDownZoom.Value = new decimal(150);
		}
		
		private void labelZoom300_Click(object sender, System.EventArgs e)
		{
			this.numericUpDownZoom.Value = new decimal(300);
		}

		private void pictureBoxFavoriteColors_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// GetPixel throws when the button is released outside the image, and that exception is
			// swallowed so nothing changes.
			Bitmap colors = (Bitmap)pictureBoxFavoriteColors.Image;
			
			try
			{
				Color pickedColor = colors.GetPixel(e.X,e.Y);
				
				//透明度も渡しておく
				alpha = pickedColor.A;
				
				// Packs the color as 0xRRGGBB, for example R=255, G=128, B=0 gives 16711680 +
				// 32768 + 0 = 16744448.
				int intColor = pickedColor.R*256*256 + pickedColor.G*256 + pickedColor.B;
				setColorsFromRgb(myColor, intColor);
			}
			catch (Exception)
			{
			}
		}

		private void initFavoriteColors()
		{
			int d = 4;
			// An 8 by 8 checker of 4 by 4 squares, tiled behind the image so that transparent or
			// semi-transparent favorites show through it.
			Bitmap sougetsu = new Bitmap(d*2,d*2);
			
			int x;
			int y;
			
			for (x=0; x<sougetsu.Width; x++)
			{
				for (y=0; y<sougetsu.Height; y++)
				{
					// True when x and y fall in the same half, so (1,2) is WhiteSmoke and (5,2) is
					// Gray.
					if (x/d==y/d)
					{
						sougetsu.SetPixel(x,y,Color.FromKnownColor(KnownColor.WhiteSmoke));
					}
					else
					{
						sougetsu.SetPixel(x,y,Color.FromKnownColor(KnownColor.Gray));
					}
				}
			}
			
			pictureBoxFavoriteColors.BackgroundImageLayout = ImageLayout.Tile;
			pictureBoxFavoriteColors.BackgroundImage = sougetsu;
			
			Bitmap favorite;
			
			try
			{
				
				// A favoritecolors.png that loads is scaled onto the box; any failure falls back
				// to the built-in ten stripes.
				Bitmap temp = (Bitmap)Bitmap.FromFile("favoritecolors.png");
				
				favorite = new Bitmap(pictureBoxFavoriteColors.Width, pictureBoxFavoriteColors.Height);
				
				initFavorite2(favorite,temp);
				
				temp.Dispose();
			}
			catch (Exception)
			{
				favorite = new Bitmap(pictureBoxFavoriteColors.Width, pictureBoxFavoriteColors.Height);
				
				initFavorite(favorite); 
			} 
			
			pictureBoxFavoriteColors.Image = favorite;
			// Setting the maximum alpha raises ValueChanged when the value actually changes, which
			// rewrites stripe alpha through the handler below.
			numericUpDownFavoriteColorsAlpha.Value = numericUpDownFavoriteColorsAlpha.Maximum;
		}

		private void initFavorite(Bitmap favorite)
		{
			int favoriteColorsNum = 10;
			
			for (int y=0; y<pictureBoxFavoriteColors.Height; y++)
			{
				for (int x=0; x<pictureBoxFavoriteColors.Width; x++)
				{
					// Stripe width is Width/10 with integer division, so the box must be at least
					// 10 wide; with a width of 205 the stripe is 20 and x from 200 to 204 gives
					// 10, matching no case, so those pixels are left unset.
					switch (x/(pictureBoxFavoriteColors.Width/favoriteColorsNum))
					{
						case 0://赤
							favorite.SetPixel(x,y,Color.Red);
							break;
						case 1://黄
							favorite.SetPixel(x,y,Color.Yellow);
							break;
						case 2://緑
							favorite.SetPixel(x,y,Color.Green);
							break;
						case 3://水
							favorite.SetPixel(x,y,Color.Cyan);
							break;
						case 4://青
							favorite.SetPixel(x,y,Color.Blue);
							break;
						case 5://紫
							favorite.SetPixel(x,y,Color.Magenta);
							break;
						case 6://白
							favorite.SetPixel(x,y,Color.White);
							break;
						case 7://灰
							favorite.SetPixel(x,y,Color.Gray);
							break;
						case 8://黒
							favorite.SetPixel(x,y,Color.Black);
							break;
						case 9://透過
							favorite.SetPixel(x,y,Color.FromArgb(0,transparent,transparent,transparent));
							break;
					}
				}
			}
		}
		
		private void numericUpDownFavoriteColorsAlpha_ValueChanged(object sender, System.EventArgs e)
		{
			int favoriteColorsNum = 10;
			Bitmap colors = (Bitmap)pictureBoxFavoriteColors.Image;
			
			for (int y=0; y<pictureBoxFavoriteColors.Height; y++)
			{
				for (int x=0; x<pictureBoxFavoriteColors.Width; x++)
				{
					// Uses the same stripe split as initFavorite, so a loaded image is treated as
					// ten stripes too.
					switch (x/(pictureBoxFavoriteColors.Width/favoriteColorsNum))
					{
						case 0:
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							// Keeps each pixel's RGB and replaces only its alpha with the control
							// value, while the last stripe is forced fully transparent.
							colors.SetPixel(x,y,Color.FromArgb((int)numericUpDownFavoriteColorsAlpha.Value,(int)colors.GetPixel(x,y).R,(int)colors.GetPixel(x,y).G,(int)colors.GetPixel(x,y).B));
							break;
						case 9:
							colors.SetPixel(x,y,Color.FromArgb(0,transparent,transparent,transparent));
							break;
					}
				}
			}
			
			//ここで更新した色を反映しましょう
			pictureBoxFavoriteColors.Invalidate();
		}
		
		private void initFavorite2(Bitmap favorite, Bitmap temp)
		{
			for (int x=0; x<favorite.Width; x++)
			{
				for (int y=0; y<favorite.Height; y++)
				{
					// Nearest-neighbor scaling: with a 50-wide source and a 200-wide target, x=130
					// samples source column 130*50/200 = 32.
					favorite.SetPixel(x,y,temp.GetPixel(x*temp.Width/favorite.Width,y*temp.Height/favorite.Height));
				}
			}
		}
		
		public void set_macrosCommandToolStripMenuItem_Enabled(bool b)
		{
			macrosCommandToolStripMenuItem.Enabled = b;
		}
		
		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
