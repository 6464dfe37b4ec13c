/*
 * Turns a chosen image into macro text. buttonOpen_Click loads the file, analyze scans it row by
 * row into commands, and the result goes into the read-only text box, from which
 * buttonCopyToClipboard_Click copies it. Replaying the text draws each opaque run as a stroke one
 * dot high.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MyNote001
{
    /// <summary>
    /// 画像を読み、その点をターゲットレイヤーに描き直すマクロ命令として書き出す。
    /// 座標は rotate r000, zoom 100 のときの pictureBox 座標 (= レイヤー座標)。
    /// </summary>
    public class PictureAnalyzeAsCommand : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonCopyToClipboard;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonCopyToClipboard = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 33);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(610, 387);
            this.richTextBox1.WordWrap = false;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(12, 4);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(122, 23);
            this.buttonOpen.Text = "open ...";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonCopyToClipboard
            // 
            this.buttonCopyToClipboard.Location = new System.Drawing.Point(500, 426);
            this.buttonCopyToClipboard.Name = "buttonCopyToClipboard";
            this.buttonCopyToClipboard.Size = new System.Drawing.Size(122, 23);
            this.buttonCopyToClipboard.Text = "copyToClipboard";
            this.buttonCopyToClipboard.UseVisualStyleBackColor = true;
            this.buttonCopyToClipboard.Click += new System.EventHandler(this.buttonCopyToClipboard_Click);
            // 
            // PictureAnalyzeAsCommand
            // 
            this.ClientSize = new System.Drawing.Size(634, 459);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonCopyToClipboard);
            this.Name = "PictureAnalyzeAsCommand";
            this.Text = "PictureAnalyzeAsCommand";
            this.ResumeLayout(false);
        }

        public PictureAnalyzeAsCommand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pen size 1, draw mode, FIX_SQUARE_FILL and overwrite; then each run of same-coloured
        /// dots in a row is one stroke, mousedown at its first dot and mouseup one past its last.
        /// Dots with alpha 0 are left out.
        /// </summary>
        public string analyze(Bitmap bmp)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(MyMacros.Comment + ", pictureAnalyzeAsCommand");
            sb.AppendLine(MyMacros.PenSize + ",1");
            sb.AppendLine(MyMacros.PenMode + ",d");
            sb.AppendLine(MyMacros.PenKind + ",f2");
            sb.AppendLine(MyMacros.DotDrawMode + ",ow");
            // Color.Empty never equals a pixel read from the bitmap, so the first opaque run
            // always emits a color line. last carries across rows, so a color line appears only
            // when the colour changes.
            Color last = Color.Empty;
            for (int y = 0; y < bmp.Height; y++)
            {
                int x = 0;
                while (x < bmp.Width)
                {
                    Color c = bmp.GetPixel(x, y);
                    int x1 = x + 1;
                    // The run grows while the next pixel has exactly the same ARGB; transparent
                    // runs are found the same way and then skipped whole.
                    while (x1 < bmp.Width && bmp.GetPixel(x1, y) == c) { x1++; }
                    if (c.A != 0)
                    {
                        if (c != last)
                        {
                            sb.AppendLine(string.Format("{0},{1},{2},{3},{4}", MyMacros.Color, c.A, c.R, c.G, c.B));
                            last = c;
                        }
                        sb.AppendLine(string.Format("{0},{1},{2}", MyMacros.MouseDown, x, y));
                        // For example, a row y = 3 reading red, red, blue gives color red,
                        // mousedown 0,3, mouseup 2,3, then color blue, mousedown 2,3, mouseup 3,3.
                        sb.AppendLine(string.Format("{0},{1},{2}", MyMacros.MouseUp, x1, y));
                    }
                    x = x1;
                }
            }
            return sb.ToString();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "画像ファイル|*.png;*.bmp;*.gif;*.jpg;*.jpeg|すべてのファイル|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The bitmap is disposed once analyze has returned its text, which also releases
                // the image file.
                using (Bitmap bmp = new Bitmap(ofd.FileName))
                {
                    richTextBox1.Text = analyze(bmp);
                }
            }
        }

        private void buttonCopyToClipboard_Click(object sender, EventArgs e)
        {
            try {
                // Clipboard.SetText throws on an empty string, as before any image is opened, and
                // also when the clipboard is busy; either way the exception text is shown.
                Clipboard.SetText(richTextBox1.Text);
            } catch(Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
