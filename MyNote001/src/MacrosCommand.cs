/*
 * Window for editing and running macro text. On load it fills the editor from macros.txt, and the
 * combo box can replace the editor with one of ten files from a macros subfolder. Evaluate hands
 * the editor's lines to the MyMacros instance. The owner pushes state in through the public
 * methods: the twelve labels, enabling, the make-apng flag and the step. The check box sends the
 * flag back out to MyMacros. Files are read as Shift_JIS from the executable's directory.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace MyNote001
{
    public partial class MacrosCommand : Form
    {

        MyMacros mym;

        
        public MacrosCommand(MyMacros mymacros, bool bApng, int apngstep)
        {
            // Controls exist only after this call, so the check box and step label are set after
            // it.
            InitializeComponent();
            setMyMacros(mymacros);
            checkBoxMakeApng.Checked = bApng;
            I_ApngstepChanged(apngstep);
        }

        private void setMyMacros(MyMacros mymacros)
        {
            mym = mymacros;
        }



        /// <summary>
        /// Copies the twelve strings, in order, into the twelve labels; it does no parsing or
        /// formatting.
        /// </summary>
        public void convertChanged(string sa, string sb, string sc, string sd, string se, string sf, string sg, string sh,string sk,string sl,string sm,string sn)
        {
            labelsa.Text = sa;
            labelsb.Text = sb;
            labelsc.Text = sc;
            labelsd.Text = sd;
            labelse.Text = se;
            labelsf.Text = sf;
            labelsg.Text = sg;
            labelsh.Text = sh;
            labelsk.Text = sk;
            labelsl.Text = sl;
            labelsm.Text = sm;
            labelsn.Text = sn;
        }

        public void macrosCommandEnabled(bool b)
        {
            // Disables every control on the form at once, including evaluate.
            this.Enabled = b;
        }

        private void buttonEvaluate_Click(object sender, EventArgs e)
        {
            // One array element per editor line, passed to MyMacros in order.
            string [] strs=richTextBoxCommand.Lines;
            mym.evaluate(strs);
        }

        private void buttonPasteFromClipboard_Click(object sender, EventArgs e)
        {
            // Inserts at the caret, or replaces the current selection.
            richTextBoxCommand.SelectedText = Clipboard.GetText();
        }

        private void MacrosCommand_Load(object sender, EventArgs e)
        {
            string st = "";
            StreamReader sr = null;
            try
            {
                // The directory of the running assembly, so the file is found next to the
                // executable whatever the working directory is.
                String exedir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
                string file=exedir+Path.DirectorySeparatorChar+"macros.txt";

                sr=new StreamReader(file,Encoding.GetEncoding("Shift_JIS"));
                st= sr.ReadToEnd();

            }
            catch(Exception e2)
            {
                // Any failure, such as a missing file, is only logged to the console. st stays
                // empty, so the editor is cleared.
                Console.WriteLine(e2.ToString());
            }
            finally 
            {
                if (sr != null)
                {
                    sr.Close();

                }
            }
            richTextBoxCommand.Text = st;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            richTextBoxCommand.Text = "";
        }

        private void comboBoxMacro_SelectedIndexChanged(object sender, EventArgs e)
        {

            string dir = "macros";
            // DropDownList style limits the choice to the ten listed names, which become paths
            // such as macros/macro03.txt.
            string filename = comboBoxMacro.SelectedItem.ToString();
            string st = "";
            StreamReader sr = null;
            try
            {
                String exedir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
                string file = exedir + Path.DirectorySeparatorChar + dir + Path.DirectorySeparatorChar + filename;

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
            richTextBoxCommand.Text = st;



        }

        private void checkBoxMakeApng_CheckedChanged(object sender, EventArgs e)
        {
            

            mym.setB_MakeApng(checkBoxMakeApng.Checked);
                
            
        }

        public void B_MakeApngChanged(bool b) 
        { 
            // Only the Click event is wired to MyMacros, so this programmatic update does not call
            // setB_MakeApng back.
            checkBoxMakeApng.Checked=b;
        }

        private void checkBoxMakeApng_Click(object sender, EventArgs e)
        {
            mym.setB_MakeApng(checkBoxMakeApng.Checked);
        }

        public void I_ApngstepChanged(int step)
        {
            this.labelStep.Text = string.Format("apngstep: {0}", step);
        }
     }




}
