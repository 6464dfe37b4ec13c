/*
 * Dialog for choosing a width and height within a caller-given range. The values are set with the
 * two numeric boxes or by picking a "width,height" preset line read from resize.txt next to the
 * executable. Accept raises ResizeEtcEvent with the current values; nothing happens if no handler
 * is attached. A bad preset is reported in a message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace MyNote001
{
    public partial class ResizeEtc : Form
    {
        private ResizeEtcEventDelegate h;
        public event ResizeEtcEventDelegate ResizeEtcEvent
        {
            add
            {
                // Adding and removing handlers under a lock keeps concurrent subscriptions from
                // losing each other's updates to h.
                lock (this)
                {
                    h += value;
                }
            }
            remove
            {
                lock (this)
                {
                    h -= value;
                }
            }
        }

        public ResizeEtc(int min, int max)
        {
            InitializeComponent();
            // Both boxes share one range. NumericUpDown brings the designer's initial value of 100
            // into [min, max].
            numericUpDownWidth.Minimum = numericUpDownHeight.Minimum = (decimal)min;
            numericUpDownWidth.Maximum = numericUpDownHeight.Maximum = (decimal)max;
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            if (h != null)
            {
                // The boxes have no decimal places, so the casts keep the shown integers.
                int width = (int)numericUpDownWidth.Value;
                int height = (int)numericUpDownHeight.Value;
                h(this, e, width, height);
            }
        }

        private void numericUpDownHeight_ValueChanged(object sender, EventArgs e)
        {
        }

        private void ResizeEtc_Load(object sender, EventArgs e)
        {
            string st = "";
            StreamReader sr = null;
            try
            {
                String exedir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
                string file = exedir + Path.DirectorySeparatorChar + "resize.txt";

                sr = new StreamReader(file, Encoding.GetEncoding("Shift_JIS"));
                st = sr.ReadToEnd();

            }
            catch (Exception e2)
            {
                Console.WriteLine(e2.ToString());
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();

                }
            }
            setComboBoxSize(st);
        }

        private void setComboBoxSize(string text)
        {
            // A throwaway RichTextBox splits the file text into lines. Each line, blank ones
            // included, becomes one preset.
            RichTextBox rtb = new RichTextBox();
            rtb.Text = text;
            String[] lines = rtb.Lines;
            // Cleared first so that reloading does not duplicate the presets.
            comboBoxSize.Items.Clear();
            foreach (string line in lines)
            {
                this.comboBoxSize.Items.Add(line);
            }
        }

        private void comboBoxSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            string SelectedText = comboBoxSize.Text;
            // "320,240" gives width 320 and height 240. Fields after the second are ignored, and
            // int.Parse accepts spaces around each number.
            string[] strs = SelectedText.Split(',');
            int[] vals ;
            try
            {
                vals = parseStrings(strs);

            }
            catch(Exception e2)
            {
                MessageBox.Show(e2.ToString(), "");
                return;
            }
            try
            {
                // A value outside the range throws here. If only the height is bad, the width has
                // already changed.
                numericUpDownWidth.Value = vals[0];
                numericUpDownHeight.Value = vals[1];
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.ToString());
            }

        }

        private int[] parseStrings(string[] strs)
        {
            int[] vals = new int[2];
            
            // Fewer than two fields, or a field that is not an integer, throws. The caller shows
            // the error and leaves both boxes unchanged.
            if (strs.Length < 2)
            {
                throw new Exception("need 2"); 
            }
            try
            {

                vals[0] = int.Parse(strs[0]);
            }
            catch (Exception e)
            {
                throw e; 
            }
            
            
            try
            {
                vals[1] = int.Parse(strs[1]);
            }
            catch (Exception e)
            {
                throw e;
            }


            return vals;
        }

    }
}
