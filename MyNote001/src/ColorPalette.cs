/*
 * A small dialog for picking one ARGB colour from four 0–255 spinners. Every spinner change
 * repaints the preview square from getCpColor(). A subscriber to CpEvent reads getCpColor() when
 * Set is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyNote001
{
    /// <summary>
    /// 色と透明度を選ぶパレット。Set で CpEvent を発生させ、getCpColor() がその色を返す。
    /// </summary>
    public class ColorPalette : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown[] numericUpDownArgb;
        private System.Windows.Forms.Label[] labelArgb;
        private System.Windows.Forms.PictureBox pictureBoxColor;
        private System.Windows.Forms.Button buttonSet;

        private CpEventDelegate cpEventHandler;

        public event CpEventDelegate CpEvent
        {
            add { cpEventHandler += value; }
            remove { cpEventHandler -= value; }
        }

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
            string[] names = new string[] { "A", "R", "G", "B" };
            this.numericUpDownArgb = new System.Windows.Forms.NumericUpDown[4];
            this.labelArgb = new System.Windows.Forms.Label[4];
            this.pictureBoxColor = new System.Windows.Forms.PictureBox();
            this.buttonSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            for (int i = 0; i < 4; i++)
            {
                this.labelArgb[i] = new System.Windows.Forms.Label();
                this.labelArgb[i].Location = new System.Drawing.Point(12, 14 + i * 26);
                this.labelArgb[i].AutoSize = true;
                this.labelArgb[i].Text = names[i];
                this.numericUpDownArgb[i] = new System.Windows.Forms.NumericUpDown();
                this.numericUpDownArgb[i].Location = new System.Drawing.Point(36, 12 + i * 26);
                this.numericUpDownArgb[i].Maximum = new decimal(255);
                this.numericUpDownArgb[i].Name = "numericUpDown" + names[i];
                this.numericUpDownArgb[i].Size = new System.Drawing.Size(60, 19);
                this.numericUpDownArgb[i].ValueChanged += new System.EventHandler(this.numericUpDownArgb_ValueChanged);
                this.Controls.Add(this.labelArgb[i]);
                this.Controls.Add(this.numericUpDownArgb[i]);
            }
            // 
            // pictureBoxColor
            // 
            this.pictureBoxColor.BackColor = System.Drawing.Color.White;
            this.pictureBoxColor.Location = new System.Drawing.Point(110, 12);
            this.pictureBoxColor.Name = "pictureBoxColor";
            this.pictureBoxColor.Size = new System.Drawing.Size(96, 96);
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new System.Drawing.Point(12, 118);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(194, 23);
            this.buttonSet.Text = "Set";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // ColorPalette
            // 
            this.ClientSize = new System.Drawing.Size(218, 153);
            this.Controls.Add(this.pictureBoxColor);
            this.Controls.Add(this.buttonSet);
            this.Name = "ColorPalette";
            this.Text = "ColorPalette";
            this.ResumeLayout(false);
        }

        public ColorPalette()
        {
            InitializeComponent();
            // The spinner starts at 0, so this raises ValueChanged; the dialog therefore opens as
            // opaque black with its preview already painted.
            this.numericUpDownArgb[0].Value = 255;
        }

        public Color getCpColor()
        {
            // The arguments go in A, R, G, B order. Each spinner's range is 0..255, so FromArgb
            // always gets valid components.
            return Color.FromArgb((int)numericUpDownArgb[0].Value, (int)numericUpDownArgb[1].Value,
                (int)numericUpDownArgb[2].Value, (int)numericUpDownArgb[3].Value);
        }

        private void numericUpDownArgb_ValueChanged(object sender, EventArgs e)
        {
            // 白の上に選んだ色を透明度ごと重ねて見せる
            Bitmap bmp = new Bitmap(pictureBoxColor.Width, pictureBoxColor.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(getCpColor());
            }
            pictureBoxColor.Image = bmp;
        }

        private void buttonSet_Click(object sender, EventArgs e)
        {
            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot leave it null.
            CpEventDelegate handler = this.cpEventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
