/*
 * Shows a log of macro commands in a read-only text box, fed line by line through watchMyMacros.
 * Each line is either appended to the text box at once or held in a StringBuilder, depending on
 * the useStringbuilder check box. Unchecking the box writes the held text out in arrival order and
 * empties the buffer. The shared MyMacros instance given to the constructor supplies the text for
 * the status button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MyNote001
{
    public class MacrosWatchAsCommand : Form
    {
        /// <summary>
        /// When watchMyMacros receives exactly this string, it switches to buffering instead of
        /// writing the string out.
        /// </summary>
        public const string USE_STRINGBUILDER = "use_stringbuilder";

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.Button buttonCopyToClipboard;
		private System.Windows.Forms.Button buttonGetNowStatusAsCommand;
		private System.Windows.Forms.CheckBox checkBoxAutoScroll;
		private System.Windows.Forms.CheckBox checkBoxUseStringbuilder;

		private MyMacros mym;

        /// <summary>
        /// Mirrors checkBoxUseStringbuilder.Checked; the CheckedChanged handler keeps it in step
        /// with the box.
        /// </summary>
        private bool bool_stringbuilder;
        private StringBuilder stringbuilder;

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
			this.buttonClear = new System.Windows.Forms.Button();
			this.buttonCopyToClipboard = new System.Windows.Forms.Button();
			this.buttonGetNowStatusAsCommand = new System.Windows.Forms.Button();
			this.checkBoxAutoScroll = new System.Windows.Forms.CheckBox();
			this.checkBoxUseStringbuilder = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// richTextBox1
			// 
			this.richTextBox1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.richTextBox1.Location = new System.Drawing.Point(12, 33);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(610, 387);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "";
			this.richTextBox1.WordWrap = false;
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(547, 4);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(75, 23);
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonCopyToClipboard
			// 
			this.buttonCopyToClipboard.Location = new System.Drawing.Point(500, 426);
			this.buttonCopyToClipboard.Name = "buttonCopyToClipboard";
			this.buttonCopyToClipboard.Size = new System.Drawing.Size(122, 23);
			this.buttonCopyToClipboard.TabIndex = 2;
			this.buttonCopyToClipboard.Text = "copyToClipboard";
			this.buttonCopyToClipboard.UseVisualStyleBackColor = true;
			this.buttonCopyToClipboard.Click += new System.EventHandler(this.buttonCopyToClipboard_Click);
			// 
			// buttonGetNowStatusAsCommand
			// 
			this.buttonGetNowStatusAsCommand.Location = new System.Drawing.Point(215, 426);
			this.buttonGetNowStatusAsCommand.Name = "buttonGetNowStatusAsCommand";
			this.buttonGetNowStatusAsCommand.Size = new System.Drawing.Size(179, 23);
			this.buttonGetNowStatusAsCommand.TabIndex = 3;
			this.buttonGetNowStatusAsCommand.Text = "getNowStatusAsCommand";
			this.buttonGetNowStatusAsCommand.UseVisualStyleBackColor = true;
			this.buttonGetNowStatusAsCommand.Click += new System.EventHandler(this.buttonGetNowStatus_Click);
			// 
			// checkBoxAutoScroll
			// 
			this.checkBoxAutoScroll.AutoSize = true;
			this.checkBoxAutoScroll.Location = new System.Drawing.Point(40, 430);
			this.checkBoxAutoScroll.Name = "checkBoxAutoScroll";
			this.checkBoxAutoScroll.Size = new System.Drawing.Size(75, 16);
			this.checkBoxAutoScroll.TabIndex = 4;
			this.checkBoxAutoScroll.Text = "autoScroll";
			this.checkBoxAutoScroll.UseVisualStyleBackColor = true;
			// 
			// checkBoxUseStringbuilder
			// 
			this.checkBoxUseStringbuilder.AutoSize = true;
			this.checkBoxUseStringbuilder.Location = new System.Drawing.Point(35, 8);
			this.checkBoxUseStringbuilder.Name = "checkBoxUseStringbuilder";
			this.checkBoxUseStringbuilder.Size = new System.Drawing.Size(106, 16);
			this.checkBoxUseStringbuilder.TabIndex = 5;
			this.checkBoxUseStringbuilder.Text = "useStringbuilder";
			this.checkBoxUseStringbuilder.UseVisualStyleBackColor = true;
			this.checkBoxUseStringbuilder.CheckedChanged += new System.EventHandler(this.checkBoxUseStringbuilder_CheckedChanged);
			// 
			// MacrosWatchAsCommand
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(634, 459);
			this.Controls.Add(this.checkBoxUseStringbuilder);
			this.Controls.Add(this.checkBoxAutoScroll);
			this.Controls.Add(this.buttonGetNowStatusAsCommand);
			this.Controls.Add(this.buttonCopyToClipboard);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.richTextBox1);
			this.Name = "MacrosWatchAsCommand";
			this.Text = "MacorsWatchAsCommand";
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        public MacrosWatchAsCommand(MyMacros mymacros)
        {
            InitializeComponent();
            
            // StringBuilderを使用せず、watchMyMacroで直接書き込む
            bool_stringbuilder = false;
            // Checked already defaults to false, so no CheckedChanged event is raised here; the
            // flag above sets the starting mode.
            checkBoxUseStringbuilder.Checked = false;

            stringbuilder = new StringBuilder();
            setMyMacros(mymacros);
        }

        private void setMyMacros(MyMacros mymacros)
        {
            mym = mymacros;
        }


        public void watchMyMacros(string str)
        {
            // The marker is never logged, and a second marker while already buffering does
            // nothing.
            if(str == USE_STRINGBUILDER) {
                if(!bool_stringbuilder) {
                    checkBoxUseStringbuilder.Checked = true;
                    // The handler sets the flag and disables the clear, copy, status and
                    // autoscroll controls.
                    checkBoxUseStringbuilder_CheckedChanged(new object(), new EventArgs());
                }
                return;
            }

            // Buffered lines leave the text box untouched until buffering is turned off.
            if(bool_stringbuilder) {
                stringbuilder.Append(str);
                stringbuilder.Append(Environment.NewLine);
            } else {
                richTextBox1.Text += str;
                richTextBox1.Text += Environment.NewLine;
                if(checkBoxAutoScroll.Checked) {
                    // The text always ends with the newline just appended, so Length-1 is never
                    // negative.
                    richTextBox1.Select(richTextBox1.Text.Length-1, 1);
                    richTextBox1.ScrollToCaret();
                }
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            richTextBox1.Text = "";
        }

        private void buttonCopyToClipboard_Click(object sender, EventArgs e)
        {
            try {
                Clipboard.SetText(richTextBox1.Text);
            } catch(Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }

        private void buttonGetNowStatus_Click(object sender, EventArgs e)
        {
            // Appended straight to the text box; in buffering mode this button is disabled.
            String str = mym.nowStatus();
            richTextBox1.Text += str;
            richTextBox1.Text += Environment.NewLine;
            if(checkBoxAutoScroll.Checked) {
                richTextBox1.Select(richTextBox1.Text.Length - 1, 1);
                richTextBox1.ScrollToCaret();
            }
        }

        /// <summary>
        /// Appends the buffered text to the text box and then empties the buffer.
        /// </summary>
        private void methodsub()
        {
            String str = stringbuilder.ToString();
            richTextBox1.Text += str;
            int length = stringbuilder.Length;
            stringbuilder.Remove(0, length);
        }

        private void checkBoxUseStringbuilder_CheckedChanged(object sender, EventArgs e)
        {
            bool_stringbuilder = checkBoxUseStringbuilder.Checked;
            if(bool_stringbuilder) {
                checkBoxAutoScroll.Enabled = false;
                buttonClear.Enabled = false;
                buttonGetNowStatusAsCommand.Enabled = false;
                buttonCopyToClipboard.Enabled = false;
            } else {
                // stringbuilderにためていた分をここで出力する
                String str = stringbuilder.ToString();
                richTextBox1.Text += str;
                int length = stringbuilder.Length;
                stringbuilder.Remove(0, length);

                checkBoxAutoScroll.Enabled = true;
                buttonClear.Enabled = true;
                buttonGetNowStatusAsCommand.Enabled = true;
                buttonCopyToClipboard.Enabled = true;
            }
        }
    }
}
