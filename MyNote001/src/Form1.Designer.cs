using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

namespace MyNote001
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Designer-generated layout; event handlers wired here must exist under these exact names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.rotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.r000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.r090ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.r180ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.r270ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layer1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layer2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layer3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layer4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alphaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wHITEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tRANSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bLACKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gLAYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rEDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gREENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bLUEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yELLOWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cYANToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mAGENTAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorPaletteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pensizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pen1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pen2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pen4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pen8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pen16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pen32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penModeDrawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penModeLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penModeEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penModeStampDDCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penModeCopyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layerDrawLinePenKindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKFIXSQUAREFILLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKUNFIXRECTANGLEFILLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKCIRCLEFILLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKCRDCONCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKCRDMIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKCRDSPARSEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKUSERPENKINDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKUPKMETHOD1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDLPKUPKMETHOD2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMergedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLayer1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLayer2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLayer3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLayer4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadModeCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadModeTilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadModeStretchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadLayer1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadLayer2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadLayer3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadLayer4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mynToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mynSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mynLoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swapLayersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refresh_layermerge_ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swap1and2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swap1and3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swap1and4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swap2and3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swap2and4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swap3and4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeLayersToLayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeLayer1and2To3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillLayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillLayer1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillLayer2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillLayer3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillLayer4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geTthumbnailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layer1LinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.step200L1LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.step150L1LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.step100L1LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.step50L1LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesLayer1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesLayer2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesLayer3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesLayer4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePictureBoxBackColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cPBBCColorWhiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cPBBCColorBlackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cPBBCColorAzureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cPBBCColorTransparentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipsesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.randomEllipsesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formOpacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fO100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fC90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fC70ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fC50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fO30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fO10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formWakuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fWAcceptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDMToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dDMOverWriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDMSimpleMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML1OverWriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML1SimpleMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML2OverWriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML2SimpleMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML3OverWriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML3SimpleMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML4OverWriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDML4SimpleMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDMSimpleMixRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDMSMHighToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDMSMMiddleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDMSMLowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDMSMNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dotDrawCycleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setLayersDotDrawCycleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layersMergeModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lmmSimpleMixerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lmmCellgaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lmmCellga2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showModeMergeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showModeLayerOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.macrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.macrosWatchAsCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.macrosCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureAnalyzeAsCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testButton = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelArgb = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelLACP = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelLp = new System.Windows.Forms.ToolStripStatusLabel();
            this.prtpb = new System.Windows.Forms.Button();
            this.Memory = new System.Windows.Forms.Button();
            this.refreshLMV = new System.Windows.Forms.Button();
            this.pictureBoxPenColor = new System.Windows.Forms.PictureBox();
            this.labelSizeInfo = new System.Windows.Forms.Label();
            this.buttonResize = new System.Windows.Forms.Button();
            this.checkBoxAntialiasing = new System.Windows.Forms.CheckBox();
            this.comboBoxAat = new System.Windows.Forms.ComboBox();
            this.checkBoxArrowKeys = new System.Windows.Forms.CheckBox();
            this.buttonSetFromClipboard = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericUpDownZoom = new System.Windows.Forms.NumericUpDown();
            this.labelZoom50 = new System.Windows.Forms.Label();
            this.labelZoom100 = new System.Windows.Forms.Label();
            this.labelZoom200 = new System.Windows.Forms.Label();
            this.labelZoom75 = new System.Windows.Forms.Label();
            this.labelZoom150 = new System.Windows.Forms.Label();
            this.labelZoom300 = new System.Windows.Forms.Label();
            this.pictureBoxFavoriteColors = new System.Windows.Forms.PictureBox();
            this.numericUpDownFavoriteColorsAlpha = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPenColor)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFavoriteColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFavoriteColorsAlpha)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pictureBox1.Location = new System.Drawing.Point(13, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(239, 176);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotateToolStripMenuItem,
            this.layerToolStripMenuItem,
            this.alphaToolStripMenuItem,
            this.colorToolStripMenuItem,
            this.pensizeToolStripMenuItem,
            this.fileToolStripMenuItem,
            this.etcToolStripMenuItem,
            this.dDMToolStripMenuItem,
            this.layersMergeModeToolStripMenuItem,
            this.showModeToolStripMenuItem,
            this.macrosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(739, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // rotateToolStripMenuItem
            // 
            this.rotateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.r000ToolStripMenuItem,
            this.r090ToolStripMenuItem,
            this.r180ToolStripMenuItem,
            this.r270ToolStripMenuItem});
            this.rotateToolStripMenuItem.Name = "rotateToolStripMenuItem";
            this.rotateToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.rotateToolStripMenuItem.Text = "rotate";
            // 
            // r000ToolStripMenuItem
            // 
            this.r000ToolStripMenuItem.Name = "r000ToolStripMenuItem";
            this.r000ToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.r000ToolStripMenuItem.Text = "r000";
            this.r000ToolStripMenuItem.Click += new System.EventHandler(this.r000ToolStripMenuItem_Click);
            // 
            // r090ToolStripMenuItem
            // 
            this.r090ToolStripMenuItem.Name = "r090ToolStripMenuItem";
            this.r090ToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.r090ToolStripMenuItem.Text = "r090";
            this.r090ToolStripMenuItem.Click += new System.EventHandler(this.r090ToolStripMenuItem_Click);
            // 
            // r180ToolStripMenuItem
            // 
            this.r180ToolStripMenuItem.Name = "r180ToolStripMenuItem";
            this.r180ToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.r180ToolStripMenuItem.Text = "r180";
            this.r180ToolStripMenuItem.Click += new System.EventHandler(this.r180ToolStripMenuItem_Click);
            // 
            // r270ToolStripMenuItem
            // 
            this.r270ToolStripMenuItem.Name = "r270ToolStripMenuItem";
            this.r270ToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.r270ToolStripMenuItem.Text = "r270";
            this.r270ToolStripMenuItem.Click += new System.EventHandler(this.r270ToolStripMenuItem_Click);
            // 
            // layerToolStripMenuItem
            // 
            this.layerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.layer1ToolStripMenuItem,
            this.layer2ToolStripMenuItem,
            this.layer3ToolStripMenuItem,
            this.layer4ToolStripMenuItem});
            this.layerToolStripMenuItem.Name = "layerToolStripMenuItem";
            this.layerToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.layerToolStripMenuItem.Text = "layer";
            // 
            // layer1ToolStripMenuItem
            // 
            this.layer1ToolStripMenuItem.Name = "layer1ToolStripMenuItem";
            this.layer1ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.layer1ToolStripMenuItem.Text = "layer1";
            this.layer1ToolStripMenuItem.Click += new System.EventHandler(this.layer1ToolStripMenuItem_Click);
            // 
            // layer2ToolStripMenuItem
            // 
            this.layer2ToolStripMenuItem.Name = "layer2ToolStripMenuItem";
            this.layer2ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.layer2ToolStripMenuItem.Text = "layer2";
            this.layer2ToolStripMenuItem.Click += new System.EventHandler(this.layer2ToolStripMenuItem_Click);
            // 
            // layer3ToolStripMenuItem
            // 
            this.layer3ToolStripMenuItem.Name = "layer3ToolStripMenuItem";
            this.layer3ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.layer3ToolStripMenuItem.Text = "layer3";
            this.layer3ToolStripMenuItem.Click += new System.EventHandler(this.layer3ToolStripMenuItem_Click);
            // 
            // layer4ToolStripMenuItem
            // 
            this.layer4ToolStripMenuItem.Name = "layer4ToolStripMenuItem";
            this.layer4ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.layer4ToolStripMenuItem.Text = "layer4";
            this.layer4ToolStripMenuItem.Click += new System.EventHandler(this.layer4ToolStripMenuItem_Click);
            // 
            // alphaToolStripMenuItem
            // 
            this.alphaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hToolStripMenuItem,
            this.hMToolStripMenuItem,
            this.mToolStripMenuItem,
            this.mLToolStripMenuItem,
            this.lToolStripMenuItem});
            this.alphaToolStripMenuItem.Name = "alphaToolStripMenuItem";
            this.alphaToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.alphaToolStripMenuItem.Text = "alpha";
            // 
            // hToolStripMenuItem
            // 
            this.hToolStripMenuItem.Name = "hToolStripMenuItem";
            this.hToolStripMenuItem.Size = new System.Drawing.Size(87, 22);
            this.hToolStripMenuItem.Text = "H";
            this.hToolStripMenuItem.Click += new System.EventHandler(this.hToolStripMenuItem_Click);
            // 
            // hMToolStripMenuItem
            // 
            this.hMToolStripMenuItem.Name = "hMToolStripMenuItem";
            this.hMToolStripMenuItem.Size = new System.Drawing.Size(87, 22);
            this.hMToolStripMenuItem.Text = "HM";
            this.hMToolStripMenuItem.Click += new System.EventHandler(this.hMToolStripMenuItem_Click);
            // 
            // mToolStripMenuItem
            // 
            this.mToolStripMenuItem.Name = "mToolStripMenuItem";
            this.mToolStripMenuItem.Size = new System.Drawing.Size(87, 22);
            this.mToolStripMenuItem.Text = "M";
            this.mToolStripMenuItem.Click += new System.EventHandler(this.mToolStripMenuItem_Click);
            // 
            // mLToolStripMenuItem
            // 
            this.mLToolStripMenuItem.Name = "mLToolStripMenuItem";
            this.mLToolStripMenuItem.Size = new System.Drawing.Size(87, 22);
            this.mLToolStripMenuItem.Text = "ML";
            this.mLToolStripMenuItem.Click += new System.EventHandler(this.mLToolStripMenuItem_Click);
            // 
            // lToolStripMenuItem
            // 
            this.lToolStripMenuItem.Name = "lToolStripMenuItem";
            this.lToolStripMenuItem.Size = new System.Drawing.Size(87, 22);
            this.lToolStripMenuItem.Text = "L";
            this.lToolStripMenuItem.Click += new System.EventHandler(this.lToolStripMenuItem_Click);
            // 
            // colorToolStripMenuItem
            // 
            this.colorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wHITEToolStripMenuItem,
            this.tRANSToolStripMenuItem,
            this.bLACKToolStripMenuItem,
            this.gLAYToolStripMenuItem,
            this.rEDToolStripMenuItem,
            this.gREENToolStripMenuItem,
            this.bLUEToolStripMenuItem,
            this.yELLOWToolStripMenuItem,
            this.cYANToolStripMenuItem,
            this.mAGENTAToolStripMenuItem,
            this.colorPaletteToolStripMenuItem});
            this.colorToolStripMenuItem.Name = "colorToolStripMenuItem";
            this.colorToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.colorToolStripMenuItem.Text = "color";
            // 
            // wHITEToolStripMenuItem
            // 
            this.wHITEToolStripMenuItem.Name = "wHITEToolStripMenuItem";
            this.wHITEToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.wHITEToolStripMenuItem.Text = "WHITE";
            this.wHITEToolStripMenuItem.Click += new System.EventHandler(this.wHITEToolStripMenuItem_Click);
            // 
            // tRANSToolStripMenuItem
            // 
            this.tRANSToolStripMenuItem.Name = "tRANSToolStripMenuItem";
            this.tRANSToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.tRANSToolStripMenuItem.Text = "TRANS";
            this.tRANSToolStripMenuItem.Click += new System.EventHandler(this.tRANSToolStripMenuItem_Click);
            // 
            // bLACKToolStripMenuItem
            // 
            this.bLACKToolStripMenuItem.Name = "bLACKToolStripMenuItem";
            this.bLACKToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.bLACKToolStripMenuItem.Text = "BLACK";
            this.bLACKToolStripMenuItem.Click += new System.EventHandler(this.bLACKToolStripMenuItem_Click);
            // 
            // gLAYToolStripMenuItem
            // 
            this.gLAYToolStripMenuItem.Name = "gLAYToolStripMenuItem";
            this.gLAYToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.gLAYToolStripMenuItem.Text = "GLAY";
            this.gLAYToolStripMenuItem.Click += new System.EventHandler(this.gLAYToolStripMenuItem_Click);
            // 
            // rEDToolStripMenuItem
            // 
            this.rEDToolStripMenuItem.Name = "rEDToolStripMenuItem";
            this.rEDToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.rEDToolStripMenuItem.Text = "RED";
            this.rEDToolStripMenuItem.Click += new System.EventHandler(this.rEDToolStripMenuItem_Click);
            // 
            // gREENToolStripMenuItem
            // 
            this.gREENToolStripMenuItem.Name = "gREENToolStripMenuItem";
            this.gREENToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.gREENToolStripMenuItem.Text = "GREEN";
            this.gREENToolStripMenuItem.Click += new System.EventHandler(this.gREENToolStripMenuItem_Click);
            // 
            // bLUEToolStripMenuItem
            // 
            this.bLUEToolStripMenuItem.Name = "bLUEToolStripMenuItem";
            this.bLUEToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.bLUEToolStripMenuItem.Text = "BLUE";
            this.bLUEToolStripMenuItem.Click += new System.EventHandler(this.bLUEToolStripMenuItem_Click);
            // 
            // yELLOWToolStripMenuItem
            // 
            this.yELLOWToolStripMenuItem.Name = "yELLOWToolStripMenuItem";
            this.yELLOWToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.yELLOWToolStripMenuItem.Text = "YELLOW";
            this.yELLOWToolStripMenuItem.Click += new System.EventHandler(this.yELLOWToolStripMenuItem_Click);
            // 
            // cYANToolStripMenuItem
            // 
            this.cYANToolStripMenuItem.Name = "cYANToolStripMenuItem";
            this.cYANToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.cYANToolStripMenuItem.Text = "CYAN";
            this.cYANToolStripMenuItem.Click += new System.EventHandler(this.cYANToolStripMenuItem_Click);
            // 
            // mAGENTAToolStripMenuItem
            // 
            this.mAGENTAToolStripMenuItem.Name = "mAGENTAToolStripMenuItem";
            this.mAGENTAToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.mAGENTAToolStripMenuItem.Text = "MAGENTA";
            this.mAGENTAToolStripMenuItem.Click += new System.EventHandler(this.mAGENTAToolStripMenuItem_Click);
            // 
            // colorPaletteToolStripMenuItem
            // 
            this.colorPaletteToolStripMenuItem.Name = "colorPaletteToolStripMenuItem";
            this.colorPaletteToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.colorPaletteToolStripMenuItem.Text = "ColorPalette ...";
            this.colorPaletteToolStripMenuItem.Click += new System.EventHandler(this.colorPaletteToolStripMenuItem_Click);
            // 
            // pensizeToolStripMenuItem
            // 
            this.pensizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pen1ToolStripMenuItem,
            this.pen2ToolStripMenuItem,
            this.pen4ToolStripMenuItem,
            this.pen8ToolStripMenuItem,
            this.pen16ToolStripMenuItem,
            this.pen32ToolStripMenuItem,
            this.penModeToolStripMenuItem,
            this.layerDrawLinePenKindToolStripMenuItem});
            this.pensizeToolStripMenuItem.Name = "pensizeToolStripMenuItem";
            this.pensizeToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.pensizeToolStripMenuItem.Text = "pensize";
            // 
            // pen1ToolStripMenuItem
            // 
            this.pen1ToolStripMenuItem.Name = "pen1ToolStripMenuItem";
            this.pen1ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pen1ToolStripMenuItem.Text = "pen1";
            this.pen1ToolStripMenuItem.Click += new System.EventHandler(this.pen1ToolStripMenuItem_Click);
            // 
            // pen2ToolStripMenuItem
            // 
            this.pen2ToolStripMenuItem.Name = "pen2ToolStripMenuItem";
            this.pen2ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pen2ToolStripMenuItem.Text = "pen2";
            this.pen2ToolStripMenuItem.Click += new System.EventHandler(this.pen2ToolStripMenuItem_Click);
            // 
            // pen4ToolStripMenuItem
            // 
            this.pen4ToolStripMenuItem.Name = "pen4ToolStripMenuItem";
            this.pen4ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pen4ToolStripMenuItem.Text = "pen4";
            this.pen4ToolStripMenuItem.Click += new System.EventHandler(this.pen4ToolStripMenuItem_Click);
            // 
            // pen8ToolStripMenuItem
            // 
            this.pen8ToolStripMenuItem.Name = "pen8ToolStripMenuItem";
            this.pen8ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pen8ToolStripMenuItem.Text = "pen8";
            this.pen8ToolStripMenuItem.Click += new System.EventHandler(this.pen8ToolStripMenuItem_Click);
            // 
            // pen16ToolStripMenuItem
            // 
            this.pen16ToolStripMenuItem.Name = "pen16ToolStripMenuItem";
            this.pen16ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pen16ToolStripMenuItem.Text = "pen16";
            this.pen16ToolStripMenuItem.Click += new System.EventHandler(this.pen16ToolStripMenuItem_Click);
            // 
            // pen32ToolStripMenuItem
            // 
            this.pen32ToolStripMenuItem.Name = "pen32ToolStripMenuItem";
            this.pen32ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pen32ToolStripMenuItem.Text = "pen32";
            this.pen32ToolStripMenuItem.Click += new System.EventHandler(this.pen32ToolStripMenuItem_Click);
            // 
            // penModeToolStripMenuItem
            // 
            this.penModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.penModeDrawToolStripMenuItem,
            this.penModeLineToolStripMenuItem,
            this.penModeEllipseToolStripMenuItem,
            this.penModeStampDDCToolStripMenuItem,
            this.penModeCopyToClipboardToolStripMenuItem});
            this.penModeToolStripMenuItem.Name = "penModeToolStripMenuItem";
            this.penModeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.penModeToolStripMenuItem.Text = "penMode";
            // 
            // penModeDrawToolStripMenuItem
            // 
            this.penModeDrawToolStripMenuItem.Name = "penModeDrawToolStripMenuItem";
            this.penModeDrawToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.penModeDrawToolStripMenuItem.Text = "penModeDraw";
            this.penModeDrawToolStripMenuItem.Click += new System.EventHandler(this.penModeDrawToolStripMenuItem_Click);
            // 
            // penModeLineToolStripMenuItem
            // 
            this.penModeLineToolStripMenuItem.Name = "penModeLineToolStripMenuItem";
            this.penModeLineToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.penModeLineToolStripMenuItem.Text = "penModeLine";
            this.penModeLineToolStripMenuItem.Click += new System.EventHandler(this.penModeLineToolStripMenuItem_Click);
            // 
            // penModeEllipseToolStripMenuItem
            // 
            this.penModeEllipseToolStripMenuItem.Name = "penModeEllipseToolStripMenuItem";
            this.penModeEllipseToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.penModeEllipseToolStripMenuItem.Text = "penModeEllipse";
            this.penModeEllipseToolStripMenuItem.Click += new System.EventHandler(this.penModeEllipseToolStripMenuItem_Click);
            // 
            // penModeStampDDCToolStripMenuItem
            // 
            this.penModeStampDDCToolStripMenuItem.Name = "penModeStampDDCToolStripMenuItem";
            this.penModeStampDDCToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.penModeStampDDCToolStripMenuItem.Text = "penModeStampDDC";
            this.penModeStampDDCToolStripMenuItem.Click += new System.EventHandler(this.penModeStampDDCToolStripMenuItem_Click);
            // 
            // penModeCopyToClipboardToolStripMenuItem
            // 
            this.penModeCopyToClipboardToolStripMenuItem.Name = "penModeCopyToClipboardToolStripMenuItem";
            this.penModeCopyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.penModeCopyToClipboardToolStripMenuItem.Text = "penModeCopyToClipboard";
            this.penModeCopyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.penModeCopyToClipboardToolStripMenuItem_Click);
            // 
            // layerDrawLinePenKindToolStripMenuItem
            // 
            this.layerDrawLinePenKindToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lDLPKFIXSQUAREFILLToolStripMenuItem,
            this.lDLPKUNFIXRECTANGLEFILLToolStripMenuItem,
            this.lDLPKCIRCLEFILLToolStripMenuItem,
            this.lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem,
            this.lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem,
            this.lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem,
            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem,
            this.lDLPKUSERPENKINDToolStripMenuItem});
            this.layerDrawLinePenKindToolStripMenuItem.Name = "layerDrawLinePenKindToolStripMenuItem";
            this.layerDrawLinePenKindToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.layerDrawLinePenKindToolStripMenuItem.Text = "LayerDrawLinePenKind";
            // 
            // lDLPKFIXSQUAREFILLToolStripMenuItem
            // 
            this.lDLPKFIXSQUAREFILLToolStripMenuItem.Name = "lDLPKFIXSQUAREFILLToolStripMenuItem";
            this.lDLPKFIXSQUAREFILLToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.lDLPKFIXSQUAREFILLToolStripMenuItem.Text = "LDLPK_FIX_SQUARE_FILL";
            this.lDLPKFIXSQUAREFILLToolStripMenuItem.Click += new System.EventHandler(this.lDLPKFIXSQUAREFILLToolStripMenuItem_Click);
            // 
            // lDLPKUNFIXRECTANGLEFILLToolStripMenuItem
            // 
            this.lDLPKUNFIXRECTANGLEFILLToolStripMenuItem.Name = "lDLPKUNFIXRECTANGLEFILLToolStripMenuItem";
            this.lDLPKUNFIXRECTANGLEFILLToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.lDLPKUNFIXRECTANGLEFILLToolStripMenuItem.Text = "LDLPK_UNFIX_RECTANGLE_FILL";
            this.lDLPKUNFIXRECTANGLEFILLToolStripMenuItem.Click += new System.EventHandler(this.lDLPKUNFIXRECTANGLEFILLToolStripMenuItem_Click);
            // 
            // lDLPKCIRCLEFILLToolStripMenuItem
            // 
            this.lDLPKCIRCLEFILLToolStripMenuItem.Name = "lDLPKCIRCLEFILLToolStripMenuItem";
            this.lDLPKCIRCLEFILLToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.lDLPKCIRCLEFILLToolStripMenuItem.Text = "LDLPK_CIRCLE_FILL";
            this.lDLPKCIRCLEFILLToolStripMenuItem.Click += new System.EventHandler(this.lDLPKCIRCLEFILLToolStripMenuItem_Click);
            // 
            // lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem
            // 
            this.lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem.Name = "lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem";
            this.lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem.Text = "LDLPK_FUNNY_BUG_UNFIX_RECTANGLE_FILL";
            this.lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem.Click += new System.EventHandler(this.lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem_Click);
            // 
            // lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem
            // 
            this.lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem.Name = "lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem";
            this.lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem.Text = "LDLPK_FUNNY_BUG2_UNFIX_RECTANGLE_FILL";
            this.lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem.Click += new System.EventHandler(this.lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem_Click);
            // 
            // lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem
            // 
            this.lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem.Name = "lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem";
            this.lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem.Text = "LDLPK_FUNNY_BUG2B_UNFIX_RECTANGLE_FILL";
            this.lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem.Click += new System.EventHandler(this.lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem_Click);
            // 
            // lDLPKCIRCLERANDOMDOTToolStripMenuItem
            // 
            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lDLPKCRDCONCToolStripMenuItem,
            this.lDLPKCRDMIDToolStripMenuItem,
            this.lDLPKCRDSPARSEToolStripMenuItem});
            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem.Name = "lDLPKCIRCLERANDOMDOTToolStripMenuItem";
            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.lDLPKCIRCLERANDOMDOTToolStripMenuItem.Text = "LDLPK_CIRCLE_RANDOM_DOT";
            // 
            // lDLPKCRDCONCToolStripMenuItem
            // 
            this.lDLPKCRDCONCToolStripMenuItem.Name = "lDLPKCRDCONCToolStripMenuItem";
            this.lDLPKCRDCONCToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.lDLPKCRDCONCToolStripMenuItem.Text = "LDLPK_CRD_CONC";
            this.lDLPKCRDCONCToolStripMenuItem.Click += new System.EventHandler(this.lDLPKCRDCONCToolStripMenuItem_Click);
            // 
            // lDLPKCRDMIDToolStripMenuItem
            // 
            this.lDLPKCRDMIDToolStripMenuItem.Name = "lDLPKCRDMIDToolStripMenuItem";
            this.lDLPKCRDMIDToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.lDLPKCRDMIDToolStripMenuItem.Text = "LDLPK_CRD_MID";
            this.lDLPKCRDMIDToolStripMenuItem.Click += new System.EventHandler(this.lDLPKCRDMIDToolStripMenuItem_Click);
            // 
            // lDLPKCRDSPARSEToolStripMenuItem
            // 
            this.lDLPKCRDSPARSEToolStripMenuItem.Name = "lDLPKCRDSPARSEToolStripMenuItem";
            this.lDLPKCRDSPARSEToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.lDLPKCRDSPARSEToolStripMenuItem.Text = "LDLPK_CRD_SPARSE";
            this.lDLPKCRDSPARSEToolStripMenuItem.Click += new System.EventHandler(this.lDLPKCRDSPARSEToolStripMenuItem_Click);
            // 
            // lDLPKUSERPENKINDToolStripMenuItem
            // 
            this.lDLPKUSERPENKINDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lDLPKUPKMETHOD1ToolStripMenuItem,
            this.lDLPKUPKMETHOD2ToolStripMenuItem});
            this.lDLPKUSERPENKINDToolStripMenuItem.Name = "lDLPKUSERPENKINDToolStripMenuItem";
            this.lDLPKUSERPENKINDToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.lDLPKUSERPENKINDToolStripMenuItem.Text = "LDLPK_USER_PEN_KIND";
            // 
            // lDLPKUPKMETHOD1ToolStripMenuItem
            // 
            this.lDLPKUPKMETHOD1ToolStripMenuItem.Name = "lDLPKUPKMETHOD1ToolStripMenuItem";
            this.lDLPKUPKMETHOD1ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.lDLPKUPKMETHOD1ToolStripMenuItem.Text = "LDLPK_UPK_METHOD1";
            this.lDLPKUPKMETHOD1ToolStripMenuItem.Click += new System.EventHandler(this.lDLPKUPKMETHOD1ToolStripMenuItem_Click);
            // 
            // lDLPKUPKMETHOD2ToolStripMenuItem
            // 
            this.lDLPKUPKMETHOD2ToolStripMenuItem.Name = "lDLPKUPKMETHOD2ToolStripMenuItem";
            this.lDLPKUPKMETHOD2ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.lDLPKUPKMETHOD2ToolStripMenuItem.Text = "LDLPK_UPK_METHOD2";
            this.lDLPKUPKMETHOD2ToolStripMenuItem.Click += new System.EventHandler(this.lDLPKUPKMETHOD2ToolStripMenuItem_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.mynToolStripMenuItem,
            this.swapLayersToolStripMenuItem,
            this.mergeLayersToLayerToolStripMenuItem,
            this.fillLayerToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(36, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveMergedToolStripMenuItem,
            this.saveLayer1ToolStripMenuItem,
            this.saveLayer2ToolStripMenuItem,
            this.saveLayer3ToolStripMenuItem,
            this.saveLayer4ToolStripMenuItem});
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.saveToolStripMenuItem.Text = "Save";
            // 
            // saveMergedToolStripMenuItem
            // 
            this.saveMergedToolStripMenuItem.Name = "saveMergedToolStripMenuItem";
            this.saveMergedToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.saveMergedToolStripMenuItem.Text = "saveMerged ...";
            this.saveMergedToolStripMenuItem.Click += new System.EventHandler(this.saveMergedToolStripMenuItem_Click);
            // 
            // saveLayer1ToolStripMenuItem
            // 
            this.saveLayer1ToolStripMenuItem.Name = "saveLayer1ToolStripMenuItem";
            this.saveLayer1ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.saveLayer1ToolStripMenuItem.Text = "saveLayer1 ...";
            this.saveLayer1ToolStripMenuItem.Click += new System.EventHandler(this.saveLayer1ToolStripMenuItem_Click);
            // 
            // saveLayer2ToolStripMenuItem
            // 
            this.saveLayer2ToolStripMenuItem.Name = "saveLayer2ToolStripMenuItem";
            this.saveLayer2ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.saveLayer2ToolStripMenuItem.Text = "saveLayer2 ...";
            this.saveLayer2ToolStripMenuItem.Click += new System.EventHandler(this.saveLayer2ToolStripMenuItem_Click);
            // 
            // saveLayer3ToolStripMenuItem
            // 
            this.saveLayer3ToolStripMenuItem.Name = "saveLayer3ToolStripMenuItem";
            this.saveLayer3ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.saveLayer3ToolStripMenuItem.Text = "saveLayer3 ...";
            this.saveLayer3ToolStripMenuItem.Click += new System.EventHandler(this.saveLayer3ToolStripMenuItem_Click);
            // 
            // saveLayer4ToolStripMenuItem
            // 
            this.saveLayer4ToolStripMenuItem.Name = "saveLayer4ToolStripMenuItem";
            this.saveLayer4ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.saveLayer4ToolStripMenuItem.Text = "saveLayer4 ...";
            this.saveLayer4ToolStripMenuItem.Click += new System.EventHandler(this.saveLayer4ToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadModeToolStripMenuItem,
            this.loadLayer1ToolStripMenuItem,
            this.loadLayer2ToolStripMenuItem,
            this.loadLayer3ToolStripMenuItem,
            this.loadLayer4ToolStripMenuItem});
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.loadToolStripMenuItem.Text = "Load";
            // 
            // loadModeToolStripMenuItem
            // 
            this.loadModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadModeCenterToolStripMenuItem,
            this.loadModeTilesToolStripMenuItem,
            this.loadModeStretchToolStripMenuItem});
            this.loadModeToolStripMenuItem.Name = "loadModeToolStripMenuItem";
            this.loadModeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.loadModeToolStripMenuItem.Text = "loadMode";
            // 
            // loadModeCenterToolStripMenuItem
            // 
            this.loadModeCenterToolStripMenuItem.Name = "loadModeCenterToolStripMenuItem";
            this.loadModeCenterToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.loadModeCenterToolStripMenuItem.Text = "LoadModeCenter";
            this.loadModeCenterToolStripMenuItem.Click += new System.EventHandler(this.loadModeCenterToolStripMenuItem_Click);
            // 
            // loadModeTilesToolStripMenuItem
            // 
            this.loadModeTilesToolStripMenuItem.Name = "loadModeTilesToolStripMenuItem";
            this.loadModeTilesToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.loadModeTilesToolStripMenuItem.Text = "LoadModeTiles";
            this.loadModeTilesToolStripMenuItem.Click += new System.EventHandler(this.loadModeTilesToolStripMenuItem_Click);
            // 
            // loadModeStretchToolStripMenuItem
            // 
            this.loadModeStretchToolStripMenuItem.Name = "loadModeStretchToolStripMenuItem";
            this.loadModeStretchToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.loadModeStretchToolStripMenuItem.Text = "LoadModeStretch";
            this.loadModeStretchToolStripMenuItem.Click += new System.EventHandler(this.loadModeStretchToolStripMenuItem_Click);
            // 
            // loadLayer1ToolStripMenuItem
            // 
            this.loadLayer1ToolStripMenuItem.Name = "loadLayer1ToolStripMenuItem";
            this.loadLayer1ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.loadLayer1ToolStripMenuItem.Text = "loadLayer1 ...";
            this.loadLayer1ToolStripMenuItem.Click += new System.EventHandler(this.loadLayer1ToolStripMenuItem_Click);
            // 
            // loadLayer2ToolStripMenuItem
            // 
            this.loadLayer2ToolStripMenuItem.Name = "loadLayer2ToolStripMenuItem";
            this.loadLayer2ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.loadLayer2ToolStripMenuItem.Text = "loadLayer2 ...";
            this.loadLayer2ToolStripMenuItem.Click += new System.EventHandler(this.loadLayer2ToolStripMenuItem_Click);
            // 
            // loadLayer3ToolStripMenuItem
            // 
            this.loadLayer3ToolStripMenuItem.Name = "loadLayer3ToolStripMenuItem";
            this.loadLayer3ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.loadLayer3ToolStripMenuItem.Text = "loadLayer3 ...";
            this.loadLayer3ToolStripMenuItem.Click += new System.EventHandler(this.loadLayer3ToolStripMenuItem_Click);
            // 
            // loadLayer4ToolStripMenuItem
            // 
            this.loadLayer4ToolStripMenuItem.Name = "loadLayer4ToolStripMenuItem";
            this.loadLayer4ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.loadLayer4ToolStripMenuItem.Text = "loadLayer4 ...";
            this.loadLayer4ToolStripMenuItem.Click += new System.EventHandler(this.loadLayer4ToolStripMenuItem_Click);
            // 
            // mynToolStripMenuItem
            // 
            this.mynToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mynSaveToolStripMenuItem,
            this.mynLoadToolStripMenuItem});
            this.mynToolStripMenuItem.Name = "mynToolStripMenuItem";
            this.mynToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.mynToolStripMenuItem.Text = "myn";
            // 
            // mynSaveToolStripMenuItem
            // 
            this.mynSaveToolStripMenuItem.Name = "mynSaveToolStripMenuItem";
            this.mynSaveToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.mynSaveToolStripMenuItem.Text = "mynSave ...";
            this.mynSaveToolStripMenuItem.Click += new System.EventHandler(this.mynSaveToolStripMenuItem_Click);
            // 
            // mynLoadToolStripMenuItem
            // 
            this.mynLoadToolStripMenuItem.Name = "mynLoadToolStripMenuItem";
            this.mynLoadToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.mynLoadToolStripMenuItem.Text = "mynLoad ...";
            this.mynLoadToolStripMenuItem.Click += new System.EventHandler(this.mynLoadToolStripMenuItem_Click);
            // 
            // swapLayersToolStripMenuItem
            // 
            this.swapLayersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refresh_layermerge_ViewToolStripMenuItem,
            this.swap1and2ToolStripMenuItem,
            this.swap1and3ToolStripMenuItem,
            this.swap1and4ToolStripMenuItem,
            this.swap2and3ToolStripMenuItem,
            this.swap2and4ToolStripMenuItem,
            this.swap3and4ToolStripMenuItem});
            this.swapLayersToolStripMenuItem.Name = "swapLayersToolStripMenuItem";
            this.swapLayersToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.swapLayersToolStripMenuItem.Text = "swapLayers";
            // 
            // refresh_layermerge_ViewToolStripMenuItem
            // 
            this.refresh_layermerge_ViewToolStripMenuItem.Name = "refresh_layermerge_ViewToolStripMenuItem";
            this.refresh_layermerge_ViewToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.refresh_layermerge_ViewToolStripMenuItem.Text = "refresh_layermerge_View";
            this.refresh_layermerge_ViewToolStripMenuItem.Click += new System.EventHandler(this.refresh_layermerge_ViewViewToolStripMenuItem_Click);
            // 
            // swap1and2ToolStripMenuItem
            // 
            this.swap1and2ToolStripMenuItem.Name = "swap1and2ToolStripMenuItem";
            this.swap1and2ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.swap1and2ToolStripMenuItem.Text = "swap1and2";
            this.swap1and2ToolStripMenuItem.Click += new System.EventHandler(this.swap1and2ToolStripMenuItem_Click);
            // 
            // swap1and3ToolStripMenuItem
            // 
            this.swap1and3ToolStripMenuItem.Name = "swap1and3ToolStripMenuItem";
            this.swap1and3ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.swap1and3ToolStripMenuItem.Text = "swap1and3";
            this.swap1and3ToolStripMenuItem.Click += new System.EventHandler(this.swap1and3ToolStripMenuItem_Click);
            // 
            // swap1and4ToolStripMenuItem
            // 
            this.swap1and4ToolStripMenuItem.Name = "swap1and4ToolStripMenuItem";
            this.swap1and4ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.swap1and4ToolStripMenuItem.Text = "swap1and4";
            this.swap1and4ToolStripMenuItem.Click += new System.EventHandler(this.swap1and4ToolStripMenuItem_Click);
            // 
            // swap2and3ToolStripMenuItem
            // 
            this.swap2and3ToolStripMenuItem.Name = "swap2and3ToolStripMenuItem";
            this.swap2and3ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.swap2and3ToolStripMenuItem.Text = "swap2and3";
            this.swap2and3ToolStripMenuItem.Click += new System.EventHandler(this.swap2and3ToolStripMenuItem_Click);
            // 
            // swap2and4ToolStripMenuItem
            // 
            this.swap2and4ToolStripMenuItem.Name = "swap2and4ToolStripMenuItem";
            this.swap2and4ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.swap2and4ToolStripMenuItem.Text = "swap2and4";
            this.swap2and4ToolStripMenuItem.Click += new System.EventHandler(this.swap2and4ToolStripMenuItem_Click);
            // 
            // swap3and4ToolStripMenuItem
            // 
            this.swap3and4ToolStripMenuItem.Name = "swap3and4ToolStripMenuItem";
            this.swap3and4ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.swap3and4ToolStripMenuItem.Text = "swap3and4";
            this.swap3and4ToolStripMenuItem.Click += new System.EventHandler(this.swap3and4ToolStripMenuItem_Click);
            // 
            // mergeLayersToLayerToolStripMenuItem
            // 
            this.mergeLayersToLayerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mergeLayer1and2To3ToolStripMenuItem});
            this.mergeLayersToLayerToolStripMenuItem.Name = "mergeLayersToLayerToolStripMenuItem";
            this.mergeLayersToLayerToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.mergeLayersToLayerToolStripMenuItem.Text = "mergeLayersToLayer";
            // 
            // mergeLayer1and2To3ToolStripMenuItem
            // 
            this.mergeLayer1and2To3ToolStripMenuItem.Name = "mergeLayer1and2To3ToolStripMenuItem";
            this.mergeLayer1and2To3ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.mergeLayer1and2To3ToolStripMenuItem.Text = "mergeLayer1and2To3";
            this.mergeLayer1and2To3ToolStripMenuItem.Click += new System.EventHandler(this.mergeLayer1and2To3ToolStripMenuItem_Click);
            // 
            // fillLayerToolStripMenuItem
            // 
            this.fillLayerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillLayer1ToolStripMenuItem,
            this.fillLayer2ToolStripMenuItem,
            this.fillLayer3ToolStripMenuItem,
            this.fillLayer4ToolStripMenuItem});
            this.fillLayerToolStripMenuItem.Name = "fillLayerToolStripMenuItem";
            this.fillLayerToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.fillLayerToolStripMenuItem.Text = "fillLayer";
            // 
            // fillLayer1ToolStripMenuItem
            // 
            this.fillLayer1ToolStripMenuItem.Name = "fillLayer1ToolStripMenuItem";
            this.fillLayer1ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.fillLayer1ToolStripMenuItem.Text = "fillLayer1";
            this.fillLayer1ToolStripMenuItem.Click += new System.EventHandler(this.fillLayer1ToolStripMenuItem_Click);
            // 
            // fillLayer2ToolStripMenuItem
            // 
            this.fillLayer2ToolStripMenuItem.Name = "fillLayer2ToolStripMenuItem";
            this.fillLayer2ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.fillLayer2ToolStripMenuItem.Text = "fillLayer2";
            this.fillLayer2ToolStripMenuItem.Click += new System.EventHandler(this.fillLayer2ToolStripMenuItem_Click);
            // 
            // fillLayer3ToolStripMenuItem
            // 
            this.fillLayer3ToolStripMenuItem.Name = "fillLayer3ToolStripMenuItem";
            this.fillLayer3ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.fillLayer3ToolStripMenuItem.Text = "fillLayer3";
            this.fillLayer3ToolStripMenuItem.Click += new System.EventHandler(this.fillLayer3ToolStripMenuItem_Click);
            // 
            // fillLayer4ToolStripMenuItem
            // 
            this.fillLayer4ToolStripMenuItem.Name = "fillLayer4ToolStripMenuItem";
            this.fillLayer4ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.fillLayer4ToolStripMenuItem.Text = "fillLayer4";
            this.fillLayer4ToolStripMenuItem.Click += new System.EventHandler(this.fillLayer4ToolStripMenuItem_Click);
            // 
            // etcToolStripMenuItem
            // 
            this.etcToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.geTthumbnailsToolStripMenuItem,
            this.layer1LinesToolStripMenuItem,
            this.tilesToolStripMenuItem,
            this.changePictureBoxBackColorToolStripMenuItem,
            this.ellipsesToolStripMenuItem,
            this.formOpacityToolStripMenuItem,
            this.formWakuToolStripMenuItem});
            this.etcToolStripMenuItem.Name = "etcToolStripMenuItem";
            this.etcToolStripMenuItem.Size = new System.Drawing.Size(34, 20);
            this.etcToolStripMenuItem.Text = "Etc";
            // 
            // geTthumbnailsToolStripMenuItem
            // 
            this.geTthumbnailsToolStripMenuItem.Name = "geTthumbnailsToolStripMenuItem";
            this.geTthumbnailsToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.geTthumbnailsToolStripMenuItem.Text = "geTthumbnails ...";
            this.geTthumbnailsToolStripMenuItem.Click += new System.EventHandler(this.geTthumbnailsToolStripMenuItem_Click);
            // 
            // layer1LinesToolStripMenuItem
            // 
            this.layer1LinesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.step200L1LToolStripMenuItem,
            this.step150L1LToolStripMenuItem,
            this.step100L1LToolStripMenuItem,
            this.step50L1LToolStripMenuItem});
            this.layer1LinesToolStripMenuItem.Name = "layer1LinesToolStripMenuItem";
            this.layer1LinesToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.layer1LinesToolStripMenuItem.Text = "Layer1Lines";
            // 
            // step200L1LToolStripMenuItem
            // 
            this.step200L1LToolStripMenuItem.Name = "step200L1LToolStripMenuItem";
            this.step200L1LToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.step200L1LToolStripMenuItem.Text = "Step200L1L";
            this.step200L1LToolStripMenuItem.Click += new System.EventHandler(this.step200L1LToolStripMenuItem_Click);
            // 
            // step150L1LToolStripMenuItem
            // 
            this.step150L1LToolStripMenuItem.Name = "step150L1LToolStripMenuItem";
            this.step150L1LToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.step150L1LToolStripMenuItem.Text = "Step150L1L";
            this.step150L1LToolStripMenuItem.Click += new System.EventHandler(this.step150L1LToolStripMenuItem_Click);
            // 
            // step100L1LToolStripMenuItem
            // 
            this.step100L1LToolStripMenuItem.Name = "step100L1LToolStripMenuItem";
            this.step100L1LToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.step100L1LToolStripMenuItem.Text = "Step100L1L";
            this.step100L1LToolStripMenuItem.Click += new System.EventHandler(this.step100L1LToolStripMenuItem_Click);
            // 
            // step50L1LToolStripMenuItem
            // 
            this.step50L1LToolStripMenuItem.Name = "step50L1LToolStripMenuItem";
            this.step50L1LToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.step50L1LToolStripMenuItem.Text = "Step50L1L";
            this.step50L1LToolStripMenuItem.Click += new System.EventHandler(this.step50L1LToolStripMenuItem_Click);
            // 
            // tilesToolStripMenuItem
            // 
            this.tilesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tilesAllToolStripMenuItem,
            this.tilesLayer1ToolStripMenuItem,
            this.tilesLayer2ToolStripMenuItem,
            this.tilesLayer3ToolStripMenuItem,
            this.tilesLayer4ToolStripMenuItem});
            this.tilesToolStripMenuItem.Name = "tilesToolStripMenuItem";
            this.tilesToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.tilesToolStripMenuItem.Text = "Tiles";
            // 
            // tilesAllToolStripMenuItem
            // 
            this.tilesAllToolStripMenuItem.Name = "tilesAllToolStripMenuItem";
            this.tilesAllToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.tilesAllToolStripMenuItem.Text = "TilesAll";
            this.tilesAllToolStripMenuItem.Click += new System.EventHandler(this.tilesAllToolStripMenuItem_Click);
            // 
            // tilesLayer1ToolStripMenuItem
            // 
            this.tilesLayer1ToolStripMenuItem.Name = "tilesLayer1ToolStripMenuItem";
            this.tilesLayer1ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.tilesLayer1ToolStripMenuItem.Text = "TilesLayer1";
            this.tilesLayer1ToolStripMenuItem.Click += new System.EventHandler(this.tilesLayer1ToolStripMenuItem_Click);
            // 
            // tilesLayer2ToolStripMenuItem
            // 
            this.tilesLayer2ToolStripMenuItem.Name = "tilesLayer2ToolStripMenuItem";
            this.tilesLayer2ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.tilesLayer2ToolStripMenuItem.Text = "TilesLayer2";
            this.tilesLayer2ToolStripMenuItem.Click += new System.EventHandler(this.tilesLayer2ToolStripMenuItem_Click);
            // 
            // tilesLayer3ToolStripMenuItem
            // 
            this.tilesLayer3ToolStripMenuItem.Name = "tilesLayer3ToolStripMenuItem";
            this.tilesLayer3ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.tilesLayer3ToolStripMenuItem.Text = "TilesLayer3";
            this.tilesLayer3ToolStripMenuItem.Click += new System.EventHandler(this.tilesLayer3ToolStripMenuItem_Click);
            // 
            // tilesLayer4ToolStripMenuItem
            // 
            this.tilesLayer4ToolStripMenuItem.Name = "tilesLayer4ToolStripMenuItem";
            this.tilesLayer4ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.tilesLayer4ToolStripMenuItem.Text = "TilesLayer4";
            this.tilesLayer4ToolStripMenuItem.Click += new System.EventHandler(this.tilesLayer4ToolStripMenuItem_Click);
            // 
            // changePictureBoxBackColorToolStripMenuItem
            // 
            this.changePictureBoxBackColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cPBBCColorWhiteToolStripMenuItem,
            this.cPBBCColorBlackToolStripMenuItem,
            this.cPBBCColorAzureToolStripMenuItem,
            this.cPBBCColorTransparentToolStripMenuItem});
            this.changePictureBoxBackColorToolStripMenuItem.Name = "changePictureBoxBackColorToolStripMenuItem";
            this.changePictureBoxBackColorToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.changePictureBoxBackColorToolStripMenuItem.Text = "ChangePictureBoxBackColor";
            // 
            // cPBBCColorWhiteToolStripMenuItem
            // 
            this.cPBBCColorWhiteToolStripMenuItem.Name = "cPBBCColorWhiteToolStripMenuItem";
            this.cPBBCColorWhiteToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.cPBBCColorWhiteToolStripMenuItem.Text = "CPBBCColorWhite";
            this.cPBBCColorWhiteToolStripMenuItem.Click += new System.EventHandler(this.cPBBCColorWhiteToolStripMenuItem_Click);
            // 
            // cPBBCColorBlackToolStripMenuItem
            // 
            this.cPBBCColorBlackToolStripMenuItem.Name = "cPBBCColorBlackToolStripMenuItem";
            this.cPBBCColorBlackToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.cPBBCColorBlackToolStripMenuItem.Text = "CPBBCColorBlack";
            this.cPBBCColorBlackToolStripMenuItem.Click += new System.EventHandler(this.cPBBCColorBlackToolStripMenuItem_Click);
            // 
            // cPBBCColorAzureToolStripMenuItem
            // 
            this.cPBBCColorAzureToolStripMenuItem.Name = "cPBBCColorAzureToolStripMenuItem";
            this.cPBBCColorAzureToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.cPBBCColorAzureToolStripMenuItem.Text = "CPBBCColorAzure";
            this.cPBBCColorAzureToolStripMenuItem.Click += new System.EventHandler(this.cPBBCColorAzureToolStripMenuItem_Click);
            // 
            // cPBBCColorTransparentToolStripMenuItem
            // 
            this.cPBBCColorTransparentToolStripMenuItem.Name = "cPBBCColorTransparentToolStripMenuItem";
            this.cPBBCColorTransparentToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.cPBBCColorTransparentToolStripMenuItem.Text = "CPBBCColorTransparent";
            this.cPBBCColorTransparentToolStripMenuItem.Click += new System.EventHandler(this.cPBBCColorTransparentToolStripMenuItem_Click);
            // 
            // ellipsesToolStripMenuItem
            // 
            this.ellipsesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.randomEllipsesToolStripMenuItem});
            this.ellipsesToolStripMenuItem.Name = "ellipsesToolStripMenuItem";
            this.ellipsesToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.ellipsesToolStripMenuItem.Text = "Ellipses";
            // 
            // randomEllipsesToolStripMenuItem
            // 
            this.randomEllipsesToolStripMenuItem.Name = "randomEllipsesToolStripMenuItem";
            this.randomEllipsesToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.randomEllipsesToolStripMenuItem.Text = "RandomEllipses";
            this.randomEllipsesToolStripMenuItem.Click += new System.EventHandler(this.randomEllipsesToolStripMenuItem_Click);
            // 
            // formOpacityToolStripMenuItem
            // 
            this.formOpacityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fO100ToolStripMenuItem,
            this.fC90ToolStripMenuItem,
            this.fC70ToolStripMenuItem,
            this.fC50ToolStripMenuItem,
            this.fO30ToolStripMenuItem,
            this.fO10ToolStripMenuItem});
            this.formOpacityToolStripMenuItem.Name = "formOpacityToolStripMenuItem";
            this.formOpacityToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.formOpacityToolStripMenuItem.Text = "FormOpacity";
            // 
            // fO100ToolStripMenuItem
            // 
            this.fO100ToolStripMenuItem.Name = "fO100ToolStripMenuItem";
            this.fO100ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.fO100ToolStripMenuItem.Text = "FO100";
            this.fO100ToolStripMenuItem.Click += new System.EventHandler(this.fO100ToolStripMenuItem_Click);
            // 
            // fC90ToolStripMenuItem
            // 
            this.fC90ToolStripMenuItem.Name = "fC90ToolStripMenuItem";
            this.fC90ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.fC90ToolStripMenuItem.Text = "FC90";
            this.fC90ToolStripMenuItem.Click += new System.EventHandler(this.fC90ToolStripMenuItem_Click);
            // 
            // fC70ToolStripMenuItem
            // 
            this.fC70ToolStripMenuItem.Name = "fC70ToolStripMenuItem";
            this.fC70ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.fC70ToolStripMenuItem.Text = "FC70";
            this.fC70ToolStripMenuItem.Click += new System.EventHandler(this.fC70ToolStripMenuItem_Click);
            // 
            // fC50ToolStripMenuItem
            // 
            this.fC50ToolStripMenuItem.Name = "fC50ToolStripMenuItem";
            this.fC50ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.fC50ToolStripMenuItem.Text = "FC50";
            this.fC50ToolStripMenuItem.Click += new System.EventHandler(this.fC50ToolStripMenuItem_Click);
            // 
            // fO30ToolStripMenuItem
            // 
            this.fO30ToolStripMenuItem.Name = "fO30ToolStripMenuItem";
            this.fO30ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.fO30ToolStripMenuItem.Text = "FO30";
            this.fO30ToolStripMenuItem.Click += new System.EventHandler(this.fO30ToolStripMenuItem_Click);
            // 
            // fO10ToolStripMenuItem
            // 
            this.fO10ToolStripMenuItem.Name = "fO10ToolStripMenuItem";
            this.fO10ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.fO10ToolStripMenuItem.Text = "FO10";
            this.fO10ToolStripMenuItem.Click += new System.EventHandler(this.fO10ToolStripMenuItem_Click);
            // 
            // formWakuToolStripMenuItem
            // 
            this.formWakuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fWAcceptToolStripMenuItem});
            this.formWakuToolStripMenuItem.Name = "formWakuToolStripMenuItem";
            this.formWakuToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.formWakuToolStripMenuItem.Text = "FormWaku";
            // 
            // fWAcceptToolStripMenuItem
            // 
            this.fWAcceptToolStripMenuItem.Name = "fWAcceptToolStripMenuItem";
            this.fWAcceptToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.fWAcceptToolStripMenuItem.Text = "FWAccept";
            this.fWAcceptToolStripMenuItem.Click += new System.EventHandler(this.fWAcceptToolStripMenuItem_Click);
            // 
            // dDMToolStripMenuItem
            // 
            this.dDMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dDMToolStripMenuItem1,
            this.dDML1ToolStripMenuItem,
            this.dDML2ToolStripMenuItem,
            this.dDML3ToolStripMenuItem,
            this.dDML4ToolStripMenuItem,
            this.dDMSimpleMixRateToolStripMenuItem,
            this.dotDrawCycleToolStripMenuItem});
            this.dDMToolStripMenuItem.Name = "dDMToolStripMenuItem";
            this.dDMToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.dDMToolStripMenuItem.Text = "DotDrawMode";
            // 
            // dDMToolStripMenuItem1
            // 
            this.dDMToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dDMOverWriteToolStripMenuItem,
            this.dDMSimpleMixToolStripMenuItem});
            this.dDMToolStripMenuItem1.Name = "dDMToolStripMenuItem1";
            this.dDMToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.dDMToolStripMenuItem1.Text = "DDM";
            // 
            // dDMOverWriteToolStripMenuItem
            // 
            this.dDMOverWriteToolStripMenuItem.Name = "dDMOverWriteToolStripMenuItem";
            this.dDMOverWriteToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.dDMOverWriteToolStripMenuItem.Text = "DDMOverWrite";
            this.dDMOverWriteToolStripMenuItem.Click += new System.EventHandler(this.dDMOverWriteToolStripMenuItem_Click);
            // 
            // dDMSimpleMixToolStripMenuItem
            // 
            this.dDMSimpleMixToolStripMenuItem.Name = "dDMSimpleMixToolStripMenuItem";
            this.dDMSimpleMixToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.dDMSimpleMixToolStripMenuItem.Text = "DDMSimpleMix";
            this.dDMSimpleMixToolStripMenuItem.Click += new System.EventHandler(this.dDMSimpleMixToolStripMenuItem_Click);
            // 
            // dDML1ToolStripMenuItem
            // 
            this.dDML1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dDML1OverWriteToolStripMenuItem,
            this.dDML1SimpleMixToolStripMenuItem});
            this.dDML1ToolStripMenuItem.Name = "dDML1ToolStripMenuItem";
            this.dDML1ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.dDML1ToolStripMenuItem.Text = "DDML1";
            // 
            // dDML1OverWriteToolStripMenuItem
            // 
            this.dDML1OverWriteToolStripMenuItem.Name = "dDML1OverWriteToolStripMenuItem";
            this.dDML1OverWriteToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.dDML1OverWriteToolStripMenuItem.Text = "DDML1OverWrite";
            this.dDML1OverWriteToolStripMenuItem.Click += new System.EventHandler(this.dDML1OverWriteToolStripMenuItem_Click);
            // 
            // dDML1SimpleMixToolStripMenuItem
            // 
            this.dDML1SimpleMixToolStripMenuItem.Name = "dDML1SimpleMixToolStripMenuItem";
            this.dDML1SimpleMixToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.dDML1SimpleMixToolStripMenuItem.Text = "DDML1SimpleMix";
            this.dDML1SimpleMixToolStripMenuItem.Click += new System.EventHandler(this.dDML1SimpleMixToolStripMenuItem_Click);
            // 
            // dDML2ToolStripMenuItem
            // 
            this.dDML2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dDML2OverWriteToolStripMenuItem,
            this.dDML2SimpleMixToolStripMenuItem});
            this.dDML2ToolStripMenuItem.Name = "dDML2ToolStripMenuItem";
            this.dDML2ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.dDML2ToolStripMenuItem.Text = "DDML2";
            // 
            // dDML2OverWriteToolStripMenuItem
            // 
            this.dDML2OverWriteToolStripMenuItem.Name = "dDML2OverWriteToolStripMenuItem";
            this.dDML2OverWriteToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.dDML2OverWriteToolStripMenuItem.Text = "DDML2OverWrite";
            this.dDML2OverWriteToolStripMenuItem.Click += new System.EventHandler(this.dDML2OverWriteToolStripMenuItem_Click);
            // 
            // dDML2SimpleMixToolStripMenuItem
            // 
            this.dDML2SimpleMixToolStripMenuItem.Name = "dDML2SimpleMixToolStripMenuItem";
            this.dDML2SimpleMixToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.dDML2SimpleMixToolStripMenuItem.Text = "DDML2SimpleMix";
            this.dDML2SimpleMixToolStripMenuItem.Click += new System.EventHandler(this.dDML2SimpleMixToolStripMenuItem_Click);
            // 
            // dDML3ToolStripMenuItem
            // 
            this.dDML3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dDML3OverWriteToolStripMenuItem,
            this.dDML3SimpleMixToolStripMenuItem});
            this.dDML3ToolStripMenuItem.Name = "dDML3ToolStripMenuItem";
            this.dDML3ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.dDML3ToolStripMenuItem.Text = "DDML3";
            // 
            // dDML3OverWriteToolStripMenuItem
            // 
            this.dDML3OverWriteToolStripMenuItem.Name = "dDML3OverWriteToolStripMenuItem";
            this.dDML3OverWriteToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.dDML3OverWriteToolStripMenuItem.Text = "DDML3OverWrite";
            this.dDML3OverWriteToolStripMenuItem.Click += new System.EventHandler(this.dDML3OverWriteToolStripMenuItem_Click);
            // 
            // dDML3SimpleMixToolStripMenuItem
            // 
            this.dDML3SimpleMixToolStripMenuItem.Name = "dDML3SimpleMixToolStripMenuItem";
            this.dDML3SimpleMixToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.dDML3SimpleMixToolStripMenuItem.Text = "DDML3SimpleMix";
            this.dDML3SimpleMixToolStripMenuItem.Click += new System.EventHandler(this.dDML3SimpleMixToolStripMenuItem_Click);
            // 
            // dDML4ToolStripMenuItem
            // 
            this.dDML4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dDML4OverWriteToolStripMenuItem,
            this.dDML4SimpleMixToolStripMenuItem});
            this.dDML4ToolStripMenuItem.Name = "dDML4ToolStripMenuItem";
            this.dDML4ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.dDML4ToolStripMenuItem.Text = "DDML4";
            // 
            // dDML4OverWriteToolStripMenuItem
            // 
            this.dDML4OverWriteToolStripMenuItem.Name = "dDML4OverWriteToolStripMenuItem";
            this.dDML4OverWriteToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.dDML4OverWriteToolStripMenuItem.Text = "DDML4OverWrite";
            this.dDML4OverWriteToolStripMenuItem.Click += new System.EventHandler(this.dDML4OverWriteToolStripMenuItem_Click);
            // 
            // dDML4SimpleMixToolStripMenuItem
            // 
            this.dDML4SimpleMixToolStripMenuItem.Name = "dDML4SimpleMixToolStripMenuItem";
            this.dDML4SimpleMixToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.dDML4SimpleMixToolStripMenuItem.Text = "DDML4SimpleMix";
            this.dDML4SimpleMixToolStripMenuItem.Click += new System.EventHandler(this.dDML4SimpleMixToolStripMenuItem_Click);
            // 
            // dDMSimpleMixRateToolStripMenuItem
            // 
            this.dDMSimpleMixRateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dDMSMHighToolStripMenuItem,
            this.dDMSMMiddleToolStripMenuItem,
            this.dDMSMLowToolStripMenuItem,
            this.dDMSMNoneToolStripMenuItem});
            this.dDMSimpleMixRateToolStripMenuItem.Name = "dDMSimpleMixRateToolStripMenuItem";
            this.dDMSimpleMixRateToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.dDMSimpleMixRateToolStripMenuItem.Text = "DDMSimpleMixRate";
            // 
            // dDMSMHighToolStripMenuItem
            // 
            this.dDMSMHighToolStripMenuItem.Name = "dDMSMHighToolStripMenuItem";
            this.dDMSMHighToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.dDMSMHighToolStripMenuItem.Text = "DDMSMHigh";
            this.dDMSMHighToolStripMenuItem.Click += new System.EventHandler(this.dDMSMHighToolStripMenuItem_Click);
            // 
            // dDMSMMiddleToolStripMenuItem
            // 
            this.dDMSMMiddleToolStripMenuItem.Name = "dDMSMMiddleToolStripMenuItem";
            this.dDMSMMiddleToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.dDMSMMiddleToolStripMenuItem.Text = "DDMSMMiddle";
            this.dDMSMMiddleToolStripMenuItem.Click += new System.EventHandler(this.dDMSMMiddleToolStripMenuItem_Click);
            // 
            // dDMSMLowToolStripMenuItem
            // 
            this.dDMSMLowToolStripMenuItem.Name = "dDMSMLowToolStripMenuItem";
            this.dDMSMLowToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.dDMSMLowToolStripMenuItem.Text = "DDMSMLow";
            this.dDMSMLowToolStripMenuItem.Click += new System.EventHandler(this.dDMSMLowToolStripMenuItem_Click);
            // 
            // dDMSMNoneToolStripMenuItem
            // 
            this.dDMSMNoneToolStripMenuItem.Name = "dDMSMNoneToolStripMenuItem";
            this.dDMSMNoneToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.dDMSMNoneToolStripMenuItem.Text = "DDMSMNone";
            this.dDMSMNoneToolStripMenuItem.Click += new System.EventHandler(this.dDMSMNoneToolStripMenuItem_Click);
            // 
            // dotDrawCycleToolStripMenuItem
            // 
            this.dotDrawCycleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setLayersDotDrawCycleToolStripMenuItem});
            this.dotDrawCycleToolStripMenuItem.Name = "dotDrawCycleToolStripMenuItem";
            this.dotDrawCycleToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.dotDrawCycleToolStripMenuItem.Text = "DotDrawCycle";
            // 
            // setLayersDotDrawCycleToolStripMenuItem
            // 
            this.setLayersDotDrawCycleToolStripMenuItem.Name = "setLayersDotDrawCycleToolStripMenuItem";
            this.setLayersDotDrawCycleToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.setLayersDotDrawCycleToolStripMenuItem.Text = "SetLayersDotDrawCycle ...";
            this.setLayersDotDrawCycleToolStripMenuItem.Click += new System.EventHandler(this.setLayersDotDrawCycleToolStripMenuItem_Click);
            // 
            // layersMergeModeToolStripMenuItem
            // 
            this.layersMergeModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lmmSimpleMixerToolStripMenuItem,
            this.lmmCellgaToolStripMenuItem,
            this.lmmCellga2ToolStripMenuItem});
            this.layersMergeModeToolStripMenuItem.Name = "layersMergeModeToolStripMenuItem";
            this.layersMergeModeToolStripMenuItem.Size = new System.Drawing.Size(109, 20);
            this.layersMergeModeToolStripMenuItem.Text = "LayersMergeMode";
            // 
            // lmmSimpleMixerToolStripMenuItem
            // 
            this.lmmSimpleMixerToolStripMenuItem.Name = "lmmSimpleMixerToolStripMenuItem";
            this.lmmSimpleMixerToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.lmmSimpleMixerToolStripMenuItem.Text = "LmmSimpleMixer";
            this.lmmSimpleMixerToolStripMenuItem.Click += new System.EventHandler(this.lmmSimpleMixerToolStripMenuItem_Click);
            // 
            // lmmCellgaToolStripMenuItem
            // 
            this.lmmCellgaToolStripMenuItem.Name = "lmmCellgaToolStripMenuItem";
            this.lmmCellgaToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.lmmCellgaToolStripMenuItem.Text = "LmmCellga";
            this.lmmCellgaToolStripMenuItem.Click += new System.EventHandler(this.lmmCellgaToolStripMenuItem_Click);
            // 
            // lmmCellga2ToolStripMenuItem
            // 
            this.lmmCellga2ToolStripMenuItem.Name = "lmmCellga2ToolStripMenuItem";
            this.lmmCellga2ToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.lmmCellga2ToolStripMenuItem.Text = "LmmCellga2";
            this.lmmCellga2ToolStripMenuItem.Click += new System.EventHandler(this.lmmCellga2ToolStripMenuItem_Click);
            // 
            // showModeToolStripMenuItem
            // 
            this.showModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showModeMergeToolStripMenuItem,
            this.showModeLayerOnlyToolStripMenuItem});
            this.showModeToolStripMenuItem.Name = "showModeToolStripMenuItem";
            this.showModeToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.showModeToolStripMenuItem.Text = "ShowMode";
            // 
            // showModeMergeToolStripMenuItem
            // 
            this.showModeMergeToolStripMenuItem.Name = "showModeMergeToolStripMenuItem";
            this.showModeMergeToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.showModeMergeToolStripMenuItem.Text = "ShowModeMerge";
            this.showModeMergeToolStripMenuItem.Click += new System.EventHandler(this.showModeMergeToolStripMenuItem_Click);
            // 
            // showModeLayerOnlyToolStripMenuItem
            // 
            this.showModeLayerOnlyToolStripMenuItem.Name = "showModeLayerOnlyToolStripMenuItem";
            this.showModeLayerOnlyToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.showModeLayerOnlyToolStripMenuItem.Text = "ShowModeLayerOnly";
            this.showModeLayerOnlyToolStripMenuItem.Click += new System.EventHandler(this.showModeLayerOnlyToolStripMenuItem_Click);
            // 
            // macrosToolStripMenuItem
            // 
            this.macrosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.macrosWatchAsCommandToolStripMenuItem,
            this.macrosCommandToolStripMenuItem,
            this.pictureAnalyzeAsCommandToolStripMenuItem});
            this.macrosToolStripMenuItem.Name = "macrosToolStripMenuItem";
            this.macrosToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.macrosToolStripMenuItem.Text = "Macros";
            // 
            // macrosWatchAsCommandToolStripMenuItem
            // 
            this.macrosWatchAsCommandToolStripMenuItem.Name = "macrosWatchAsCommandToolStripMenuItem";
            this.macrosWatchAsCommandToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.macrosWatchAsCommandToolStripMenuItem.Text = "watchAsCommand ...";
            this.macrosWatchAsCommandToolStripMenuItem.Click += new System.EventHandler(this.macrosWatchAsCommandToolStripMenuItem_Click);
            // 
            // macrosCommandToolStripMenuItem
            // 
            this.macrosCommandToolStripMenuItem.Name = "macrosCommandToolStripMenuItem";
            this.macrosCommandToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.macrosCommandToolStripMenuItem.Text = "command ...";
            this.macrosCommandToolStripMenuItem.Click += new System.EventHandler(this.macrosCommandToolStripMenuItem_Click);
            // 
            // pictureAnalyzeAsCommandToolStripMenuItem
            // 
            this.pictureAnalyzeAsCommandToolStripMenuItem.Name = "pictureAnalyzeAsCommandToolStripMenuItem";
            this.pictureAnalyzeAsCommandToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.pictureAnalyzeAsCommandToolStripMenuItem.Text = "pictureAnalyzeAsCommand ...";
            this.pictureAnalyzeAsCommandToolStripMenuItem.Click += new System.EventHandler(this.pictureAnalyzeAsCommandToolStripMenuItem_Click);
            // 
            // testButton
            // 
            this.testButton.Location = new System.Drawing.Point(662, 120);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(75, 23);
            this.testButton.TabIndex = 2;
            this.testButton.Text = "test";
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new System.EventHandler(this.test_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelArgb,
            this.toolStripStatusLabelLACP,
            this.toolStripStatusLabelLp});
            this.statusStrip1.Location = new System.Drawing.Point(0, 463);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(739, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelArgb
            // 
            this.toolStripStatusLabelArgb.Name = "toolStripStatusLabelArgb";
            this.toolStripStatusLabelArgb.Size = new System.Drawing.Size(114, 17);
            this.toolStripStatusLabelArgb.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabelLACP
            // 
            this.toolStripStatusLabelLACP.Name = "toolStripStatusLabelLACP";
            this.toolStripStatusLabelLACP.Size = new System.Drawing.Size(114, 17);
            this.toolStripStatusLabelLACP.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabelLp
            // 
            this.toolStripStatusLabelLp.Name = "toolStripStatusLabelLp";
            this.toolStripStatusLabelLp.Size = new System.Drawing.Size(114, 17);
            this.toolStripStatusLabelLp.Text = "toolStripStatusLabel1";
            // 
            // prtpb
            // 
            this.prtpb.Location = new System.Drawing.Point(12, 30);
            this.prtpb.Name = "prtpb";
            this.prtpb.Size = new System.Drawing.Size(44, 23);
            this.prtpb.TabIndex = 4;
            this.prtpb.Text = "_prtpb";
            this.prtpb.UseVisualStyleBackColor = true;
            this.prtpb.Click += new System.EventHandler(this.prtpb_Click);
            // 
            // Memory
            // 
            this.Memory.Location = new System.Drawing.Point(62, 30);
            this.Memory.Name = "Memory";
            this.Memory.Size = new System.Drawing.Size(55, 23);
            this.Memory.TabIndex = 5;
            this.Memory.Text = "_Memory";
            this.Memory.UseVisualStyleBackColor = true;
            this.Memory.Click += new System.EventHandler(this.Memory_Click);
            // 
            // refreshLMV
            // 
            this.refreshLMV.Location = new System.Drawing.Point(123, 30);
            this.refreshLMV.Name = "refreshLMV";
            this.refreshLMV.Size = new System.Drawing.Size(51, 23);
            this.refreshLMV.TabIndex = 6;
            this.refreshLMV.Text = "refresh";
            this.refreshLMV.UseVisualStyleBackColor = true;
            this.refreshLMV.Click += new System.EventHandler(this.refreshLMV_Click);
            // 
            // pictureBoxPenColor
            // 
            this.pictureBoxPenColor.Location = new System.Drawing.Point(201, 29);
            this.pictureBoxPenColor.Name = "pictureBoxPenColor";
            this.pictureBoxPenColor.Size = new System.Drawing.Size(20, 24);
            this.pictureBoxPenColor.TabIndex = 7;
            this.pictureBoxPenColor.TabStop = false;
            this.pictureBoxPenColor.Click += new System.EventHandler(this.pictureBoxPenColor_Click);
            // 
            // labelSizeInfo
            // 
            this.labelSizeInfo.AutoSize = true;
            this.labelSizeInfo.Location = new System.Drawing.Point(305, 34);
            this.labelSizeInfo.Name = "labelSizeInfo";
            this.labelSizeInfo.Size = new System.Drawing.Size(69, 12);
            this.labelSizeInfo.TabIndex = 8;
            this.labelSizeInfo.Text = "labelSizeInfo";
            // 
            // buttonResize
            // 
            this.buttonResize.Location = new System.Drawing.Point(249, 29);
            this.buttonResize.Name = "buttonResize";
            this.buttonResize.Size = new System.Drawing.Size(23, 23);
            this.buttonResize.TabIndex = 9;
            this.buttonResize.Text = "_Resize";
            this.buttonResize.UseVisualStyleBackColor = true;
            this.buttonResize.Click += new System.EventHandler(this.buttonResize_Click);
            // 
            // checkBoxAntialiasing
            // 
            this.checkBoxAntialiasing.AutoSize = true;
            this.checkBoxAntialiasing.Location = new System.Drawing.Point(394, 34);
            this.checkBoxAntialiasing.Name = "checkBoxAntialiasing";
            this.checkBoxAntialiasing.Size = new System.Drawing.Size(88, 16);
            this.checkBoxAntialiasing.TabIndex = 10;
            this.checkBoxAntialiasing.Text = "anti-aliasing";
            this.checkBoxAntialiasing.UseVisualStyleBackColor = true;
            this.checkBoxAntialiasing.Click += new System.EventHandler(this.checkBoxAntialiasing_Click);
            // 
            // comboBoxAat
            // 
            this.comboBoxAat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAat.FormattingEnabled = true;
            this.comboBoxAat.Items.AddRange(new object[] {
            "Type1",
            "Type2"});
            this.comboBoxAat.Location = new System.Drawing.Point(489, 29);
            this.comboBoxAat.Name = "comboBoxAat";
            this.comboBoxAat.Size = new System.Drawing.Size(98, 20);
            this.comboBoxAat.TabIndex = 11;
            this.comboBoxAat.SelectedIndexChanged += new System.EventHandler(this.comboBoxAat_SelectedIndexChanged);
            // 
            // checkBoxArrowKeys
            // 
            this.checkBoxArrowKeys.AutoSize = true;
            this.checkBoxArrowKeys.Checked = true;
            this.checkBoxArrowKeys.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxArrowKeys.Location = new System.Drawing.Point(608, 33);
            this.checkBoxArrowKeys.Name = "checkBoxArrowKeys";
            this.checkBoxArrowKeys.Size = new System.Drawing.Size(77, 16);
            this.checkBoxArrowKeys.TabIndex = 12;
            this.checkBoxArrowKeys.Text = "arrowKeys";
            this.checkBoxArrowKeys.UseVisualStyleBackColor = true;
            // 
            // buttonSetFromClipboard
            // 
            this.buttonSetFromClipboard.Location = new System.Drawing.Point(180, 31);
            this.buttonSetFromClipboard.Name = "buttonSetFromClipboard";
            this.buttonSetFromClipboard.Size = new System.Drawing.Size(15, 23);
            this.buttonSetFromClipboard.TabIndex = 13;
            this.buttonSetFromClipboard.Text = "V";
            this.buttonSetFromClipboard.UseVisualStyleBackColor = true;
            this.buttonSetFromClipboard.Click += new System.EventHandler(this.buttonSetFromClipboard_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(12, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(644, 375);
            this.panel1.TabIndex = 14;
            // 
            // numericUpDownZoom
            // 
            this.numericUpDownZoom.Location = new System.Drawing.Point(13, 60);
            this.numericUpDownZoom.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numericUpDownZoom.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownZoom.Name = "numericUpDownZoom";
            this.numericUpDownZoom.Size = new System.Drawing.Size(76, 19);
            this.numericUpDownZoom.TabIndex = 15;
            this.numericUpDownZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownZoom.ValueChanged += new System.EventHandler(this.numericUpDownZoom_ValueChanged);
            // 
            // labelZoom50
            // 
            this.labelZoom50.AutoSize = true;
            this.labelZoom50.Location = new System.Drawing.Point(96, 63);
            this.labelZoom50.Name = "labelZoom50";
            this.labelZoom50.Size = new System.Drawing.Size(17, 12);
            this.labelZoom50.TabIndex = 16;
            this.labelZoom50.Text = "50";
            this.labelZoom50.Click += new System.EventHandler(this.labelZoom50_Click);
            // 
            // labelZoom100
            // 
            this.labelZoom100.AutoSize = true;
            this.labelZoom100.Location = new System.Drawing.Point(136, 63);
            this.labelZoom100.Name = "labelZoom100";
            this.labelZoom100.Size = new System.Drawing.Size(23, 12);
            this.labelZoom100.TabIndex = 17;
            this.labelZoom100.Text = "100";
            this.labelZoom100.Click += new System.EventHandler(this.labelZoom100_Click);
            // 
            // labelZoom200
            // 
            this.labelZoom200.AutoSize = true;
            this.labelZoom200.Location = new System.Drawing.Point(187, 63);
            this.labelZoom200.Name = "labelZoom200";
            this.labelZoom200.Size = new System.Drawing.Size(23, 12);
            this.labelZoom200.TabIndex = 18;
            this.labelZoom200.Text = "200";
            this.labelZoom200.Click += new System.EventHandler(this.labelZoom200_Click);
            // 
            // labelZoom75
            // 
            this.labelZoom75.AutoSize = true;
            this.labelZoom75.Location = new System.Drawing.Point(115, 63);
            this.labelZoom75.Name = "labelZoom75";
            this.labelZoom75.Size = new System.Drawing.Size(17, 12);
            this.labelZoom75.TabIndex = 19;
            this.labelZoom75.Text = "75";
            this.labelZoom75.Click += new System.EventHandler(this.labelZoom75_Click);
            // 
            // labelZoom150
            // 
            this.labelZoom150.AutoSize = true;
            this.labelZoom150.Location = new System.Drawing.Point(163, 63);
            this.labelZoom150.Name = "labelZoom150";
            this.labelZoom150.Size = new System.Drawing.Size(23, 12);
            this.labelZoom150.TabIndex = 20;
            this.labelZoom150.Text = "150";
            this.labelZoom150.Click += new System.EventHandler(this.labelZoom150_Click);
            // 
            // labelZoom300
            // 
            this.labelZoom300.AutoSize = true;
            this.labelZoom300.Location = new System.Drawing.Point(213, 63);
            this.labelZoom300.Name = "labelZoom300";
            this.labelZoom300.Size = new System.Drawing.Size(23, 12);
            this.labelZoom300.TabIndex = 21;
            this.labelZoom300.Text = "300";
            this.labelZoom300.Click += new System.EventHandler(this.labelZoom300_Click);
            // 
            // pictureBoxFavoriteColors
            // 
            this.pictureBoxFavoriteColors.Location = new System.Drawing.Point(261, 60);
            this.pictureBoxFavoriteColors.Name = "pictureBoxFavoriteColors";
            this.pictureBoxFavoriteColors.Size = new System.Drawing.Size(160, 16);
            this.pictureBoxFavoriteColors.TabIndex = 22;
            this.pictureBoxFavoriteColors.TabStop = false;
            this.pictureBoxFavoriteColors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFavoriteColors_MouseUp);
            // 
            // numericUpDownFavoriteColorsAlpha
            // 
            this.numericUpDownFavoriteColorsAlpha.Location = new System.Drawing.Point(427, 60);
            this.numericUpDownFavoriteColorsAlpha.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownFavoriteColorsAlpha.Name = "numericUpDownFavoriteColorsAlpha";
            this.numericUpDownFavoriteColorsAlpha.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownFavoriteColorsAlpha.TabIndex = 23;
            this.numericUpDownFavoriteColorsAlpha.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownFavoriteColorsAlpha.ValueChanged += new System.EventHandler(this.numericUpDownFavoriteColorsAlpha_ValueChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 485);
            this.Controls.Add(this.numericUpDownFavoriteColorsAlpha);
            this.Controls.Add(this.pictureBoxFavoriteColors);
            this.Controls.Add(this.labelZoom300);
            this.Controls.Add(this.labelZoom150);
            this.Controls.Add(this.labelZoom75);
            this.Controls.Add(this.labelZoom200);
            this.Controls.Add(this.labelZoom100);
            this.Controls.Add(this.labelZoom50);
            this.Controls.Add(this.numericUpDownZoom);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonSetFromClipboard);
            this.Controls.Add(this.checkBoxArrowKeys);
            this.Controls.Add(this.comboBoxAat);
            this.Controls.Add(this.checkBoxAntialiasing);
            this.Controls.Add(this.buttonResize);
            this.Controls.Add(this.labelSizeInfo);
            this.Controls.Add(this.pictureBoxPenColor);
            this.Controls.Add(this.refreshLMV);
            this.Controls.Add(this.Memory);
            this.Controls.Add(this.prtpb);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.testButton);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "MYN";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPenColor)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFavoriteColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFavoriteColorsAlpha)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem rotateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem r000ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem r090ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem r180ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem r270ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layer1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layer2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layer3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layer4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alphaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wHITEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRANSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bLACKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gLAYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rEDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gREENToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bLUEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yELLOWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cYANToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mAGENTAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorPaletteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pensizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pen1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pen2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pen4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pen8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pen16ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pen32ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem penModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem penModeDrawToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem penModeLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem penModeEllipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem penModeStampDDCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem penModeCopyToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layerDrawLinePenKindToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKFIXSQUAREFILLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKUNFIXRECTANGLEFILLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKCIRCLEFILLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKFUNNYBUGUNFIXRECTANGLEFILLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKFUNNYBUG2UNFIXRECTANGLEFILLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKFUNNYBUG2BUNFIXRECTANGLEFILLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKCIRCLERANDOMDOTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKCRDCONCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKCRDMIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKCRDSPARSEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKUSERPENKINDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKUPKMETHOD1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lDLPKUPKMETHOD2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMergedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLayer1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLayer2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLayer3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLayer4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadModeCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadModeTilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadModeStretchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadLayer1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadLayer2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadLayer3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadLayer4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mynToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mynSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mynLoadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swapLayersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refresh_layermerge_ViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swap1and2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swap1and3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swap1and4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swap2and3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swap2and4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swap3and4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeLayersToLayerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeLayer1and2To3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillLayerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillLayer1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillLayer2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillLayer3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillLayer4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem etcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geTthumbnailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layer1LinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem step200L1LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem step150L1LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem step100L1LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem step50L1LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tilesAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tilesLayer1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tilesLayer2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tilesLayer3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tilesLayer4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePictureBoxBackColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cPBBCColorWhiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cPBBCColorBlackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cPBBCColorAzureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cPBBCColorTransparentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ellipsesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomEllipsesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formOpacityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fO100ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fC90ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fC70ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fC50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fO30ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fO10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formWakuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fWAcceptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDMToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dDMOverWriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDMSimpleMixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML1OverWriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML1SimpleMixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML2OverWriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML2SimpleMixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML3OverWriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML3SimpleMixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML4OverWriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDML4SimpleMixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDMSimpleMixRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDMSMHighToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDMSMMiddleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDMSMLowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDMSMNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dotDrawCycleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setLayersDotDrawCycleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layersMergeModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lmmSimpleMixerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lmmCellgaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lmmCellga2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showModeMergeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showModeLayerOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem macrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem macrosWatchAsCommandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem macrosCommandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pictureAnalyzeAsCommandToolStripMenuItem;
        private System.Windows.Forms.Button testButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelArgb;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLACP;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLp;
        private System.Windows.Forms.Button prtpb;
        private System.Windows.Forms.Button Memory;
        private System.Windows.Forms.Button refreshLMV;
        private System.Windows.Forms.PictureBox pictureBoxPenColor;
        private System.Windows.Forms.Label labelSizeInfo;
        private System.Windows.Forms.Button buttonResize;
        private System.Windows.Forms.CheckBox checkBoxAntialiasing;
        private System.Windows.Forms.ComboBox comboBoxAat;
        private System.Windows.Forms.CheckBox checkBoxArrowKeys;
        private System.Windows.Forms.Button buttonSetFromClipboard;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numericUpDownZoom;
        private System.Windows.Forms.Label labelZoom50;
        private System.Windows.Forms.Label labelZoom100;
        private System.Windows.Forms.Label labelZoom200;
        private System.Windows.Forms.Label labelZoom75;
        private System.Windows.Forms.Label labelZoom150;
        private System.Windows.Forms.Label labelZoom300;
        private System.Windows.Forms.PictureBox pictureBoxFavoriteColors;
        private System.Windows.Forms.NumericUpDown numericUpDownFavoriteColorsAlpha;
    }
}
