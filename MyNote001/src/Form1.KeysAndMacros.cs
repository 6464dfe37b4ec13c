/*
 * Maps key presses to the same handlers the menus use, keeps the window title showing the current
 * layer, pen size, pen mode and pen kind, and opens the child windows for colour palette, dot draw
 * cycles, resizing and macros, taking their results back through events. The public macros*
 * methods get and set page size, colour, pen size, pen mode, pen kind and dot draw mode, check
 * ranges first and reuse the menu handlers. Several changes are reported as comma-separated
 * strings through mymacros.invokeWatchMyMacrosEvent. Holding Space acts as a left mouse button on
 * pictureBox1: key down and key up send synthetic mouse down and mouse up at the cursor. Clipboard
 * text of six comma-separated numbers moves the cursor to a layer dot and sets the colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace MyNote001
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        //>=
		private void Form1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The colour and pen size handlers get a fresh placeholder sender; the pen mode and
			// pen kind cases further down pass the matching menu item as the sender instead.
			object o=new Object();
			EventArgs ea=new EventArgs();
			// Actions run on key release, which comes once per press, so an auto-repeating held
			// key triggers its action only once.
			switch(e.KeyCode){
				case Keys.W:// ホワイト
					wHITEToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.T:// 透明
					tRANSToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.R:// 赤
					rEDToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.G:// 緑
					gREENToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.B:// 青
					bLUEToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.C:// C
					cYANToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.M:// M
					mAGENTAToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.Y:// Y
					yELLOWToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				// Digit keys 1 to 9 and then 0 select the pen size menu entries in the order given
				// by the comments.
				case Keys.D1:// ペンサイズ0
					hToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.D2:// ペンサイズ1
					hMToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.D3:// ペンサイズ2
					mToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.D4:// ペンサイズ4
					mLToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.D5:// ペンサイズ8
					lToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.D6:// ペンサイズ12
					pen2ToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.D7:// ペンサイズ24
					pen4ToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.D8:// ペンサイズ48
					pen8ToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.D9:// ペンサイズ96
					pen16ToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
				case Keys.D0:// ペンサイズ196
					pen32ToolStripMenuItem_Click(o,ea);
					e.Handled = true;
					break;
                // The letters D, L, E, S and F pick the pen modes; macrosGetPenMode and
                // macrosSetPenMode use the same letters in lower case.
                case Keys.D:// Draw
					penModeDrawToolStripMenuItem_Click(penModeDrawToolStripMenuItem,ea);
				e.Handled = true;
				break;
                case Keys.L:// Line
					penModeLineToolStripMenuItem_Click(penModeLineToolStripMenuItem,ea);
				e.Handled = true;
				break;
                case Keys.E:// Ellipse
					penModeEllipseToolStripMenuItem_Click(penModeEllipseToolStripMenuItem,ea);
				e.Handled = true;
				break;
                case Keys.S:// Stamp
					penModeStampDDCToolStripMenuItem_Click(penModeStampDDCToolStripMenuItem,ea);
				e.Handled = true;
				break;
                case Keys.F:// To Clipboard
					penModeCopyToClipboardToolStripMenuItem_Click(penModeCopyToClipboardToolStripMenuItem,ea);
				e.Handled = true;
				break;
				// F2 to F12 select the line pen kinds; macrosSetPenKind and macrosGetPenKind use
				// the key names "f2" to "f12" for the same entries.
				case Keys.F2:
		        	lDLPKFIXSQUAREFILLToolStripMenuItem_Click(lDLPKFIXSQUAREFILLToolStripMenuItem,ea);
				e.Handled = true;
				break;
				case Keys.F3:
					lDLPKUNFIXRECTANGLEFILLToolStripMenuItem_Click(lDLPKUNFIXRECTANGLEFILLToolStripMenuItem,ea);
				e.Handled = true;
				break;
				case Keys.F4:
					lDLPKCIRCLEFILLToolStripMenuItem_Click(lDLPKCIRCLEFILLToolStripMenuItem,ea);
				e.Handled = true;
				break;
				case Keys.F5:
					lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem_Click(lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem,ea);
				e.Handled = true;
				break;
				case Keys.F6:
					lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem_Click(lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem,ea);
				e.Handled = true;
				break;
				case Keys.F7:
					lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem_Click(lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem,ea);
				e.Handled = true;
				break;
				case Keys.F8:
					lDLPKCRDCONCToolStripMenuItem_Click(lDLPKCRDCONCToolStripMenuItem,ea);
				e.Handled = true;
				break;
				case Keys.F9:
					lDLPKCRDMIDToolStripMenuItem_Click(lDLPKCRDMIDToolStripMenuItem,ea);
				e.Handled = true;
				break;
				case Keys.F10:
					lDLPKCRDSPARSEToolStripMenuItem_Click(lDLPKCRDSPARSEToolStripMenuItem,ea);
				e.Handled = true;
				break;
				case Keys.F11:
					lDLPKUPKMETHOD1ToolStripMenuItem_Click(lDLPKUPKMETHOD1ToolStripMenuItem,ea);
				break;
				case Keys.F12:
					lDLPKUPKMETHOD2ToolStripMenuItem_Click(lDLPKUPKMETHOD2ToolStripMenuItem,ea);
				break;
				// Q and A switch the dot draw mode (see macro1 and macro2), and Z and X step the
				// pen size down and up (macro3 and macro4).
				case Keys.Q:
					macro1();
				e.Handled = true;
				break;
				case Keys.A:
					macro2();
				e.Handled = true;
				break;
				case Keys.Z:
					macro3();
				e.Handled = true;
				break;
				case Keys.X:
					macro4();
				e.Handled = true;
				break;
				// V reads the clipboard; setFromText describes the text it expects.
				case Keys.V:
					setFromClipBoard();
				e.Handled = true;
				break;
				case Keys.Space:
					// This is the key-up half of the Space-as-mouse-button. It acts only if
					// Form1_KeyDown set key_space. It clears the flag and sends a left button up
					// at the cursor, converted to pictureBox1 client coordinates, which ends the
					// stroke that the key-down half started.
					if(key_space==true){
						key_space = false;
						Point c=System.Windows.Forms.Cursor.Position;
						object o_p=new object();
						System.Windows.Forms.MouseEventArgs me=new System.Windows.Forms.MouseEventArgs(MouseButtons.Left,1,
							pictureBox1.PointToClient(c).X,pictureBox1.PointToClient(c).Y,0
						);
						pictureBox1_MouseUp(o_p,me);
					}
				e.Handled = true;
				break;
				case Keys.Right:
					// Releasing an arrow resets only its own axis to 0. For example, after holding
					// Right and Up, releasing Right leaves keyarrowy at -1.
					keyarrowx = 0;
				e.Handled = true;
				break;
				case Keys.Left:
					keyarrowx = 0;
				e.Handled = true;
				break;
				case Keys.Down:
					keyarrowy = 0;
				e.Handled = true;
				break;
				case Keys.Up:
					keyarrowy = 0;
				e.Handled = true;
				break;
				default:
				// Every other key is marked handled too, so it does nothing more here.
				e.Handled = true;
				break;
			}
			// The title is rebuilt after every key release, including keys with no action, so it
			// follows whatever the handlers changed.
			formTextInfo();
		}
        //<=

        //>=
		private void colorPaletteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
						// Each click opens a new modeless palette. Its CpEvent calls
						// getColorPaletteDataAndSet with the palette as sender.
						ColorPalette cp=new ColorPalette();
						cp.CpEvent+=new CpEventDelegate(getColorPaletteDataAndSet);
						cp.Show();
		}
		private void getColorPaletteDataAndSet(object sender,System.EventArgs e)
		{
			// The sender must be the ColorPalette that raised CpEvent, or the cast throws.
			ColorPalette cp = (ColorPalette)sender;
			Color c=cp.getCpColor();
			alpha = c.A;
			// Packs the channels as 0xRRGGBB, with alpha kept apart. For example, R=255, G=128,
			// B=0 gives 16711680+32768+0 = 0xFF8000.
			int intrgb=c.R*0x10000+c.G*0x100+c.B;
			setColorsFromRgb(myColor,intrgb);
		}

		private void pictureBoxPenColor_Click(object sender, System.EventArgs e)
		{
						// Clicking the pen colour swatch opens the same palette as the menu item.
						colorPaletteToolStripMenuItem_Click(sender,e);
		}
        //<=

        //>=
		private void formTextInfo(){
			// 'Layer' Screen
			string layerno = "?";
			// targetLayer is matched by reference against the four layers. Any other object leaves
			// "?" in the title.
			if(targetLayer==layer1){
				layerno = "1";
			}else if(targetLayer==layer2){
				layerno = "2";
			}else if(targetLayer==layer3){
				layerno = "3";
			}else if(targetLayer==layer4){
				layerno = "4";
			}
			string pensize = penSize.ToString();

			// 'pen mode' text
			string str_penmodekind = "?";
			// Only the first checked pen mode item in this order is shown. If none is checked, "?"
			// stays.
			if(penModeDrawToolStripMenuItem.Checked == true){
				str_penmodekind = "PenModeDraw";
			}else if(penModeLineToolStripMenuItem.Checked == true){
				str_penmodekind = "PenModeLine";
			}else if(penModeEllipseToolStripMenuItem.Checked == true){
				str_penmodekind = "PenModeEllipse";
			}else if(penModeStampDDCToolStripMenuItem.Checked == true){
				str_penmodekind = "PenModeStampDDC";
			}else if(penModeCopyToClipboardToolStripMenuItem.Checked == true){
                // Special mode
				str_penmodekind = "penModeCopyToClipboard";
			}
			
			// 'LayerDrawLinePenKind' text
			string str_layerdrawlinepenkind = "?";
			// The pen kind text arrives through ref, so it stays "?" when no pen kind item is
			// checked.
			setStrLayerDrawLinePenKind( ref str_layerdrawlinepenkind);

			// compale to 'Text'
			string s2 = " Layer"+layerno
			+", PenSize"+pensize+", "+str_penmodekind+", "+str_layerdrawlinepenkind
			;
			// For layer 2, pen size 3 and draw mode, the title reads "MYN  Layer2, PenSize3,
			// PenModeDraw, " followed by the pen kind's menu text. The double space comes from s2
			// starting with a space.
			this.Text = "MYN " + s2;
		}
		private void setStrLayerDrawLinePenKind(ref string str){
			// 'LayerDrawLinePenKind' text
			if(lDLPKFIXSQUAREFILLToolStripMenuItem.Checked == true){
				// Copies the menu item's own Text, so the title shows the same label as the menu.
				// Later items are checked only when earlier ones are unchecked.
				str=lDLPKFIXSQUAREFILLToolStripMenuItem.Text;
			}else if(lDLPKUNFIXRECTANGLEFILLToolStripMenuItem.Checked == true){
				str=lDLPKUNFIXRECTANGLEFILLToolStripMenuItem.Text;
			}else if(lDLPKCIRCLEFILLToolStripMenuItem.Checked == true){
				str=lDLPKCIRCLEFILLToolStripMenuItem.Text;
			}else if(lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem.Checked == true){
				str=lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem.Text;
			}else if(lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem.Checked == true){
				str=lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem.Text;
			}else if(lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem.Checked == true){
				str=lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem.Text;
			}else if(lDLPKCRDCONCToolStripMenuItem.Checked == true){
				str=lDLPKCRDCONCToolStripMenuItem.Text;
			}else if(lDLPKCRDMIDToolStripMenuItem.Checked == true){
				str=lDLPKCRDMIDToolStripMenuItem.Text;
			}else if(lDLPKCRDSPARSEToolStripMenuItem.Checked == true){
				str=lDLPKCRDSPARSEToolStripMenuItem.Text;
			}else if(lDLPKUPKMETHOD1ToolStripMenuItem.Checked == true){
				str=lDLPKUPKMETHOD1ToolStripMenuItem.Text;
			}else if(lDLPKUPKMETHOD2ToolStripMenuItem.Checked == true){
				str=lDLPKUPKMETHOD2ToolStripMenuItem.Text;
			}
		}
        //<=

        //>=
		private void setLayersDotDrawCycleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Opens a modeless dot draw cycle editor. EddmEvent hands back the cycle together with
			// the name of the layer it is for.
			EditDotDrawCycle eddc=new EditDotDrawCycle();
			eddc.EddmEvent+=new EddmEventDelegate(getEditDotDrawModeInfo);
			eddc.Show();
		}
		private void getEditDotDrawModeInfo(object sender,DotDrawCycle ddc,string layerstring){
			Layer toSetDDCLayer;
			// The layer name must be exactly "layer1" to "layer4". Any other string returns
			// without changing a layer.
			if(layerstring=="layer1"){
				toSetDDCLayer = layer1;
			}else if(layerstring=="layer2"){
				toSetDDCLayer = layer2;
			}else if(layerstring=="layer3"){
				toSetDDCLayer = layer3;
			}else if(layerstring=="layer4"){
				toSetDDCLayer = layer4;
			}else{
				// error
				return;
			}
			toSetDDCLayer.SetLayerDotDrawCycle( ddc );
		}
        //<=

        //>=
		private void ResizeableFalse(){
			// Keeps the Resizeable flag and the resize button's Enabled state together.
			Resizeable = false;
			buttonResize.Enabled = false;
		}
		private void setLabelSizeInfo(){
			// Shows the page size in layer dots, for example "(640,480)".
			labelSizeInfo.Text = string.Format("({0},{1})",PageWidth,PageHeight);
		}

		private void buttonResize_Click(object sender, System.EventArgs e)
		{
			// The dialog is given MinWH and MaxWH as its limits and reports the chosen size
			// through getResizeEtcDataAndSet.
			ResizeEtc re=new ResizeEtc(MinWH,MaxWH);
			re.ResizeEtcEvent+=new ResizeEtcEventDelegate(getResizeEtcDataAndSet);
			re.Show();
		}
		private void getResizeEtcDataAndSet(object sender,System.EventArgs e,
			int newWidth,int newHeight){
			// The order matters. The buffers are resized first; then all layers are merged over
			// the whole new rectangle to fill the new bitmap; then the zoom is recomputed; and
			// last the watchers get "size,w,h", for example "size,800,600".
			resizeLayersAndPictureboxAndBitmap(newWidth,newHeight);
			Rectangle rect=new Rectangle(0,0,newWidth,newHeight);
			mergeLayersAndSetPictureBox1Image(rect);
			zoomChanged();
			mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1},{2}","size",newWidth,newHeight));
		}

		private void resizeLayersAndPictureboxAndBitmap(int newWidth,int newHeight){
			// All four layers and the merge layer are resized together so they keep the same size.
			layer1.Resize(newWidth,newHeight);
			layer2.Resize(newWidth,newHeight);
			layer3.Resize(newWidth,newHeight);
			layer4.Resize(newWidth,newHeight);
			layermerge.Resize(newWidth,newHeight);

			// laster_a has the page's orientation and laster_b is the transposed height-by-width
			// bitmap. They are always replaced as a pair, so only laster_a is tested before both
			// are disposed.
			if(laster_a != null){ laster_a.Dispose(); laster_b.Dispose(); }
			laster_a=new Bitmap(newWidth,newHeight,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			laster_b=new Bitmap(newHeight,newWidth,System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // Can not make use of 'PictureBox' just as well (*_*)
			switch (nowStateOfRotate){
                case StateOfRotate.ROTATE000:
                case StateOfRotate.ROTATE180:
				    pictureBox1.Size=new Size(newWidth,newHeight);
				    pictureBox1.Image=laster_a;
					break;
                case StateOfRotate.ROTATE090:
                case StateOfRotate.ROTATE270:
				    pictureBox1.Size=new Size(newHeight,newWidth);
				    pictureBox1.Image=laster_b;
					break;
			}

			// The page size is stored after the layers and bitmaps are rebuilt. From then on
			// layerPointToLasterPoint uses the new size.
			PageWidth = newWidth;
			PageHeight = newHeight;
			setLabelSizeInfo();
		}
        //<=

        //>=
		private void fO100ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The opacity items set the form's Opacity from 1.00 (opaque) down to 0.10.
			Opacity = 1.00;
		}
		private void fC90ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Opacity = 0.90;
		}
		private void fC70ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Opacity = 0.70;
		}
		private void fC50ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Opacity = 0.50;
		}
		private void fO30ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Opacity = 0.30;
		}
		private void fO10ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Opacity = 0.10;
		}
        //<=

        //>=
		private void fWAcceptToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		    // c is an opaque grey with all three channels set to transparent. It later becomes the
		    // form's TransparencyKey, so window pixels of exactly this colour show what lies
		    // behind the form.
		    Color c = Color.FromArgb(255,transparent,transparent,transparent);
			// Builds a new background the size of the form and fills it with Wheat.
			Bitmap bp = new Bitmap(this.Width,this.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			// bitmap to 'wheat'
			for(int x=0; x < bp.Width-1; x++){
				for(int y=0; y < bp.Height-1; y++){
					bp.SetPixel(x,y,Color.Wheat);
				}
            }	
			// 'pictureBox1.Image' are not 'Image' instance.
			// The picture box can reach past the form (a large page) or start above or left of it
			// (scrolled), so only its part inside the bitmap is set.
			for(int x=Math.Max(0,pictureBox1.Left); x < Math.Min(pictureBox1.Left + pictureBox1.Width, bp.Width)-1; x++){
				for(int y=Math.Max(0,pictureBox1.Top); y < Math.Min(pictureBox1.Top + pictureBox1.Height, bp.Height)-1; y++){
					// Only the area covered by pictureBox1 gets the key colour, so only that area
					// of the form becomes see-through.
					bp.SetPixel(x,y,c);
				}
            }
			// In the bitmap, pixels of c get alpha 0. Setting the form's key and back colour to c
			// as well makes the picture box region see-through at the window level.
			bp.MakeTransparent( c );
			this.TransparencyKey = c;
			this.BackColor = c;
			// Each call creates a new bitmap, so the old background is disposed before it is
			// replaced.
			if(this.BackgroundImage != null) this.BackgroundImage.Dispose();
			this.BackgroundImage = bp;
			// The picture box background uses the same RGB at alpha 0.
			pictureBox1.BackColor = Color.FromArgb(0,transparent,transparent,transparent);
		}
        //<=

        //>=
		/* 
            Error at 'autoHex'
            (system: Microsoft .NET Framework Version 1.1.4322.573 SP1)

			pictureBox1 の幅を広げると、
			なぜか、ここで　PictureBoxPanel の Scrollbar(HScroll or VScroll) が白くなる
			当然、pictureBox1 > pictureBoxPanel となっているので
			その時に、AutoScrollBar は 必ず、発生する。
			エラーではない。ただし、
			その不自然に白い箇所を、マウスイベント、ペイントで、非常に早く走り抜けると、
			異常終了する。
		*/
		protected override System.Drawing.Point ScrollToControl(System.Windows.Forms.Control activeControl)
		{
		  // Returning the current scroll position means the form does not scroll when a child
		  // control takes focus; the panel stays where the user left it.
		  return this.AutoScrollPosition;
		}
        //<=

        //>=
		private void checkBoxAntialiasing_Click(object sender, System.EventArgs e)
		{
			bool flag = checkBoxAntialiasing.Checked;
			// One checkbox sets antialiasing on all four layers at once. The watchers then get
			// "antialiasing,true" or "antialiasing,false".
			layer1.antiAliasing = layer2.antiAliasing = layer3.antiAliasing = layer4.antiAliasing = flag;
			if(flag){
				mymacros.invokeWatchMyMacrosEvent(string.Format("{0},true","antialiasing"));
			}else{
				mymacros.invokeWatchMyMacrosEvent(string.Format("{0},false","antialiasing"));
			}
		}

		private void comboBoxAat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 selects AAT1 and index 1 selects AAT2 on all four layers, reported as
			// "aat,1" or "aat,2". Any other index changes nothing and reports nothing.
			if(comboBoxAat.SelectedIndex==0){
				layer1.setAntiAliasingType(Layer.AntiAliasingType.AAT1);
				layer2.setAntiAliasingType(Layer.AntiAliasingType.AAT1);
				layer3.setAntiAliasingType(Layer.AntiAliasingType.AAT1);
				layer4.setAntiAliasingType(Layer.AntiAliasingType.AAT1);
				mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1}","aat",1));
			}else if(comboBoxAat.SelectedIndex==1){
				layer1.setAntiAliasingType(Layer.AntiAliasingType.AAT2);
				layer2.setAntiAliasingType(Layer.AntiAliasingType.AAT2);
				layer3.setAntiAliasingType(Layer.AntiAliasingType.AAT2);
				layer4.setAntiAliasingType(Layer.AntiAliasingType.AAT2);
				mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1}","aat",2));
			}
		}
        //<=

        //>=
		private void macro1(){
			object oq=new Object();
			EventArgs eq=new EventArgs();
			// macro1 and macro2 go through the same menu handlers as macrosSetDotDrawMode with
			// "ow" and "sm".
			dDMOverWriteToolStripMenuItem_Click(oq,eq);
		}
		private void macro2(){
			object oq=new Object();
			EventArgs eq=new EventArgs();
			dDMSimpleMixToolStripMenuItem_Click(oq,eq);
		}
		private void macro3(){
			// penSize--penSize++ 単体で動作確認完了。
			penSize--;
			// Clamps at 0, but still reports. For example, pen size 0 minus one stays 0 and sends
			// "pensize,0". Unlike macrosSetPenSize, this does not refresh the title; Form1_KeyUp
			// does that after calling it.
			if(penSize < 0){	// java の Math.max関数
				penSize = 0;
			}
			mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1}","pensize",penSize));
		}
		private void macro4(){
			// penSize--penSize++ 単体で動作確認完了。
			penSize++;
			// Clamps at maxPenSize, so pressing X at the maximum reports the same size again.
			if(penSize > maxPenSize){
				penSize = maxPenSize;
			}
			mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1}","pensize",penSize));
		}
		private void macro5(){
		}
		private void macro6(){
		}
        //<=

        //>=
		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode){
				case Keys.Space:
					// key_space makes only the first KeyDown of a held Space send a mouse down;
					// auto-repeat KeyDown events are ignored until Form1_KeyUp clears the flag.
					if(key_space==false){
						key_space = true;
						Point c=System.Windows.Forms.Cursor.Position;
						object o_p=new object();
						System.Windows.Forms.MouseEventArgs me=new System.Windows.Forms.MouseEventArgs(MouseButtons.Left,1,
							pictureBox1.PointToClient(c).X,pictureBox1.PointToClient(c).Y,0
						);
						pictureBox1_MouseDown(o_p,me);
					}
				e.Handled = true;
				break;
				case Keys.Right:
					// The direction stays stored until the matching key is released, so two held
					// arrows combine into a diagonal.
					keyarrowx = 1;
				e.Handled = true;
				break;
				case Keys.Left:
					keyarrowx = -1;
				e.Handled = true;
				break;
				case Keys.Down:
					keyarrowy = 1;
				e.Handled = true;
				break;
				case Keys.Up:
					keyarrowy = -1;
				e.Handled = true;
				break;
				default:
				e.Handled = true;
				break;
			}
			// With the checkbox on, every KeyDown, including auto-repeats and non-arrow keys,
			// moves the cursor by the stored direction. For example, holding Right and Up moves it
			// by (+1,-1) on each repeat.
			if(checkBoxArrowKeys.Checked == true){
				moveMouseCursor(keyarrowx,keyarrowy);
			}
		}
		private void moveMouseCursor(int x,int y){
			Point p=new Point();
			p=Cursor.Position;
			// The step is in screen pixels, not layer dots, so the zoom does not change its size.
			Point moveToP=new Point(p.X+x,p.Y+y);
			System.Windows.Forms.Cursor.Position=moveToP;
		}
        //<=

        //>=
		private void setFromClipBoard(){
			string output="";
			// Only text on the clipboard is used. Other clipboard content does nothing.
			if(Clipboard.ContainsText()){
				output=Clipboard.GetText();
				setFromText( output );
			}
		}
		private void setFromText(string str){
			char[] delimiter={','};
			// Expects "x,y,a,r,g,b" as integers, for example "10,20,255,0,128,255". Fields after
			// the sixth are ignored.
			string[] s3=str.Split(delimiter);
			try{
				// All six fields are parsed before anything changes. A missing or non-numeric
				// field throws here, and the message box shows the error with cursor and colour
				// untouched.
				int n1=int.Parse(s3[0]);
				int n2=int.Parse(s3[1]);
				int n3=int.Parse(s3[2]);
				int n4=int.Parse(s3[3]);
				int n5=int.Parse(s3[4]);
				int n6=int.Parse(s3[5]);

				// setLayerXY
				Point p = new Point(n1,n2);
				// A layer dot becomes a picture box point (rotation, then zoom) and then a screen
				// point for the cursor.
				Point poi = layerPointToPictureBoxPoint(p);
				Point sp = pictureBox1.PointToScreen(poi);
				Cursor.Position = sp;
				
				// setColorInfo
				alpha = n3;
				// For the example text, 0*0x10000 + 128*0x100 + 255 = 0x0080FF. Unlike
				// macrosSetColor, these values are not range-checked.
				int intrgb=n4*0x10000+n5*0x100+n6;
				setColorsFromRgb(myColor,intrgb);
			}catch(Exception ex){
				MessageBox.Show(ex.ToString());
			}
		}
		private Point layerPointToPictureBoxPoint(Point lp){
			Point pbp=layerPointToLasterPoint(lp);
			// Zoom is applied after rotation and truncated toward zero. For example, the point
			// (3,5) at d_zoom 1.5 becomes (4,7).
			pbp.X = (int)(pbp.X*d_zoom);
			pbp.Y = (int)(pbp.Y*d_zoom);
			return pbp;
		}
		/// <summary>
		/// The rotation part of layerPointToPictureBoxPoint: the place of a layer dot in the shown
		/// bitmap (laster_a, or laster_b at 90 and 270 degrees), before zoom.
		/// </summary>
		private Point layerPointToLasterPoint(Point lp){
			Point pbp=new Point();	// TARGET OUTPUT
			// Subtracting 1 turns a size into the last index. On a 100x50 page, dot (10,20) maps
			// to (20,89) at 90 degrees, (89,29) at 180 and (29,10) at 270. If nowStateOfRotate
			// matches no case, the result stays (0,0).
			if(nowStateOfRotate==StateOfRotate.ROTATE000){
				pbp.X = lp.X;
				pbp.Y = lp.Y;
			}else if(nowStateOfRotate==StateOfRotate.ROTATE090){
				pbp.X = lp.Y;
				pbp.Y = (PageWidth-lp.X-1);
			}else if(nowStateOfRotate==StateOfRotate.ROTATE180){
				pbp.X = (PageWidth-lp.X-1);
				pbp.Y = (PageHeight-lp.Y-1);
			}else if(nowStateOfRotate==StateOfRotate.ROTATE270){
				pbp.X = (PageHeight-lp.Y-1);
				pbp.Y = lp.X;
			}
			return pbp;
		}

		private void buttonSetFromClipboard_Click(object sender, System.EventArgs e)
		{
			setFromClipBoard();
		}
        //<=

        //>=
		private void macrosWatchAsCommandToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Each click opens a new watcher window subscribed to WatchMyMacrosEvent, so it
			// receives strings such as "pensize,3" from the methods above.
			MacrosWatchAsCommand mwac=new MacrosWatchAsCommand(mymacros);
			mymacros.WatchMyMacrosEvent+=new WatchMyMacrosEventDelegate(mwac.watchMyMacros);
			mwac.Show();
		}

		private void macrosCommandToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The window gets the current APNG flag and step when it is built. The event is raised
			// only after the window subscribes to ConvertChangedEvent, so it receives the current
			// conversion state at once.
			MacrosCommand mc=new MacrosCommand(mymacros,mymacros.getB_MakeApng(),mymacros.getI_Apngstep());
			mymacros.ConvertChangedEvent+=new ConvertChangedEventDelegate(mc.convertChanged);
			mymacros.invokeConvertChangedEvent();
			mymacros.B_MakeApngChangedEvent+=new B_MakeApngChangedEventDelegate(mc.B_MakeApngChanged);
			mymacros.I_ApngstepChangedEvent+=new I_ApngstepChangedEventDelegate(mc.I_ApngstepChanged);
			mymacros.MacrosCommandEnabledEvent+=new MacrosCommandEnabledEventDelegate(mc.macrosCommandEnabled);
			mc.Show();
		}

        public Size macrosGetSize()
        {
            // Returns the page size in layer dots, which does not change with rotation.
            return new Size(PageWidth,PageHeight);
        }
		public void macrosSetSize(int width,int height)
        {
            // command check
            if (width < MinWH) throw new Exception("min error");
            if (height < MinWH) throw new Exception("min error");
            if (width > MaxWH) throw new Exception("max error");
            if (height > MaxWH) throw new Exception("max error");

            object o = new Object();
            EventArgs e = new EventArgs();
            getResizeEtcDataAndSet(o, e, width, height);
        }

		public int[] macrosGetColor(){
            // The result is ordered alpha, R, G, B, with myColor holding R, G, B at indexes 0 to
            // 2.
            int[] color = new int[4];
            //alpha、myColor[0](R)、myColor[1](G)、myColor[2](B)
			color[0]=alpha;
			color[1]=myColor[0];
			color[2]=myColor[1];
			color[3]=myColor[2];
            return color;
		}
		public void macrosSetColor(int a,int r,int g,int b){
            #region RANGEERROR
            // command check
            if (a < 0 || a > 255) throw new Exception("a error");
            if (r < 0 || r > 255) throw new Exception("r error");
            if (g < 0 || g > 255) throw new Exception("g error");
            if (b < 0 || b > 255) throw new Exception("b error");
            #endregion
			alpha = a;
            int intrgb = r * 0x10000 + g * 0x100 + b;
            setColorsFromRgb(myColor, intrgb);
		}

		public int macrosGetPenSize(){
            return penSize;
		}
		public void macrosSetPenSize(int newSize){
            // command check
            if(newSize < 0)throw new Exception("minPenSize error");
            if(newSize > maxPenSize)throw new Exception("maxPensize error");

            penSize = newSize;
            formTextInfo();
			mymacros.invokeWatchMyMacrosEvent(string.Format("{0},{1}","pensize",penSize));
        }
		public string macrosGetPenMode(){
            string res = "";
            // Maps the pen mode to the lower-case letter of its key in Form1_KeyUp. Any other mode
            // gives "".
            switch(penmode){
                case PENMODE.DRAW:
                    res = "d";
                    break;
                case PENMODE.LINE:
                    res = "l";
                    break;
                case PENMODE.ELLIPSE:
                    res = "e";
                    break;
                case PENMODE.STAMP_DDC:
                    res = "s";
                    break;
                case PENMODE.COPY_TO_CLIPBOARD:
                    res = "f";
                    break;
            }
            return res;
        }
		public void macrosSetPenMode(string s){
            EventArgs ea=new EventArgs();
            // This is the inverse of macrosGetPenMode. An unknown letter throws and leaves the
            // mode unchanged.
            switch(s){
                case "d":
                    penModeDrawToolStripMenuItem_Click(penModeDrawToolStripMenuItem,ea);
                    break;
                case "l":
                    penModeLineToolStripMenuItem_Click(penModeLineToolStripMenuItem,ea);
                    break;
                case "e":
                    penModeEllipseToolStripMenuItem_Click(penModeEllipseToolStripMenuItem,ea);
                    break;
                case "s":
                    penModeStampDDCToolStripMenuItem_Click(penModeStampDDCToolStripMenuItem,ea);
                    break;
                case "f":
                    penModeCopyToClipboardToolStripMenuItem_Click(penModeCopyToClipboardToolStripMenuItem,ea);
                    break;
                default:
                    throw new Exception("penmode not found");
            }
        }
		public string macrosGetPenKind(){
            string res = "";
            // Each pen kind is named after the function key that selects it in Form1_KeyUp. An
            // unknown kind gives "".
            switch(layerdrawlinepenkind){
                case Layer.DrawLinePenKind.FIX_SQUARE_FILL:
                    res = "f2";
                    break;
                case Layer.DrawLinePenKind.UNFIX_RECTANGLE_FILL:
                    res = "f3";
                    break;
                case Layer.DrawLinePenKind.CIRCLE_FILL:
                    res = "f4";
                    break;
                case Layer.DrawLinePenKind.FUNNY_BUG_UNFIX_RECTANGLE_FILL:
                    res = "f5";
                    break;
                case Layer.DrawLinePenKind.FUNNY_BUG2_UNFIX_RECTANGLE_FILL:
                    res = "f6";
                    break;
                case Layer.DrawLinePenKind.FUNNY_BUG2B_UNFIX_RECTANGLE_FILL:
                    res = "f7";
                    break;
                case Layer.DrawLinePenKind.CIRCLE_RANDOM_DOT_CONC:
                    res = "f8";
                    break;
                case Layer.DrawLinePenKind.CIRCLE_RANDOM_DOT_MID:
                    res = "f9";
                    break;
                case Layer.DrawLinePenKind.CIRCLE_RANDOM_DOT_SPARSE:
                    res = "f10";
                    break;
                case Layer.DrawLinePenKind.USER_PEN_KIND_METHOD1:
                    res = "f11";
                    break;
                case Layer.DrawLinePenKind.USER_PEN_KIND_METHOD2:
                    res = "f12";
                    break;
            }
            return res;
        }
		public void macrosSetPenKind(string s){
            EventArgs ea=new EventArgs();
            // An unknown string throws and leaves the pen kind unchanged.
            switch(s){
                case "f2":
		        	lDLPKFIXSQUAREFILLToolStripMenuItem_Click(lDLPKFIXSQUAREFILLToolStripMenuItem,ea);
                    break;
                case "f3":
					lDLPKUNFIXRECTANGLEFILLToolStripMenuItem_Click(lDLPKUNFIXRECTANGLEFILLToolStripMenuItem,ea);
                    break;
                case "f4":
					lDLPKCIRCLEFILLToolStripMenuItem_Click(lDLPKCIRCLEFILLToolStripMenuItem,ea);
                    break;
                case "f5":
					lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem_Click(lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem,ea);
                    break;
                case "f6":
					lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem_Click(lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem,ea);
                    break;
                case "f7":
					lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem_Click(lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem,ea);
                    break;
                case "f8":
					lDLPKCRDCONCToolStripMenuItem_Click(lDLPKCRDCONCToolStripMenuItem,ea);
                    break;
                case "f9":
					lDLPKCRDMIDToolStripMenuItem_Click(lDLPKCRDMIDToolStripMenuItem,ea);
                    break;
                case "f10":
					lDLPKCRDSPARSEToolStripMenuItem_Click(lDLPKCRDSPARSEToolStripMenuItem,ea);
                    break;
                case "f11":
					lDLPKUPKMETHOD1ToolStripMenuItem_Click(lDLPKUPKMETHOD1ToolStripMenuItem,ea);
                    break;
                case "f12":
					lDLPKUPKMETHOD2ToolStripMenuItem_Click(lDLPKUPKMETHOD2ToolStripMenuItem,ea);
                    break;
                default:
                    throw new Exception("penmode not found");
            }
        }
		public string macrosGetDotDrawMode(){
            string res = "";
            // Only layer1's mode is read and reported as the form's dot draw mode. An unknown mode
            // gives "".
            switch(layer1.getDotDrawMode()){
                case Layer.DotDrawMode.OVERWRITE:
                    res = "ow";
                    break;
                case Layer.DotDrawMode.SIMPLEMIX:
                    res = "sm";
                    break;
            }
            return res;
        }
		public void macrosSetDotDrawMode(string s){
            object o=new Object();
            EventArgs ea=new EventArgs();
            // Uses the same handlers as macro1 and macro2. Any other string throws.
            switch(s){
                case "ow":
                    dDMOverWriteToolStripMenuItem_Click(o,ea);
                    break;
                case "sm":
                    dDMSimpleMixToolStripMenuItem_Click(o,ea);
                    break;
                default:
                    throw new Exception("dotdrawmode not found");
            }
        }
		public string macrosGetDotDrawModeSimpleMixRate(){
            string res = "";
            double rate = layer1.GetDDMSM_Rate();
            // The rate is compared with == against these literals, so only exact matches are
            // named. A rate such as 0.03 gives "".
            if(0.1==rate)res = "h";
            else if(0.05==rate)res = "m";
            else if(0.02==rate)res = "l";
            else if(0.0==rate)res = "n";
            return res;
        }
	}
}
