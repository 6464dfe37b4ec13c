namespace MyNote001
{
    partial class MacrosCommand
    {
        private System.ComponentModel.IContainer components = null;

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
            this.richTextBoxCommand = new System.Windows.Forms.RichTextBox();
            this.buttonEvaluate = new System.Windows.Forms.Button();
            this.labelsa = new System.Windows.Forms.Label();
            this.labelsb = new System.Windows.Forms.Label();
            this.labelsc = new System.Windows.Forms.Label();
            this.labelsd = new System.Windows.Forms.Label();
            this.labelse = new System.Windows.Forms.Label();
            this.labelsf = new System.Windows.Forms.Label();
            this.labelsg = new System.Windows.Forms.Label();
            this.labelsh = new System.Windows.Forms.Label();
            this.buttonPasteFromClipboard = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelsk = new System.Windows.Forms.Label();
            this.labelsl = new System.Windows.Forms.Label();
            this.labelsm = new System.Windows.Forms.Label();
            this.labelsn = new System.Windows.Forms.Label();
            this.comboBoxMacro = new System.Windows.Forms.ComboBox();
            this.checkBoxMakeApng = new System.Windows.Forms.CheckBox();
            this.richTextBoxMA = new System.Windows.Forms.RichTextBox();
            this.labelStep = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // richTextBoxCommand
            // 
            this.richTextBoxCommand.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.richTextBoxCommand.Location = new System.Drawing.Point(3, 152);
            this.richTextBoxCommand.Name = "richTextBoxCommand";
            this.richTextBoxCommand.Size = new System.Drawing.Size(482, 223);
            this.richTextBoxCommand.TabIndex = 0;
            this.richTextBoxCommand.Text = "";
            this.richTextBoxCommand.WordWrap = false;
            // 
            // buttonEvaluate
            // 
            this.buttonEvaluate.Location = new System.Drawing.Point(3, 381);
            this.buttonEvaluate.Name = "buttonEvaluate";
            this.buttonEvaluate.Size = new System.Drawing.Size(75, 23);
            this.buttonEvaluate.TabIndex = 1;
            this.buttonEvaluate.Text = "evaluate";
            this.buttonEvaluate.UseVisualStyleBackColor = true;
            this.buttonEvaluate.Click += new System.EventHandler(this.buttonEvaluate_Click);
            // 
            // labelsa
            // 
            this.labelsa.AutoSize = true;
            this.labelsa.Location = new System.Drawing.Point(43, 9);
            this.labelsa.Name = "labelsa";
            this.labelsa.Size = new System.Drawing.Size(35, 12);
            this.labelsa.TabIndex = 2;
            this.labelsa.Text = "label1";
            // 
            // labelsb
            // 
            this.labelsb.AutoSize = true;
            this.labelsb.Location = new System.Drawing.Point(122, 9);
            this.labelsb.Name = "labelsb";
            this.labelsb.Size = new System.Drawing.Size(35, 12);
            this.labelsb.TabIndex = 3;
            this.labelsb.Text = "label2";
            // 
            // labelsc
            // 
            this.labelsc.AutoSize = true;
            this.labelsc.Location = new System.Drawing.Point(43, 43);
            this.labelsc.Name = "labelsc";
            this.labelsc.Size = new System.Drawing.Size(35, 12);
            this.labelsc.TabIndex = 4;
            this.labelsc.Text = "label3";
            // 
            // labelsd
            // 
            this.labelsd.AutoSize = true;
            this.labelsd.Location = new System.Drawing.Point(122, 43);
            this.labelsd.Name = "labelsd";
            this.labelsd.Size = new System.Drawing.Size(35, 12);
            this.labelsd.TabIndex = 5;
            this.labelsd.Text = "label4";
            // 
            // labelse
            // 
            this.labelse.AutoSize = true;
            this.labelse.Location = new System.Drawing.Point(236, 9);
            this.labelse.Name = "labelse";
            this.labelse.Size = new System.Drawing.Size(35, 12);
            this.labelse.TabIndex = 6;
            this.labelse.Text = "label5";
            // 
            // labelsf
            // 
            this.labelsf.AutoSize = true;
            this.labelsf.Location = new System.Drawing.Point(236, 43);
            this.labelsf.Name = "labelsf";
            this.labelsf.Size = new System.Drawing.Size(35, 12);
            this.labelsf.TabIndex = 7;
            this.labelsf.Text = "label6";
            // 
            // labelsg
            // 
            this.labelsg.AutoSize = true;
            this.labelsg.Location = new System.Drawing.Point(336, 9);
            this.labelsg.Name = "labelsg";
            this.labelsg.Size = new System.Drawing.Size(35, 12);
            this.labelsg.TabIndex = 8;
            this.labelsg.Text = "label7";
            // 
            // labelsh
            // 
            this.labelsh.AutoSize = true;
            this.labelsh.Location = new System.Drawing.Point(336, 43);
            this.labelsh.Name = "labelsh";
            this.labelsh.Size = new System.Drawing.Size(35, 12);
            this.labelsh.TabIndex = 9;
            this.labelsh.Text = "label8";
            // 
            // buttonPasteFromClipboard
            // 
            this.buttonPasteFromClipboard.Location = new System.Drawing.Point(314, 382);
            this.buttonPasteFromClipboard.Name = "buttonPasteFromClipboard";
            this.buttonPasteFromClipboard.Size = new System.Drawing.Size(171, 23);
            this.buttonPasteFromClipboard.TabIndex = 10;
            this.buttonPasteFromClipboard.Text = "pasteFromClipboard";
            this.buttonPasteFromClipboard.UseVisualStyleBackColor = true;
            this.buttonPasteFromClipboard.Click += new System.EventHandler(this.buttonPasteFromClipboard_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(410, 59);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 11;
            this.buttonClear.Text = "clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // labelsk
            // 
            this.labelsk.AutoSize = true;
            this.labelsk.Location = new System.Drawing.Point(43, 96);
            this.labelsk.Name = "labelsk";
            this.labelsk.Size = new System.Drawing.Size(35, 12);
            this.labelsk.TabIndex = 12;
            this.labelsk.Text = "label1";
            // 
            // labelsl
            // 
            this.labelsl.AutoSize = true;
            this.labelsl.Location = new System.Drawing.Point(122, 126);
            this.labelsl.Name = "labelsl";
            this.labelsl.Size = new System.Drawing.Size(35, 12);
            this.labelsl.TabIndex = 13;
            this.labelsl.Text = "label2";
            // 
            // labelsm
            // 
            this.labelsm.AutoSize = true;
            this.labelsm.Location = new System.Drawing.Point(236, 96);
            this.labelsm.Name = "labelsm";
            this.labelsm.Size = new System.Drawing.Size(35, 12);
            this.labelsm.TabIndex = 14;
            this.labelsm.Text = "label3";
            // 
            // labelsn
            // 
            this.labelsn.AutoSize = true;
            this.labelsn.Location = new System.Drawing.Point(336, 126);
            this.labelsn.Name = "labelsn";
            this.labelsn.Size = new System.Drawing.Size(35, 12);
            this.labelsn.TabIndex = 15;
            this.labelsn.Text = "label4";
            // 
            // comboBoxMacro
            // 
            this.comboBoxMacro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMacro.FormattingEnabled = true;
            this.comboBoxMacro.Items.AddRange(new object[] {
            "macro01.txt",
            "macro02.txt",
            "macro03.txt",
            "macro04.txt",
            "macro05.txt",
            "macro06.txt",
            "macro07.txt",
            "macro08.txt",
            "macro09.txt",
            "macro10.txt"});
            this.comboBoxMacro.Location = new System.Drawing.Point(168, 383);
            this.comboBoxMacro.Name = "comboBoxMacro";
            this.comboBoxMacro.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMacro.TabIndex = 16;
            this.comboBoxMacro.SelectedIndexChanged += new System.EventHandler(this.comboBoxMacro_SelectedIndexChanged);
            // 
            // checkBoxMakeApng
            // 
            this.checkBoxMakeApng.AutoSize = true;
            this.checkBoxMakeApng.Location = new System.Drawing.Point(12, 419);
            this.checkBoxMakeApng.Name = "checkBoxMakeApng";
            this.checkBoxMakeApng.Size = new System.Drawing.Size(77, 16);
            this.checkBoxMakeApng.TabIndex = 17;
            this.checkBoxMakeApng.Text = "makeApng";
            this.checkBoxMakeApng.UseVisualStyleBackColor = true;
            this.checkBoxMakeApng.Click += new System.EventHandler(this.checkBoxMakeApng_Click);
            // 
            // richTextBoxMA
            // 
            this.richTextBoxMA.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.richTextBoxMA.Location = new System.Drawing.Point(13, 442);
            this.richTextBoxMA.Name = "richTextBoxMA";
            this.richTextBoxMA.Size = new System.Drawing.Size(472, 96);
            this.richTextBoxMA.TabIndex = 18;
            this.richTextBoxMA.Text = "makeApngについて。\nrotate,LayersMeregeMode,ShowModeの状態により得られるものは異なります。\nsizeコマンドは実行しません。\n";
            this.richTextBoxMA.WordWrap = false;
            // 
            // labelStep
            // 
            this.labelStep.AutoSize = true;
            this.labelStep.Location = new System.Drawing.Point(106, 419);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(51, 12);
            this.labelStep.TabIndex = 19;
            this.labelStep.Text = "labelstep";
            // 
            // MacrosCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 566);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.richTextBoxMA);
            this.Controls.Add(this.checkBoxMakeApng);
            this.Controls.Add(this.comboBoxMacro);
            this.Controls.Add(this.labelsn);
            this.Controls.Add(this.labelsm);
            this.Controls.Add(this.labelsl);
            this.Controls.Add(this.labelsk);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonPasteFromClipboard);
            this.Controls.Add(this.labelsh);
            this.Controls.Add(this.labelsg);
            this.Controls.Add(this.labelsf);
            this.Controls.Add(this.labelse);
            this.Controls.Add(this.labelsd);
            this.Controls.Add(this.labelsc);
            this.Controls.Add(this.labelsb);
            this.Controls.Add(this.labelsa);
            this.Controls.Add(this.buttonEvaluate);
            this.Controls.Add(this.richTextBoxCommand);
            this.Name = "MacrosCommand";
            this.Text = "MacrosCommand";
            this.Load += new System.EventHandler(this.MacrosCommand_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox richTextBoxCommand;
        private System.Windows.Forms.Button buttonEvaluate;
        private System.Windows.Forms.Label labelsa;
        private System.Windows.Forms.Label labelsb;
        private System.Windows.Forms.Label labelsc;
        private System.Windows.Forms.Label labelsd;
        private System.Windows.Forms.Label labelse;
        private System.Windows.Forms.Label labelsf;
        private System.Windows.Forms.Label labelsg;
        private System.Windows.Forms.Label labelsh;
        private System.Windows.Forms.Button buttonPasteFromClipboard;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Label labelsk;
        private System.Windows.Forms.Label labelsl;
        private System.Windows.Forms.Label labelsm;
        private System.Windows.Forms.Label labelsn;
        private System.Windows.Forms.ComboBox comboBoxMacro;
        private System.Windows.Forms.CheckBox checkBoxMakeApng;
        private System.Windows.Forms.RichTextBox richTextBoxMA;
        private System.Windows.Forms.Label labelStep;
    }
}
