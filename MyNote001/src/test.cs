/*
 * A small Windows Forms window with sixteen buttons, and each button's click handler forwards
 * straight to one matching public method on the Form1 instance given to the constructor. The
 * window keeps no state of its own besides that Form1 reference, so every effect of a button lives
 * in Form1. InitializeComponent lays out the buttons and wires them to their handlers, and the
 * constructor must run it first.
 */
using System;

namespace MyNote001
{
    //----------------------------------------------------------------
    //test01     
    //test02     
    //test03     
    //test04     
    //refresh    
    //cmykrgb    
    //mixcmyk    
    //invalUp    
    //tiles      
    //tile       
    //rndLACP    
    //Load1      
    //Load2      
    //SaveMerge  
    //Load3      
    //L1 DDMSM   
        public class test : System.Windows.Forms.Form
        {
            /// <summary>
            /// Dispose reads this field and disposes it only when it is not null.
            /// </summary>
            private System.ComponentModel.IContainer components;

            private System.Windows.Forms.Button test01;
            private System.Windows.Forms.Button test02;
            private System.Windows.Forms.Button test03;
            private System.Windows.Forms.Button test04;
            private System.Windows.Forms.Button refresh;
            private System.Windows.Forms.Button cmykrgb;
            private System.Windows.Forms.Button mixcmyk;
            private System.Windows.Forms.Button invalUp;
            private System.Windows.Forms.Button tiles;
            private System.Windows.Forms.Button tile;
            private System.Windows.Forms.Button rndLACP;
            private System.Windows.Forms.Button Load1;
            private System.Windows.Forms.Button Load2;
            private System.Windows.Forms.Button SaveMerge;
            private System.Windows.Forms.Button Load3;
            private System.Windows.Forms.Button setLayer1DotDrawModeSimpleMix;


            /// <summary>
            /// Every click handler below calls into this reference, and it is set once in the
            /// constructor. If null were passed in, the first click would throw a
            /// NullReferenceException.
            /// </summary>
            private Form1 form1;

            /// <summary>
            /// Releases components only on explicit disposal (disposing true). The base Form is
            /// always asked to release its own resources afterwards, whichever way this was called.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region コンポーネント デザイナーで生成されたコード

            /// <summary>
            /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
            /// コード エディタで変更しないでください。
            /// </summary>
            private void InitializeComponent()
            {
                this.test01 = new System.Windows.Forms.Button();
                this.test02 = new System.Windows.Forms.Button();
                this.test03 = new System.Windows.Forms.Button();
                this.test04 = new System.Windows.Forms.Button();
                this.refresh = new System.Windows.Forms.Button();
                this.cmykrgb = new System.Windows.Forms.Button();
                this.mixcmyk = new System.Windows.Forms.Button();
                this.invalUp = new System.Windows.Forms.Button();
                this.tiles = new System.Windows.Forms.Button();
                this.tile = new System.Windows.Forms.Button();
                this.rndLACP = new System.Windows.Forms.Button();
                this.Load1 = new System.Windows.Forms.Button();
                this.Load2 = new System.Windows.Forms.Button();
                this.SaveMerge = new System.Windows.Forms.Button();
                this.Load3 = new System.Windows.Forms.Button();
                this.setLayer1DotDrawModeSimpleMix = new System.Windows.Forms.Button();
                this.SuspendLayout();
                // 
                // test01
                // 
                this.test01.Location = new System.Drawing.Point(12, 12);
                this.test01.Name = "test01";
                this.test01.Size = new System.Drawing.Size(75, 23);
                this.test01.TabIndex = 0;
                this.test01.Text = "test01";
                this.test01.UseVisualStyleBackColor = true;
                this.test01.Click += new System.EventHandler(this.test01_Click);
                // 
                // test02
                // 
                this.test02.Location = new System.Drawing.Point(105, 12);
                this.test02.Name = "test02";
                this.test02.Size = new System.Drawing.Size(75, 23);
                this.test02.TabIndex = 1;
                this.test02.Text = "test02";
                this.test02.UseVisualStyleBackColor = true;
                this.test02.Click += new System.EventHandler(this.test02_Click);
                // 
                // test03
                // 
                this.test03.Location = new System.Drawing.Point(200, 11);
                this.test03.Name = "test03";
                this.test03.Size = new System.Drawing.Size(75, 23);
                this.test03.TabIndex = 2;
                this.test03.Text = "test03";
                this.test03.UseVisualStyleBackColor = true;
                this.test03.Click += new System.EventHandler(this.test03_Click);
                // 
                // test04
                // 
                this.test04.Location = new System.Drawing.Point(200, 40);
                this.test04.Name = "test04";
                this.test04.Size = new System.Drawing.Size(75, 23);
                this.test04.TabIndex = 3;
                this.test04.Text = "test04";
                this.test04.UseVisualStyleBackColor = true;
                this.test04.Click += new System.EventHandler(this.test04_Click);
                // 
                // refresh
                // 
                this.refresh.Location = new System.Drawing.Point(205, 231);
                this.refresh.Name = "refresh";
                this.refresh.Size = new System.Drawing.Size(75, 23);
                this.refresh.TabIndex = 4;
                this.refresh.Text = "refresh";
                this.refresh.UseVisualStyleBackColor = true;
                this.refresh.Click += new System.EventHandler(this.refresh_Click);
                // 
                // cmykrgb
                // 
                this.cmykrgb.Location = new System.Drawing.Point(12, 74);
                this.cmykrgb.Name = "cmykrgb";
                this.cmykrgb.Size = new System.Drawing.Size(75, 23);
                this.cmykrgb.TabIndex = 5;
                this.cmykrgb.Text = "cmykrgb";
                this.cmykrgb.UseVisualStyleBackColor = true;
                this.cmykrgb.Click += new System.EventHandler(this.cmykrgb_Click);
                // 
                // mixcmyk
                // 
                this.mixcmyk.Location = new System.Drawing.Point(105, 74);
                this.mixcmyk.Name = "mixcmyk";
                this.mixcmyk.Size = new System.Drawing.Size(75, 23);
                this.mixcmyk.TabIndex = 6;
                this.mixcmyk.Text = "mixcmyk";
                this.mixcmyk.UseVisualStyleBackColor = true;
                this.mixcmyk.Click += new System.EventHandler(this.mixcmyk_Click);
                // 
                // invalUp
                // 
                this.invalUp.Location = new System.Drawing.Point(105, 231);
                this.invalUp.Name = "invalUp";
                this.invalUp.Size = new System.Drawing.Size(75, 23);
                this.invalUp.TabIndex = 7;
                this.invalUp.Text = "invalUp";
                this.invalUp.UseVisualStyleBackColor = true;
                this.invalUp.Click += new System.EventHandler(this.invalUp_Click);
                // 
                // tiles
                // 
                this.tiles.Location = new System.Drawing.Point(105, 103);
                this.tiles.Name = "tiles";
                this.tiles.Size = new System.Drawing.Size(75, 23);
                this.tiles.TabIndex = 8;
                this.tiles.Text = "tiles";
                this.tiles.UseVisualStyleBackColor = true;
                this.tiles.Click += new System.EventHandler(this.tiles_Click);
                // 
                // tile
                // 
                this.tile.Location = new System.Drawing.Point(12, 103);
                this.tile.Name = "tile";
                this.tile.Size = new System.Drawing.Size(75, 23);
                this.tile.TabIndex = 9;
                this.tile.Text = "tile";
                this.tile.UseVisualStyleBackColor = true;
                this.tile.Click += new System.EventHandler(this.tile_Click);
                // 
                // rndLACP
                // 
                this.rndLACP.Location = new System.Drawing.Point(12, 132);
                this.rndLACP.Name = "rndLACP";
                this.rndLACP.Size = new System.Drawing.Size(75, 23);
                this.rndLACP.TabIndex = 10;
                this.rndLACP.Text = "rndLACP";
                this.rndLACP.UseVisualStyleBackColor = true;
                this.rndLACP.Click += new System.EventHandler(this.rndLACP_Click);
                // 
                // Load1
                // 
                this.Load1.Location = new System.Drawing.Point(12, 161);
                this.Load1.Name = "Load1";
                this.Load1.Size = new System.Drawing.Size(75, 23);
                this.Load1.TabIndex = 11;
                this.Load1.Text = "Load1";
                this.Load1.UseVisualStyleBackColor = true;
                this.Load1.Click += new System.EventHandler(this.Load1_Click);
                // 
                // Load2
                // 
                this.Load2.Location = new System.Drawing.Point(105, 161);
                this.Load2.Name = "Load2";
                this.Load2.Size = new System.Drawing.Size(75, 23);
                this.Load2.TabIndex = 12;
                this.Load2.Text = "Load2";
                this.Load2.UseVisualStyleBackColor = true;
                this.Load2.Click += new System.EventHandler(this.Load2_Click);
                // 
                // SaveMerge
                // 
                this.SaveMerge.Location = new System.Drawing.Point(200, 190);
                this.SaveMerge.Name = "SaveMerge";
                this.SaveMerge.Size = new System.Drawing.Size(75, 23);
                this.SaveMerge.TabIndex = 13;
                this.SaveMerge.Text = "SaveMerge";
                this.SaveMerge.UseVisualStyleBackColor = true;
                this.SaveMerge.Click += new System.EventHandler(this.SaveMerge_Click);
                // 
                // Load3
                // 
                this.Load3.Location = new System.Drawing.Point(12, 190);
                this.Load3.Name = "Load3";
                this.Load3.Size = new System.Drawing.Size(75, 23);
                this.Load3.TabIndex = 14;
                this.Load3.Text = "Load3";
                this.Load3.UseVisualStyleBackColor = true;
                this.Load3.Click += new System.EventHandler(this.Load3_Click);
                // 
                // setLayer1DotDrawModeSimpleMix
                // 
                this.setLayer1DotDrawModeSimpleMix.Location = new System.Drawing.Point(12, 277);
                this.setLayer1DotDrawModeSimpleMix.Name = "setLayer1DotDrawModeSimpleMix";
                this.setLayer1DotDrawModeSimpleMix.Size = new System.Drawing.Size(75, 23);
                this.setLayer1DotDrawModeSimpleMix.TabIndex = 15;
                this.setLayer1DotDrawModeSimpleMix.Text = "L1 DDMSM";
                this.setLayer1DotDrawModeSimpleMix.UseVisualStyleBackColor = true;
                this.setLayer1DotDrawModeSimpleMix.Click += new System.EventHandler(this.setLayer1DotDrawModeSimpleMix_Click);
                // 
                // test
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(294, 455);
                this.Controls.Add(this.setLayer1DotDrawModeSimpleMix);
                this.Controls.Add(this.Load3);
                this.Controls.Add(this.SaveMerge);
                this.Controls.Add(this.Load2);
                this.Controls.Add(this.Load1);
                this.Controls.Add(this.rndLACP);
                this.Controls.Add(this.tile);
                this.Controls.Add(this.tiles);
                this.Controls.Add(this.invalUp);
                this.Controls.Add(this.mixcmyk);
                this.Controls.Add(this.cmykrgb);
                this.Controls.Add(this.refresh);
                this.Controls.Add(this.test04);
                this.Controls.Add(this.test03);
                this.Controls.Add(this.test02);
                this.Controls.Add(this.test01);
                this.Name = "test";
                this.Text = "test";
                this.ResumeLayout(false);

            }

            #endregion

            public test(Form1 form1)
            {
                // Creates the buttons and attaches their Click handlers. The handlers cannot fire
                // until the window is shown, so storing form1 after this call is still in time.
                InitializeComponent();
                this.form1 = form1;
            }


            /// <summary>
            /// This handler and all the others below ignore sender and e and make exactly one call
            /// into form1. Any result or exception therefore comes from Form1.
            /// </summary>
            private void test01_Click(object sender, EventArgs e)
            {
                form1.test_test01_click();
            }

            private void test02_Click(object sender, EventArgs e)
            {
                form1.test_test02_click();
            }

            private void test03_Click(object sender, EventArgs e)
            {
                form1.test_test03_click();
            }

            private void test04_Click(object sender, EventArgs e)
            {
                form1.test_test04_click();
            }

            private void refresh_Click(object sender, EventArgs e)
            {
                form1.test_refresh_click();
            }

            /// <summary>
            /// The call target is spelled test_cmykgrb_click in Form1, so a search for the button
            /// name cmykrgb will not find it. Renaming either side means keeping this call in step.
            /// </summary>
            private void cmykrgb_Click(object sender, EventArgs e)
            {
                form1.test_cmykgrb_click();
            }

            private void mixcmyk_Click(object sender, EventArgs e)
            {
                form1.test_mixcmyk_click();
            }

            private void invalUp_Click(object sender, EventArgs e)
            {
                form1.test_invalUp_click();
            }

            private void tiles_Click(object sender, EventArgs e)
            {
                form1.test_tiles_click();
            }

            private void tile_Click(object sender, EventArgs e)
            {
                form1.test_tile_click();
            }

            private void rndLACP_Click(object sender, EventArgs e)
            {
                form1.test_rndLACP_click();
            }

            private void Load1_Click(object sender, EventArgs e)
            {
                form1.test_Load1_click();
            }

            private void Load2_Click(object sender, EventArgs e)
            {
                form1.test_Load2_click();
            }

            private void SaveMerge_Click(object sender, EventArgs e)
            {
                form1.test_SaveMerge_click();
            }

            private void Load3_Click(object sender, EventArgs e)
            {
                form1.test_Load3_click();
            }

            /// <summary>
            /// The button shows the short label "L1 DDMSM", while this handler calls the long-named
            /// Form1 method.
            /// </summary>
            private void setLayer1DotDrawModeSimpleMix_Click(object sender, EventArgs e)
            {
                form1.test_setLayer1DotDrawModeSimpleMix_click();
            }
        }
}
