/*
 * Shows macro progress in a small window. The caller sets COUNTMAX, updates COUNT and INFORMATION
 * as it runs, and polls CANCEL to stop.
 */
using System;
using System.Windows.Forms;

namespace MyNote001
{
    /// <summary>
    /// マクロ実行の進捗。COUNT / COUNTMAX と今の命令行を見せ、Cancel で CANCEL が true になる。
    /// </summary>
    public class FormProgress : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Label labelInformation;
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// Only the Cancel button sets this and nothing clears it, so an instance stays cancelled
        /// once clicked.
        /// </summary>
        private bool cancel = false;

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
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelCount = new System.Windows.Forms.Label();
            this.labelInformation = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 23);
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(12, 42);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(360, 12);
            // 
            // labelInformation
            // 
            this.labelInformation.AutoSize = true;
            this.labelInformation.Location = new System.Drawing.Point(12, 60);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(360, 12);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(297, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormProgress
            // 
            this.ClientSize = new System.Drawing.Size(384, 112);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.labelInformation);
            this.Controls.Add(this.buttonCancel);
            this.Name = "FormProgress";
            this.Text = "FormProgress";
            this.ResumeLayout(false);
        }

        public FormProgress()
        {
            InitializeComponent();
        }

        public int COUNTMAX
        {
            get { return progressBar1.Maximum; }
            set { progressBar1.Maximum = value; }
        }

        public int COUNT
        {
            get { return progressBar1.Value; }
            set
            {
                // ProgressBar.Value throws above Maximum, so the bar is clamped while the label
                // keeps the raw value; with COUNTMAX 10 and COUNT 12 the bar is full and the label
                // reads "12 / 10".
                progressBar1.Value = Math.Min(value, progressBar1.Maximum);
                labelCount.Text = string.Format("{0} / {1}", value, progressBar1.Maximum);
            }
        }

        public string INFORMATION
        {
            get { return labelInformation.Text; }
            set { labelInformation.Text = value; }
        }

        public bool CANCEL
        {
            get { return cancel; }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            cancel = true;
        }
    }
}
