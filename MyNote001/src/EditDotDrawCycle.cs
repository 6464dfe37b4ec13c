/*
 * A Windows Forms dialog where the user types a grid of 0 and 1 characters and publishes it as a
 * DotDrawCycle for a chosen layer. Picking a preset replaces the text box contents, and the W and
 * H buttons stretch the current text horizontally or vertically. Pressing Set parses the text into
 * a bool matrix, writes it and the selected mode into the one DotDrawCycle the form creates in its
 * constructor, then raises EddmEvent with that object and the selected layer name. If parsing
 * fails, an error box is shown and no event is raised.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MyNote001
{
    public partial class EditDotDrawCycle : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.TextBox textBoxDotDrawCycle;
        private System.Windows.Forms.Button buttonSet;
        private System.Windows.Forms.Label labelResultSize;
        private System.Windows.Forms.ComboBox comboBoxLayer;
        private System.Windows.Forms.ComboBox comboBoxDotDrawCycleMode;
        private System.Windows.Forms.ComboBox comboBoxPreSet;
        private System.Windows.Forms.Button buttonW2x;
        private System.Windows.Forms.Button buttonW3x;
        private System.Windows.Forms.Button buttonW5x;
        private System.Windows.Forms.Button buttonH2x;
        private System.Windows.Forms.Button buttonH3x;
        private System.Windows.Forms.Button buttonH5x;

        /// <summary>
        /// Backing delegate for EddmEvent. It is null until the first subscriber is added.
        /// </summary>
        private EddmEventDelegate eddmEventHandler;

        /// <summary>
        /// Created once in the constructor and refilled on every successful Set, so each raised
        /// event hands out this same field.
        /// </summary>
        private DotDrawCycle ddc;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on explicit disposal, but base.Dispose always
            // runs.
            if( disposing )
            {
                if (this.components != null) 
                {
                    this.components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
        #region Windows フォーム デザイナ生成コード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxDotDrawCycle = new System.Windows.Forms.TextBox();
            this.buttonSet = new System.Windows.Forms.Button();
            this.labelResultSize = new System.Windows.Forms.Label();
            this.comboBoxLayer = new System.Windows.Forms.ComboBox();
            this.comboBoxDotDrawCycleMode = new System.Windows.Forms.ComboBox();
            this.comboBoxPreSet = new System.Windows.Forms.ComboBox();
            this.buttonW2x = new System.Windows.Forms.Button();
            this.buttonW3x = new System.Windows.Forms.Button();
            this.buttonW5x = new System.Windows.Forms.Button();
            this.buttonH2x = new System.Windows.Forms.Button();
            this.buttonH3x = new System.Windows.Forms.Button();
            this.buttonH5x = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxDotDrawCycle
            // 
            this.textBoxDotDrawCycle.Location = new System.Drawing.Point(12, 12);
            this.textBoxDotDrawCycle.Multiline = true;
            this.textBoxDotDrawCycle.Name = "textBoxDotDrawCycle";
            this.textBoxDotDrawCycle.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDotDrawCycle.Size = new System.Drawing.Size(316, 246);
            this.textBoxDotDrawCycle.TabIndex = 0;
            this.textBoxDotDrawCycle.Text = "0000010000010000\r\n0001101000101100\r\n0011000101000110\r\n0011000010000110\r\n00011000000" +
                "01100\r\n0000110000011000\r\n0000001101100000\r\n0000000010000000";
            this.textBoxDotDrawCycle.WordWrap = false;
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new System.Drawing.Point(12, 285);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(75, 23);
            this.buttonSet.TabIndex = 1;
            this.buttonSet.Text = "Set";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // labelResultSize
            // 
            this.labelResultSize.AutoSize = true;
            this.labelResultSize.Location = new System.Drawing.Point(23, 261);
            this.labelResultSize.Name = "labelResultSize";
            this.labelResultSize.Size = new System.Drawing.Size(54, 12);
            this.labelResultSize.TabIndex = 2;
            this.labelResultSize.Text = "0または1を";
            // 
            // comboBoxLayer
            // 
            this.comboBoxLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayer.FormattingEnabled = true;
            this.comboBoxLayer.Items.AddRange(new object[] {
            "layer1",
            "layer2",
            "layer3",
            "layer4"});
            this.comboBoxLayer.Location = new System.Drawing.Point(93, 288);
            this.comboBoxLayer.Name = "comboBoxLayer";
            this.comboBoxLayer.Size = new System.Drawing.Size(121, 20);
            this.comboBoxLayer.TabIndex = 3;
            // 
            // comboBoxDotDrawCycleMode
            // 
            this.comboBoxDotDrawCycleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDotDrawCycleMode.FormattingEnabled = true;
            this.comboBoxDotDrawCycleMode.Items.AddRange(new object[] {
            "DotDrawCycleMode.LAYER",
            "DotDrawCycleMode.CYCLE",
            "DotDrawCycleMode.CYCLE2"});
            this.comboBoxDotDrawCycleMode.Location = new System.Drawing.Point(93, 314);
            this.comboBoxDotDrawCycleMode.Name = "comboBoxDotDrawCycleMode";
            this.comboBoxDotDrawCycleMode.Size = new System.Drawing.Size(200, 20);
            this.comboBoxDotDrawCycleMode.TabIndex = 4;
            // 
            // comboBoxPreSet
            // 
            this.comboBoxPreSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPreSet.FormattingEnabled = true;
            this.comboBoxPreSet.Items.AddRange(new object[] {
            "heart_16_8",
            "1_1",
            "2_2",
            "3_3",
            "4_4",
            "8_8"});
            this.comboBoxPreSet.Location = new System.Drawing.Point(207, 264);
            this.comboBoxPreSet.Name = "comboBoxPreSet";
            this.comboBoxPreSet.Size = new System.Drawing.Size(121, 20);
            this.comboBoxPreSet.TabIndex = 5;
            this.comboBoxPreSet.SelectedIndexChanged += new System.EventHandler(this.comboBoxPreSet_SelectedIndexChanged);
            // 
            // buttonW2x
            // 
            this.buttonW2x.Location = new System.Drawing.Point(337, 12);
            this.buttonW2x.Name = "buttonW2x";
            this.buttonW2x.Size = new System.Drawing.Size(75, 23);
            this.buttonW2x.TabIndex = 6;
            this.buttonW2x.Text = "W2x";
            this.buttonW2x.UseVisualStyleBackColor = true;
            this.buttonW2x.Click += new System.EventHandler(this.buttonW2x_Click);
            // 
            // buttonW3x
            // 
            this.buttonW3x.Location = new System.Drawing.Point(337, 41);
            this.buttonW3x.Name = "buttonW3x";
            this.buttonW3x.Size = new System.Drawing.Size(75, 23);
            this.buttonW3x.TabIndex = 7;
            this.buttonW3x.Text = "W3x";
            this.buttonW3x.UseVisualStyleBackColor = true;
            this.buttonW3x.Click += new System.EventHandler(this.buttonW3x_Click);
            // 
            // buttonW5x
            // 
            this.buttonW5x.Location = new System.Drawing.Point(337, 70);
            this.buttonW5x.Name = "buttonW5x";
            this.buttonW5x.Size = new System.Drawing.Size(75, 23);
            this.buttonW5x.TabIndex = 8;
            this.buttonW5x.Text = "W5x";
            this.buttonW5x.UseVisualStyleBackColor = true;
            this.buttonW5x.Click += new System.EventHandler(this.buttonW5x_Click);
            // 
            // buttonH2x
            // 
            this.buttonH2x.Location = new System.Drawing.Point(337, 114);
            this.buttonH2x.Name = "buttonH2x";
            this.buttonH2x.Size = new System.Drawing.Size(75, 23);
            this.buttonH2x.TabIndex = 9;
            this.buttonH2x.Text = "H2x";
            this.buttonH2x.UseVisualStyleBackColor = true;
            this.buttonH2x.Click += new System.EventHandler(this.buttonH2x_Click);
            // 
            // buttonH3x
            // 
            this.buttonH3x.Location = new System.Drawing.Point(337, 143);
            this.buttonH3x.Name = "buttonH3x";
            this.buttonH3x.Size = new System.Drawing.Size(75, 23);
            this.buttonH3x.TabIndex = 10;
            this.buttonH3x.Text = "H3x";
            this.buttonH3x.UseVisualStyleBackColor = true;
            this.buttonH3x.Click += new System.EventHandler(this.buttonH3x_Click);
            // 
            // buttonH5x
            // 
            this.buttonH5x.Location = new System.Drawing.Point(334, 172);
            this.buttonH5x.Name = "buttonH5x";
            this.buttonH5x.Size = new System.Drawing.Size(75, 23);
            this.buttonH5x.TabIndex = 11;
            this.buttonH5x.Text = "H5x";
            this.buttonH5x.UseVisualStyleBackColor = true;
            this.buttonH5x.Click += new System.EventHandler(this.buttonH5x_Click);
            // 
            // EditDotDrawCycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 336);
            this.Controls.Add(this.buttonH5x);
            this.Controls.Add(this.buttonH3x);
            this.Controls.Add(this.buttonH2x);
            this.Controls.Add(this.buttonW5x);
            this.Controls.Add(this.buttonW3x);
            this.Controls.Add(this.buttonW2x);
            this.Controls.Add(this.comboBoxPreSet);
            this.Controls.Add(this.comboBoxDotDrawCycleMode);
            this.Controls.Add(this.comboBoxLayer);
            this.Controls.Add(this.labelResultSize);
            this.Controls.Add(this.buttonSet);
            this.Controls.Add(this.textBoxDotDrawCycle);
            this.Name = "EditDotDrawCycle";
            this.Text = "EditDotDrawCycle";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        /// <summary>
        /// Custom accessors marked Synchronized lock on the form instance, so concurrent adds and
        /// removes cannot lose a subscriber.
        /// </summary>
        public event EddmEventDelegate EddmEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                eddmEventHandler+=value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                eddmEventHandler-=value;
            }
        }

        /// <summary>
        /// Preset of 16 columns by 8 rows. The newline after the last row yields a trailing empty
        /// line, which parseAndSetDdc drops because it has no 0 or 1.
        /// </summary>
        private readonly string heart_16_8=@"0000010000010000" + Environment.NewLine +
                                            @"0001101000101100" + Environment.NewLine +
                                            @"0011000101000110" + Environment.NewLine +
                                            @"0011000010000110" + Environment.NewLine +
                                            @"0001100000001100" + Environment.NewLine +
                                            @"0000110000011000" + Environment.NewLine +
                                            @"0000001101100000" + Environment.NewLine +
                                            @"0000000010000000" + Environment.NewLine;
        
        public EditDotDrawCycle()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // Giving every combo box a selection here keeps SelectedItem non-null, which
            // buttonSet_Click and parseAndSetDdc rely on.
            this.comboBoxLayer.SelectedIndex=0;
            this.comboBoxDotDrawCycleMode.SelectedIndex=0;
            this.ddc=new DotDrawCycle();
            // Runs after ddc is created. Moving the selection from none to index 0 raises
            // SelectedIndexChanged, which overwrites the text box with heart_16_8.
            this.comboBoxPreSet.SelectedIndex=0;
        }

        private void buttonSet_Click(object sender, System.EventArgs e)
        {
            // The layer is read before parsing, but it is only used if parsing succeeds.
            string layer=this.comboBoxLayer.SelectedItem.ToString();
            try
            {
                parseAndSetDdc();
            }
            catch(Exception ex)
            {
                // The full exception text is shown, and the event is skipped.
                MessageBox.Show(ex.ToString(), "fale");
                return;
            }
            
            // Copying the delegate to a local first means a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            EddmEventDelegate handler=this.eddmEventHandler;
            if(handler!=null) 
                handler(this, this.ddc, layer);
        }
        
        /// <summary>
        /// Keeps only lines holding at least one 0 or 1, stripped of every other character. The
        /// width is the shortest kept line, and longer lines are cut on the right. For example, "1
        /// 0 1", "abc" and "0110" keep "101" and "0110", giving width 3 and height 2, and the
        /// second row uses "011".
        /// </summary>
        private void parseAndSetDdc()
        {
            string[] st=this.textBoxDotDrawCycle.Lines;
            ArrayList als=new ArrayList();

            int minsize=Int32.MaxValue;
            foreach(string s in st) 
            {
                int size=countOf0or1(s);
                if(size>0)
                {
                    string s01=string0or1(s);
                    minsize=Math.Min(minsize, size);
                    als.Add(s01);
                }
            }
            
            int lineCount=als.Count;
            // Fails when no line contributed any 0 or 1. The label is left unchanged in that case.
            if(minsize<=0||lineCount<=0)
                throw new Exception("fale");
            
            // Shows width, then height, e.g. "16, 8" for the heart preset.
            this.labelResultSize.Text=String.Format("{0}, {1}", minsize, lineCount);

            // The matrix is indexed [column, row], not [row, column].
            bool[,] b=new bool[minsize,lineCount];
            for(int y=0;y<lineCount;y++)
            {
                string str=(string)als[y];
                for(int x=0;x<minsize;x++)
                {
                    char ch=str[x];
                    // After filtering, only '0' and '1' remain, so every non-'1' character is a
                    // '0'.
                    if(ch=='1')
                        b[x,y]=true;
                    else
                        b[x,y]=false;
                }
            }
            
            // The matrix is stored before the mode. The mode is chosen by exact item text, so
            // renaming a combo item means changing these strings too.
            this.ddc.SetDotDrawCycle(b, minsize, lineCount);
            if(this.comboBoxDotDrawCycleMode.SelectedItem.ToString()=="DotDrawCycleMode.LAYER")
                this.ddc.SetDotDrawCycleMode(DotDrawCycle.DotDrawCycleMode.LAYER);
            else if(this.comboBoxDotDrawCycleMode.SelectedItem.ToString()=="DotDrawCycleMode.CYCLE")
                this.ddc.SetDotDrawCycleMode(DotDrawCycle.DotDrawCycleMode.CYCLE);
            else if(this.comboBoxDotDrawCycleMode.SelectedItem.ToString()=="DotDrawCycleMode.CYCLE2")
                this.ddc.SetDotDrawCycleMode(DotDrawCycle.DotDrawCycleMode.CYCLE2);
        }

        /// <summary>
        /// Its result always equals the length returned by string0or1 for the same input, which is
        /// what lets parseAndSetDdc index up to minsize safely.
        /// </summary>
        private int countOf0or1(string str)
        {
            int counter=0;
            for(int i=0;i<str.Length;i++)
                if(str[i]=='0'||str[i]=='1')
                    counter++;
            return counter;
        }
        
        private string string0or1(string str)
        {
            string res="";
            for(int i=0;i<str.Length;i++)
                if(str[i]=='0'||str[i]=='1')
                    res+=str[i].ToString();
            return res;
        }

        /// <summary>
        /// Each branch replaces the whole text. The item names give width_height, and every cell is
        /// 1 except in the heart preset.
        /// </summary>
        private void comboBoxPreSet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(this.comboBoxPreSet.SelectedItem.ToString()==@"heart_16_8")
            {
                this.textBoxDotDrawCycle.Text=heart_16_8;
            }
            else if(this.comboBoxPreSet.SelectedItem.ToString()==@"1_1")
            {
                this.textBoxDotDrawCycle.Text=@"1";
            }
            else if(this.comboBoxPreSet.SelectedItem.ToString()==@"2_2")
            {
                this.textBoxDotDrawCycle.Text=@"11" + Environment.NewLine + 
                                             @"11";
            }
            else if(this.comboBoxPreSet.SelectedItem.ToString()==@"3_3")
            {
                this.textBoxDotDrawCycle.Text=@"111" + Environment.NewLine +
                                             @"111" + Environment.NewLine +
                                             @"111";
            }
            else if(this.comboBoxPreSet.SelectedItem.ToString()==@"4_4")
            {
                this.textBoxDotDrawCycle.Text=@"1111" + Environment.NewLine +
                                             @"1111" + Environment.NewLine +
                                             @"1111" + Environment.NewLine +
                                             @"1111";
            }
            else if(this.comboBoxPreSet.SelectedItem.ToString()==@"8_8")
            {
                this.textBoxDotDrawCycle.Text=@"11111111" + Environment.NewLine +
                                             @"11111111" + Environment.NewLine +
                                             @"11111111" + Environment.NewLine +
                                             @"11111111" + Environment.NewLine +
                                             @"11111111" + Environment.NewLine +
                                             @"11111111" + Environment.NewLine +
                                             @"11111111" + Environment.NewLine +
                                             @"11111111";
            }
        }

        /// <summary>
        /// Every character of each line is repeated w times, and every line h times.
        /// </summary>
        private void txtBoxExpand(TextBox textBox, int w, int h)
        {
            // Characters other than 0 and 1 are stretched as well. For example, "10" with w=2 and
            // h=3 becomes three lines of "1100".
            ArrayList lines=new ArrayList();
            foreach(string line in textBox.Lines)
            {
                System.Text.StringBuilder wide=new System.Text.StringBuilder();
                foreach(char ch in line)
                    wide.Append(ch, w);
                for(int i=0;i<h;i++)
                    lines.Add(wide.ToString());
            }
            // Joining without a trailing separator means an empty last line from the heart preset
            // survives only as the h copies already added.
            textBox.Text=string.Join(Environment.NewLine, (string[])lines.ToArray(typeof(string)));
        }

        /// <summary>
        /// The W buttons stretch each row horizontally by a factor and leave the row count
        /// unchanged.
        /// </summary>
        private void buttonW2x_Click(object sender, System.EventArgs e)
        {
            txtBoxExpand(this.textBoxDotDrawCycle, 2, 1);
        }

        private void buttonW3x_Click(object sender, System.EventArgs e)
        {
            txtBoxExpand(this.textBoxDotDrawCycle, 3, 1);
        }

        private void buttonW5x_Click(object sender, System.EventArgs e)
        {
            txtBoxExpand(this.textBoxDotDrawCycle, 5, 1);
        }

        /// <summary>
        /// The H buttons repeat each row a given number of times and leave the row width unchanged.
        /// </summary>
        private void buttonH2x_Click(object sender, System.EventArgs e)
        {
            txtBoxExpand(this.textBoxDotDrawCycle, 1, 2);
        }

        private void buttonH3x_Click(object sender, System.EventArgs e)
        {
            txtBoxExpand(this.textBoxDotDrawCycle, 1, 3);
        }

        private void buttonH5x_Click(object sender, System.EventArgs e)
        {
            txtBoxExpand(this.textBoxDotDrawCycle, 1, 5);
        }
    }
}
