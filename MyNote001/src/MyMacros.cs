/*
 * Runs text macros against the drawing form. evaluate splits a script into lines and each line
 * into comma fields, and evaluateCommand picks a handler by the first field; handlers parse their
 * arguments and call the form's macros* methods. Mouse commands can first pass through an affine
 * coordinate conversion, whose twelve coefficients are shared state changed by the convert
 * commands. While APNG recording is on, the canvas is captured as PNG frames every few lines and
 * joined into one animated PNG at the end, and the writelaster commands save cropped or mirrored
 * canvas regions as timestamped PNGs. Lines that fail are collected and shown together once the
 * run ends.
 */
namespace MyNote001
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
/// <summary>
/// Singleton
/// </summary>
public class MyMacros
{
    // private members //

    // const
    const int CommandEnded = -1;
    /// <summary>
    /// Name of the folder beside the executable that holds writelaster pictures, per-run frame
    /// folders and the .apng files.
    /// </summary>
    const string OutputFolder = "output";

    // fields
    private static MyMacros _singleton;
    Form1 form;

    /// <summary>
    /// The form passed on the first call is kept. Later calls return the same instance and ignore
    /// their argument.
    /// </summary>
    public static MyMacros Singleton(Form1 form1)
    {
        if (_singleton == null)
        {
            _singleton = new MyMacros(form1);
        }
        return _singleton;
    }

    MyMacros(Form1 form1)
    {
        // Identity coefficients are loaded and conversion is then switched off, so the transform
        // is ready but unused until a convert command runs. No handler can be attached yet, so the
        // two change events raised here reach nobody.
        form = form1;
        convertReset();
        convertoff();
    }

    public event I_ApngstepChangedEventDelegate I_ApngstepChangedEvent;

    int i_apngstep = 10;
    void setI_Apngstep(int step)
    {
        i_apngstep = step;
        invokeI_ApngstepChangedEvent(step);
    }

    public int getI_Apngstep()
    {
        return i_apngstep;
    }

    void invokeI_ApngstepChangedEvent(int step)
    {
        // The delegate is copied to a local before the null check, so a handler removed between
        // the check and the call cannot cause a null invocation. The other invoke methods use the
        // same pattern.
        I_ApngstepChangedEventDelegate del = I_ApngstepChangedEvent;
        if (del != null)
        {
            del(step);
        }
    }

    public event B_MakeApngChangedEventDelegate B_MakeApngChangedEvent;

    /// <summary>
    /// When true, evaluate records frames and writes an APNG, and the size command is refused for
    /// the whole run.
    /// </summary>
    bool b_makeApng = false;
    public void setB_MakeApng(bool b)
    {
        b_makeApng = b;
        invokeB_MakeApngChangedEvent(b);
    }
    public bool getB_MakeApng()
    {
        return b_makeApng;
    }

    void invokeB_MakeApngChangedEvent(bool b)
    {
        B_MakeApngChangedEventDelegate del = B_MakeApngChangedEvent;
        if (del != null)
        {
            del(b);
        }
    }

    public event WatchMyMacrosEventDelegate WatchMyMacrosEvent;

    /// <summary>
    /// Within this class it is raised only by the use_stringbuilder command, which passes its own
    /// keyword.
    /// </summary>
    public void invokeWatchMyMacrosEvent(string str)
    {
        WatchMyMacrosEventDelegate del = WatchMyMacrosEvent;
        if (del != null)
        {
            del(str);
        }
    }

    public event ConvertChangedEventDelegate ConvertChangedEvent;

    public void invokeConvertChangedEvent()
    {
        ConvertChangedEventDelegate del = ConvertChangedEvent;
        if (del != null)
        {
            string str_a, str_b, str_c, str_d, str_e, str_f, str_g, str_h, str_k, str_l, str_m, str_n;
            // When conversion is on, handlers get the twelve coefficients as six-decimal text in
            // the order a..h, then k..n. When it is off they get the letter names instead, for
            // example "a" rather than "1.000000".
            if (bool_convert)
            {
                string format = "0.000000";
                str_a = d_a.ToString(format);
                str_b = d_b.ToString(format);
                str_c = d_c.ToString(format);
                str_d = d_d.ToString(format);
                str_e = d_e.ToString(format);
                str_f = d_f.ToString(format);
                str_g = d_g.ToString(format);
                str_h = d_h.ToString(format);
                str_k = d_k.ToString(format);
                str_l = d_l.ToString(format);
                str_m = d_m.ToString(format);
                str_n = d_n.ToString(format);
            }
            else
            {
                str_a = "a";
                str_b = "b";
                str_c = "c";
                str_d = "d";
                str_e = "e";
                str_f = "f";
                str_g = "g";
                str_h = "h";
                str_k = "k";
                str_l = "l";
                str_m = "m";
                str_n = "n";
            }
            del(str_a, str_b, str_c, str_d, str_e, str_f, str_g, str_h, str_k, str_l, str_m, str_n);
        }

    }


    public string nowStatus()
    {
        // The first line's leading field is the comment keyword, so feeding this text back into
        // evaluate skips it. Each following line has the keyword-first, comma-separated form that
        // the parser reads, for example "pensize,3".
        string o_nowStatus = Comment + ", now status";
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getSize();
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getColor();
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getPensize();
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getPenMode();
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getPenKind();
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getDotDrawMode();
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getDotDrawModeSimpleMixRate();
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getTargetLayer();
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getAntiAliasing();
        o_nowStatus += Environment.NewLine;
        o_nowStatus += getAntiAliasingType();
        o_nowStatus += Environment.NewLine;


        return o_nowStatus;
    }//end of method nowStatus


    public void evaluate(string[] commands)
    {
        // Clears the not-executed report left by any earlier run.
        richTextBoxNotExecuted.Text = "";
        if (b_makeApng)
        {
            try
            {
                // makeApng used vars init
                pngList = new List<byte[]>();
                counter = 1;
                makePngsFolder();
            }
            catch (Exception e01)
            {
                MessageBox.Show(e01.ToString());
                return;
            }
        }
        
        // Each run gets a new progress window. evaluatesub polls its cancel flag on every line.
        fp = new FormProgress();
        fp.COUNTMAX = commands.Length;
        fp.Show();
        b_cancel = false;
        
        // Macro commands are disabled during the run because DoEvents in evaluatesub lets the UI
        // handle input meanwhile. They are re-enabled after the loop, including after a cancel.
        invokeMacrosCommandEnabledEvent(false);
        form.set_macrosCommandToolStripMenuItem_Enabled(false);

        int COMMAND_BUFSIZE = 5000;
        for (int i = commands.Length / COMMAND_BUFSIZE, j = 0; j < i + 1; j++)
        {
            if (j < i)
            {
                string[] buf = new string[COMMAND_BUFSIZE];
                Array.Copy(commands, j * COMMAND_BUFSIZE, buf, 0, COMMAND_BUFSIZE);
                evaluatesub(buf, j * COMMAND_BUFSIZE);
                if (b_cancel)
                {
                    break;
                }
            }
            else
            {
                string[] buf = new string[commands.Length % COMMAND_BUFSIZE];
                Array.Copy(commands, j * COMMAND_BUFSIZE, buf, 0, commands.Length % COMMAND_BUFSIZE);
                evaluatesub(buf, j * COMMAND_BUFSIZE);
                if (b_cancel)
                {
                    break;
                }
            }
        }

        // The final capture and the assembly also run after a cancel. The animation then holds the
        // frames taken so far plus the canvas as it was when the run stopped.
        if (b_makeApng)
        {
            makeApng(CommandEnded);
        }
        
        fp.Close();

        invokeMacrosCommandEnabledEvent(true);
        form.set_macrosCommandToolStripMenuItem_Enabled(true);

        // After the progress window closes, a mouse-up at (-1000,-1000) is sent with the
        // CommandEnded line number. It goes through the conversion when that is on. If it fails, a
        // box shows "line -1" and the exception leaves evaluate, so the report below is not shown.
        string[] com = { "dummy", "-1000", "-1000" };
        mouseup(com, CommandEnded);

        if (richTextBoxNotExecuted.Text != "")
        {
            MessageBox.Show(richTextBoxNotExecuted.Text, "not executed");
        }
    }

    /// <summary>
    /// Used only as a text buffer for the not-executed report; it is never placed on a form.
    /// </summary>
    RichTextBox richTextBoxNotExecuted = new RichTextBox();
    /// <summary>
    /// index is the block's offset in the whole script, so index + i + 1 is the 1-based line number
    /// used in reports and frame decisions.
    /// </summary>
    void evaluatesub(string[] commands, int index)
    {
        char[] splitter = { ',' };
        int i;
        for (i = 0; i < commands.Length; i++)
        {
            // DoEvents lets the progress window repaint and register a cancel click between lines.
            Application.DoEvents();
            if (fp.CANCEL)
            {
                b_cancel = true;
                return;
            }
            fp.COUNT = index + i + 1;
            fp.INFORMATION = commands[i];

            if (b_makeApng)
            {
                makeApng(index + i + 1);
            }

            // Empty lines are skipped but still counted, and can still trigger a frame capture.
            if (commands[i].Length >= 1)
            {
                // The split is on every comma with no quoting, so an argument cannot contain a
                // comma. Empty fields are kept: "color,1,,3,4" yields an empty string, which fails
                // int.Parse.
                string[] temp = commands[i].Split(splitter);
                
                // Any exception marks the line as not executed, and the loop goes on to the next
                // line. Parse errors inside handlers first show a message box through
                // exceptionCatched, while argument-count checks throw straight here without one.
                try
                {
                    evaluateCommand(temp, index + i + 1);
                }
                catch (Exception)
                {
                    richTextBoxNotExecuted.Text += string.Format("line {0}: {1}", index + i + 1, commands[i]);
                    richTextBoxNotExecuted.Text += Environment.NewLine;
                }
            }
        }
        
    }

    void evaluateCommand(string[] strs, int line)
    {
        if (strs.Length < 1)
            throw new Exception();


        string str0 = string.Format("{0}", strs[0]);

        // Only the keyword is trimmed and lowercased, so " MouseDown,1,2" matches mousedown; the
        // argument fields are passed on unchanged. A comment needs "//" alone before its first
        // comma, as in "//,note". "// note" stays "// note", falls to default and is reported.
        str0 = str0.Trim();
        str0 = str0.ToLower();

        switch (str0)
        {
            case Size:
                //note size,x,y
                setSize(strs, line);
                break;
            case Color:
                //note color,r,g,b,a
                setColor(strs, line);
                break;


            case PenSize:
                //note pensize,a
                setPenSize(strs, line);
                break;
            case PenMode:
                //note penmode(normal/eraser)
                setPenMode(strs, line);
                break;
            case PenKind:
                //note penkind(antialised/simple)
                setPenKind(strs, line);
                break;


            case DotDrawMode:
                setDotDrawMode(strs, line);
                break;
            case DDMSimpleMixRate:
                setDotDrawModeSimpleMixRate(strs, line);
                break;


            case TargetLayer:
                setTargetLayer(strs, line);
                break;


            case MouseDown:
                mousedown(strs, line);
                break;
            case MouseMove:
                mousemove(strs, line);
                break;
            case MouseUp:
                mouseup(strs, line);
                break;

            case AntiAliasing:
                setAntiAliasing(strs, line);
                break;
            case AntiAliasingType:
                setAntiAliasingType(strs, line);
                break;

            case ConvertOn:
                converton();
                break;
            case ConvertOff:
                convertoff();
                break;

            case Convert:
                setConvert(strs, line);
                break;
            case ConvertRotate:
            case Cr:
                setConvertRotate(strs, line);
                break;
            case SetConvertABCD:
            case SCA:
                setConvertAbcd(strs, line);
                break;
            case SetConvertABCDRotate:
            case SCAR:
                setConvertAbcdRotate(strs, line);
                break;
            case SetConvertEF:
            case SCE:
                setConvertEf(strs, line);
                break;
            case SetConvertGH:
            case SCG:
                setConvertGh(strs, line);
                break;
            case ConvertReset:
                convertReset();
                break;
            case SetConvertKL:
            case SCK:
                setConvertKl(strs, line);
                break;
            case SetConvertMN:
            case SCM:
                setConvertMn(strs, line);
                break;

            case Alert:
                alert(line);
                break;

            case "use_stringbuilder":
                invokeWatchMyMacrosEvent("use_stringbuilder");
                break;

            case DotDrawCycleReset:
                dotDrawCycleReset();
                break;
            case DotDrawCycle:
                setDotDrawCycle(strs, line);
                break;
                
            case WriteLaster:
                writeLaster(strs, line);
                break;
            case WriteLaster2:
                writeLaster2(strs, line);
                break;
            case ApngStep:
                setApngstep(strs, line);
                break;
            case Comment:
                break;
            // Unknown keywords throw, so evaluatesub lists them as not executed.
            default:
                throw new Exception();
        }
    }//end of method evaluateCommand

    #region events and event invoke methods
    
    public event MacrosCommandEnabledEventDelegate MacrosCommandEnabledEvent;

    void invokeMacrosCommandEnabledEvent(bool b)
    {
        MacrosCommandEnabledEventDelegate del = MacrosCommandEnabledEvent;
        if (del != null)
        {
            del(b);
        }
    }
    #endregion //end of eventa and event invoke methods

    #region exception catch and showing methods
    /// <summary>
    /// Shows the line number and the exception text in a modal box, then rethrows. The catch in
    /// evaluatesub therefore still records the line as not executed.
    /// </summary>
    void exceptionCatched(Exception e, int line)
    {
        string str = string.Format("line {0}: ", line) + Environment.NewLine + e.ToString();
        MessageBox.Show(str);
        throw e;
    }
    #endregion //end of exception catch and showing methods

    #region  get and eval methods

    /// <summary>
    /// 
    /// </summary>
    /// <returns>get□; x, y</returns>
    string getSize()
    {
        // Produces "size,width,height", which can be read back as a size command.
        string getSize = string.Format("{0},{1},{2}", Size, form.macrosGetSize().Width, form.macrosGetSize().Height);

        return getSize;
    }

    void setSize(string[] strs, int line)
    {
        if (strs.Length < 3)
            throw new Exception();

        // Size is refused while recording because makeApngSub writes every frame with the first
        // frame's width and height. The throw is outside the try, so only the report lists it and
        // no box appears.
        if (b_makeApng)
        {
            throw new Exception("size command failed because makeApng is acting");
        }

        try
        {
            int x = int.Parse(strs[1]);
            int y = int.Parse(strs[2]);

            form.macrosSetSize(x, y);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <returns>get□; r, g, b, a</returns>
    string getColor()
    {
        string getColor = string.Format("{0},{1},{2},{3},{4}"
            , Color
            , form.macrosGetColor()[0]
            , form.macrosGetColor()[1]
            , form.macrosGetColor()[2]
            , form.macrosGetColor()[3]
        );

        return getColor;
    }

    void setColor(string[] strs, int line)
    {
        if (strs.Length < 5)
            throw new Exception();

        try
        {
            // Parsing stops at the first bad field, and the form is called only when all four
            // values parse.
            int r = int.Parse(strs[1]);
            int g = int.Parse(strs[2]);
            int b = int.Parse(strs[3]);
            int a = int.Parse(strs[4]);

            form.macrosSetColor(r, g, b, a);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
        
    }

    /// <summary>
    /// 
    /// </summary>
    /// <returns>get□; pensize</returns>
    string getPensize()
    {
        string getPensize = string.Format("{0},{1}", PenSize, form.macrosGetPenSize());
        return getPensize;
    }

    void setPenSize(string[] strs, int line)
    {
        if (strs.Length < 2)
            throw new Exception();

        try
        {
            int size = int.Parse(strs[1]);

            form.macrosSetPenSize(size);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
        
    }

    /// <summary>
    /// 
    /// </summary>
    /// <returns>get□; penmode</returns>
    string getPenMode()
    {
        string getPenmode = string.Format("{0},{1}"
            , PenMode
            , form.macrosGetPenMode()
        );

        return getPenmode;
    }

    void setPenMode(string[] strs, int line)
    {
        if (strs.Length < 2)
            throw new Exception();

        try
        {
            // The mode text is handed over unparsed; the form decides what it accepts, and any
            // exception it throws is reported for this line.
            form.macrosSetPenMode(strs[1]);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
        
    }

    /// <summary>
    /// 
    /// </summary>
    /// <returns>get□; penkind</returns>
    string getPenKind()
    {
        string getPenkind = string.Format("{0},{1}"
            , PenKind
            , form.macrosGetPenKind()
        );

        return getPenkind;
    }

    void setPenKind(string[] strs, int line)
    {
        if (strs.Length < 2)
            throw new Exception();

        try
        {
            // As with penmode, the text is passed through and the form interprets it.
            form.macrosSetPenKind(strs[1]);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
        
    }

    string getDotDrawMode()
    {
        string o_string = string.Format("{0},{1}"
            , DotDrawMode
            , form.macrosGetDotDrawMode()
        );

        return o_string;
    }
    
    void setDotDrawMode(string[] strs, int line)
    {
        if (strs.Length < 2)
            throw new Exception();

        try
        {
            // The mode name goes to the form unparsed; the comment on the DotDrawMode constant
            // lists the names.
            form.macrosSetDotDrawMode(strs[1]);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
        
    }

    string getDotDrawModeSimpleMixRate()
    {
        string o_string = string.Format("{0},{1}"
            , DDMSimpleMixRate
            , form.macrosGetDotDrawModeSimpleMixRate()
        );

        return o_string;
    }

    void setDotDrawModeSimpleMixRate(string[] strs, int line)
    {
        if (strs.Length < 2)
            throw new Exception();

        try
        {
            // The rate is passed as text, not parsed here, so the form does the conversion.
            form.macrosSetDotDrawModeSimpleMixRate(strs[1]);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }

    }

    string getTargetLayer()
    {
        string o_string = string.Format("{0},{1}"
            , TargetLayer
            , form.macrosGetTargetLayer()
            );

        return o_string;
    }

    void setTargetLayer(string[] strs, int line)
    {
        if (strs.Length < 2)
            throw new Exception();

        try
        {
            // The layer argument is passed as text; the form parses and checks it.
            form.macrosSetTargetLayer(strs[1]);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }

    }

    void mousedown(string[] strs, int line)
    {
        if (strs.Length < 3)
            throw new Exception();
        
        try
        {
            int x = int.Parse(strs[1]);
            int y = int.Parse(strs[2]);

            // The conversion is applied after parsing and before the form is called; mousemove and
            // mouseup do the same. With the reset coefficients the point is unchanged.
            if (bool_convert)
            {
                int[] ans = convertXY(x, y);
                x = ans[0];
                y = ans[1];
            }
            form.macrosMouseDown(x, y);
            
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
        
    }

    void mousemove(string[] strs, int line)
    {
        if (strs.Length < 3)
            throw new Exception();

        try
        {
            int x = int.Parse(strs[1]);
            int y = int.Parse(strs[2]);

            if (bool_convert)
            {
                int[] ans = convertXY(x, y);
                x = ans[0];
                y = ans[1];
            }
            form.macrosMouseMove(x, y);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
    }

    void mouseup(string[] strs, int line)
    {
        if (strs.Length < 3)
            throw new Exception();

        try
        {
            int x = int.Parse(strs[1]);
            int y = int.Parse(strs[2]);

            if (bool_convert)
            {
                int[] ans = convertXY(x, y);
                x = ans[0];
                y = ans[1];
            }
            form.macrosMouseUp(x, y);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
    }


    string getAntiAliasing()
    {
        string o_string = string.Format("{0},{1}", AntiAliasing, form.macrosGetAntiAliasing());
        return o_string;
    }

    void setAntiAliasing(string[] strs, int line)
    {
        if (strs.Length < 2)
            throw new Exception();
        
        try
        {
            // The value is passed to the form as text.
            form.macrosSetAntiAliasing(strs[1]);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
    }

    string getAntiAliasingType()
    {
        string o_string = string.Format("{0},{1}", AntiAliasingType, form.macrosGetAntiAliasingType());
        return o_string;
    }

    void setAntiAliasingType(string[] strs, int line)
    {
        if (strs.Length < 2)
            throw new Exception();
        
        try
        {
            form.macrosSetAntiAliasingType(strs[1]);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
    }
    #endregion //end of get and eval methods


    #region convert method
    /// <summary>
    /// Set by converton and convertoff, which also raise ConvertChangedEvent. Every convert setter
    /// turns it on when it succeeds and off when it fails.
    /// </summary>
    bool bool_convert = false;

    /// <summary>
    /// convert value on
    /// </summary>
    void converton()
    {
        bool_convert = true;
        invokeConvertChangedEvent();
    }

    /// <summary>
    /// convert value off
    /// </summary>
    void convertoff()
    {
        bool_convert = false;
        invokeConvertChangedEvent();
    }

    void setConvert(string[] strs, int line)
    {
        // Any failure, whether too few fields or a parse error, switches conversion off so a
        // half-built transform is never applied. Coefficients parsed before a bad field stay
        // stored, while k, l, m and n are not touched here.
        if (strs.Length < 9)
        {
            this.convertoff();
            throw new Exception();    
        }
        

        try
        {

            d_a = double.Parse(strs[1]);
            d_b = double.Parse(strs[2]);
            d_c = double.Parse(strs[3]);
            d_d = double.Parse(strs[4]);
            d_e = double.Parse(strs[5]);
            d_f = double.Parse(strs[6]);
            d_g = double.Parse(strs[7]);
            d_h = double.Parse(strs[8]);

            this.converton();

        }
        catch (Exception e)
        {
            this.convertoff();
            exceptionCatched(e, line);
        }
        

    }

    int[] convertXY(int x, int y)
    {
        // The point is shifted by (e,f), multiplied by the 2×2 matrix a,b / c,d, scaled by k and
        // l, and then offset by g and h scaled by m and n. The (int) casts truncate toward zero:
        // 12.9 becomes 12 and -0.5 becomes 0.
        double tmp_x = d_k * (d_a * (x - d_e) + d_b * (y - d_f)) + d_m * d_g;
        double tmp_y = d_l * (d_c * (x - d_e) + d_d * (y - d_f)) + d_n * d_h;
        int[] o_ints = { (int)tmp_x, (int)tmp_y };
        return o_ints;
    }

    void setConvertRotate(string[] strs, int line)
    {
        if (strs.Length < 4)
        {
            this.convertoff();
            throw new Exception();
        }


        try
        {

            // The angle is in degrees, and the two following fields are a pivot used both as (e,f)
            // and (g,h), so points turn about that pivot. For example, 90,100,100 maps (110,100)
            // to (100,110), since the cosine terms are near zero and add nothing after truncation.
            double pi2theta = 2 * Math.PI * (double.Parse(strs[1]) / 360d);

            d_a = Math.Cos(pi2theta);
            d_b = -Math.Sin(pi2theta);
            d_c = Math.Sin(pi2theta);
            d_d = Math.Cos(pi2theta);
            d_e = double.Parse(strs[2]);
            d_f = double.Parse(strs[3]);
            d_g = double.Parse(strs[2]);
            d_h = double.Parse(strs[3]);

            this.converton();
        }
        catch (Exception e)
        {
            this.convertoff();
            exceptionCatched(e, line);
        }
    }

    void setConvertAbcd(string[] strs, int line)
    {
        if (strs.Length < 5)
        {
            this.convertoff();
            throw new Exception();
        }
        

        try
        {
            d_a = double.Parse(strs[1]);
            d_b = double.Parse(strs[2]);
            d_c = double.Parse(strs[3]);
            d_d = double.Parse(strs[4]);
            this.converton();
        }
        catch (Exception e)
        {
            this.convertoff();
            exceptionCatched(e, line);
        }
    }

    void setConvertAbcdRotate(string[] strs, int line)
    {
        if (strs.Length < 2)
        {
            this.convertoff();
            throw new Exception();
        }
        

        try
        {
            // Same rotation as convertrotate but only for a..d; the shift and offset coefficients
            // keep their current values.
            double pi2theta = 2 * Math.PI * (double.Parse(strs[1]) / 360d);
            d_a = Math.Cos(pi2theta);
            d_b = -Math.Sin(pi2theta);
            d_c = Math.Sin(pi2theta);
            d_d = Math.Cos(pi2theta);
            this.converton();
        }
        catch (Exception e)
        {
            this.convertoff();
            exceptionCatched(e, line);
        }
    }

    void setConvertEf(string[] strs, int line)
    {
        if (strs.Length < 3)
        {
            this.convertoff();
            throw new Exception();
        }
        
        try
        {
            d_e = double.Parse(strs[1]);
            d_f = double.Parse(strs[2]);
            this.converton();
        }
        catch (Exception e)
        {
            this.convertoff();
            exceptionCatched(e, line);
        }
        
    }

    void setConvertGh(string[] strs, int line)
    {
        if (strs.Length < 3)
        {
            this.convertoff();
            throw new Exception();
        }
        

        try
        {
            d_g = double.Parse(strs[1]);
            d_h = double.Parse(strs[2]);
            this.converton();
        }
        catch (Exception e)
        {
            this.convertoff();
            exceptionCatched(e, line);
        }
        
    }

    void convertReset()
    {
        // With these values convertXY returns (x,y) unchanged. Unlike the constructor, which
        // follows with convertoff, this command leaves conversion on.
        d_a = 1d;
        d_b = 0d;
        d_c = 0d;
        d_d = 1d;
        d_e = 0d;
        d_f = 0d;
        d_g = 0d;
        d_h = 0d;
        d_k = 1;
        d_l = 1;
        d_m = 1;
        d_n = 1;
        this.converton();
    }

    void setConvertKl(string[] strs, int line)
    {
        if (strs.Length < 3)
        {
            this.convertoff();
            throw new Exception();
        }
        

        try
        {
            d_k = double.Parse(strs[1]);
            d_l = double.Parse(strs[2]);
            this.converton();
        }
        catch (Exception e)
        {
            this.convertoff();
            exceptionCatched(e, line);
        }
        
    }

    void setConvertMn(string[] strs, int line)
    {
        if (strs.Length < 3)
        {
            this.convertoff();
            throw new Exception();
        }
        
        try
        {
            d_m = double.Parse(strs[1]);
            d_n = double.Parse(strs[2]);
            this.converton();
        }
        catch (Exception e)
        {
            this.convertoff();
            exceptionCatched(e, line);
        }
        
    }

    /// <summary>
    /// All twelve coefficients are set by convertReset in the constructor, so none is read before
    /// being assigned.
    /// </summary>
    double d_a, d_b, d_c, d_d, d_e, d_f,
        d_g, d_h, d_k, d_l, d_m, d_n;
    #endregion //end of convert region

    #region alert method
    void alert(int line)
    {
        // The box is modal, so the run pauses at this line until it is dismissed.
        MessageBox.Show(string.Format("line {0}", line), Alert);
    }
    #endregion //end of alert method

    #region dot draw cycle method
    void dotDrawCycleReset()
    {
        try
        {
            // Four default instances replace the form's current ones. An error here is rethrown
            // without a box, so it only appears in the report.
            DotDrawCycle ddc = new DotDrawCycle();
            DotDrawCycle ddc2 = new DotDrawCycle();
            DotDrawCycle ddc3 = new DotDrawCycle();
            DotDrawCycle ddc4 = new DotDrawCycle();

            form.macrosSetDotDrawCycle(ddc, ddc2, ddc3, ddc4);
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    /// <summary>
    /// setDotDrawCycle, 4曹使って、Brush Antialised"２に見せかける
    /// </summary>
    /// <param name="strs"></param>
    /// <param name="line"></param>
    void setDotDrawCycle(string[] strs, int line)
    {
        if (strs.Length < 2)
                throw new Exception();

        try
        {

            int maxXY = int.Parse(strs[1]);

            // Sizes are limited to 1..64. For example, 3 builds a 3×3 mask with every cell true.
            if (maxXY < 1)
            {
                throw new Exception("too small");
            }
            else if (maxXY > 64)
            {
                throw new Exception("too large");
            }
            
            bool[,] bools = new bool[maxXY, maxXY];
            for (int i = 0; i < maxXY; i++)
            {
                for (int j = 0; j < maxXY; j++)
                {
                    bools[i, j] = true;
                }
            }

            DotDrawCycle ddc = new DotDrawCycle();
            DotDrawCycle ddc2 = new DotDrawCycle();
            DotDrawCycle ddc3 = new DotDrawCycle();
            DotDrawCycle ddc4 = new DotDrawCycle();

            // The same mask array is handed to all four instances.
            ddc.SetDotDrawCycle(bools, maxXY, maxXY);
            ddc2.SetDotDrawCycle(bools, maxXY, maxXY);
            ddc3.SetDotDrawCycle(bools, maxXY, maxXY);
            ddc4.SetDotDrawCycle(bools, maxXY, maxXY);


            form.macrosSetDotDrawCycle(ddc, ddc2, ddc3, ddc4);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
    }
    #endregion //end of dotDrawCycle method

    #region make apng method
    /// <summary>
    /// Number of the next frame file; reset to 1 at the start of each recording run.
    /// </summary>
    int counter;
    /// <summary>
    /// Per-run frame folder. makeApngSub also derives the .apng path from it.
    /// </summary>
    string pngsFolder;
    /// <summary>
    /// PNG bytes of each captured frame, in capture order, for makeApngSub.
    /// </summary>
    List<byte[]> pngList;
    
    void makeApng(int i)
    {
        int apngStep = i_apngstep;
        // With step 1, every call captures, and the first clause is needed because i % 1 is never
        // 1. Otherwise frames are taken at lines where i % step == 1 (1, 11, 21 for step 10) and
        // always at CommandEnded.
        if (apngStep == 1 || (i > 0 && i % apngStep == 1 || i == CommandEnded))
        {
            Bitmap bmp = form.getLasterBitmap();

            byte[] buffer = null;
            using (MemoryStream memStrm = new MemoryStream())
            {
                bmp.Save(memStrm, ImageFormat.Png);
                buffer = memStrm.ToArray();
            }

            // Five-digit names such as 00001.png; the "00000" format widens past 99999 rather than
            // failing.
            string fileName = string.Format("{0:00000}.png", counter);
            string filePath = pngsFolder + Path.DirectorySeparatorChar + fileName;
            savePngByte(filePath, buffer);
            pngList.Add(buffer);
            counter++;

            // The final frame is added before the animation is built, so the list always holds at
            // least one frame here.
            if (i == CommandEnded)
            {
                makeApngSub(pngList);
            }
        }
    }

    /// <summary>
    /// Writes one animated PNG of all frames beside the frames' folder (folder name + ".apng",
    /// apart from the writelaster pictures, which are named by the second too):
    /// the first frame's IHDR, acTL, then for each frame an fcTL with its IDAT (first frame) or
    /// fdAT chunks, and IEND. All frames have one size, since size is refused while recording.
    /// </summary>
    void makeApngSub(List<byte[]> pngList)
    {
        const int delayNum = 1;
        const int delayDen = 10;
        uint sequence = 0;
        using (MemoryStream apng = new MemoryStream())
        {
            // Copies the 8-byte PNG signature from the first frame.
            apng.Write(pngList[0], 0, 8);
            // IHDR is always the first chunk of a PNG.
            byte[] ihdr = readPngChunks(pngList[0])[0].Value;
            writePngChunk(apng, "IHDR", ihdr);
            // acTL carries the frame count and a play count of 0, which in APNG means loop
            // forever.
            writePngChunk(apng, "acTL", concatBytes(bigEndian((uint)pngList.Count), bigEndian(0)));
            for (int i = 0; i < pngList.Count; i++)
            {
                // fcTL holds the sequence number, the width and height from the first 8 bytes of
                // IHDR, offsets 0,0, a delay of 1/10 second as two 16-bit big-endian values, and
                // dispose and blend ops of 0. fcTL and fdAT share one sequence counter: two frames
                // of one IDAT each give fcTL 0, IDAT, fcTL 1, fdAT 2.
                byte[] fctl = concatBytes(bigEndian(sequence++), ihdr.Take(8).ToArray(), bigEndian(0), bigEndian(0),
                    new byte[] { 0, delayNum, 0, delayDen, 0, 0 });
                writePngChunk(apng, "fcTL", fctl);
                // Only IDAT chunks are carried over, in their original order; a frame's other
                // chunks are left out.
                foreach (KeyValuePair<string, byte[]> chunk in readPngChunks(pngList[i]))
                {
                    if (chunk.Key != "IDAT") continue;
                    if (i == 0)
                        writePngChunk(apng, "IDAT", chunk.Value);
                    else
                        writePngChunk(apng, "fdAT", concatBytes(bigEndian(sequence++), chunk.Value));
                }
            }
            writePngChunk(apng, "IEND", new byte[0]);
            // The animation is written beside the frame folder, for example output/<stamp>.apng
            // next to output/<stamp>.
            File.WriteAllBytes(pngsFolder + ".apng", apng.ToArray());
        }
    }

    List<KeyValuePair<string, byte[]>> readPngChunks(byte[] png)
    {
        List<KeyValuePair<string, byte[]>> chunks = new List<KeyValuePair<string, byte[]>>();
        // Chunks are walked after the signature. Each has a 4-byte big-endian length, a 4-byte
        // type, the data and a 4-byte CRC, hence the step of 12 + length. CRCs are not checked,
        // and the walk stops when fewer than 8 bytes remain.
        for (int pos = 8; pos + 8 <= png.Length; )
        {
            int length = (png[pos] << 24) | (png[pos + 1] << 16) | (png[pos + 2] << 8) | png[pos + 3];
            string type = System.Text.Encoding.ASCII.GetString(png, pos + 4, 4);
            byte[] data = new byte[length];
            Array.Copy(png, pos + 8, data, 0, length);
            chunks.Add(new KeyValuePair<string, byte[]>(type, data));
            pos += 12 + length;
        }
        return chunks;
    }

    void writePngChunk(Stream stream, string type, byte[] data)
    {
        byte[] typeAndData = concatBytes(System.Text.Encoding.ASCII.GetBytes(type), data);
        // The length counts the data only, while the CRC covers the type and the data, as PNG
        // chunks require.
        stream.Write(bigEndian((uint)data.Length), 0, 4);
        stream.Write(typeAndData, 0, typeAndData.Length);
        stream.Write(bigEndian(crc32(typeAndData)), 0, 4);
    }

    static byte[] bigEndian(uint value)
    {
        // Most significant byte first; for example 300 gives 00 00 01 2C.
        return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
    }

    static byte[] concatBytes(params byte[][] parts)
    {
        return parts.SelectMany(p => p).ToArray();
    }

    /// <summary>
    /// CRC-32 (ISO 3309, the one PNG uses) over the chunk type and data.
    /// </summary>
    static uint crc32(byte[] bytes)
    {
        // A bitwise form of the reflected polynomial, with eight shift steps per byte and all-ones
        // start and final XOR values.
        uint crc = 0xFFFFFFFF;
        foreach (byte b in bytes)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++)
                crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
        }
        return crc ^ 0xFFFFFFFF;
    }

    void makePngsFolder()
    {
        DateTime now = DateTime.Now;
        // Local time to the second, as yyyyMMddHHmmss. Two recording runs started in the same
        // second share a folder, and the second run's frames replace the first run's files of the
        // same number.
        string folderName = string.Format("{0:0000}{1:00}{2:00}{3:00}{4:00}{5:00}"
            , now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
        // CreateDirectory also creates the output folder itself when it does not exist yet.
        pngsFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + Path.DirectorySeparatorChar + OutputFolder + Path.DirectorySeparatorChar + folderName;

        try
        {
            Directory.CreateDirectory(pngsFolder);
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    void savePngByte(string filePath, byte[] png)
    {
        File.WriteAllBytes(filePath, png);
    }
    #endregion //end of make apng method

    #region write laster2 method
    void writeLaster(string[] strs, int line)
    {
        if (strs.Length < 5)
            throw new Exception();

        try
        {

            // Negative sizes read leftward or upward from the start pixel, giving a mirrored copy.
            // For example, 10,10,-4,4 takes columns 10 down to 7.
            int startX = int.Parse(strs[1]);
            int startY = int.Parse(strs[2]);
            int sizeX = int.Parse(strs[3]);
            int sizeY = int.Parse(strs[4]);

            // sizeCheck must run first: existCheck and writeLasterSub divide by the absolute
            // sizes, which would fail on zero.
            sizeCheck(sizeX, sizeY);
            Bitmap lasterBmp = form.getLasterBitmap();
            existCheck(lasterBmp, startX, startY, sizeX, sizeY);

            // 書き出し用のインスタンスを準備
            using (Bitmap bmp = new Bitmap(Math.Abs(sizeX), Math.Abs(sizeY)))
            {
                writeLasterSub(lasterBmp, bmp, startX, startY, sizeX, sizeY);
                saveBitmap(bmp);
            }

        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
        
    }

    void writeLaster2(string[] strs, int line)
    {
        if (strs.Length < 5)
            throw new Exception();

        try
        {
            // Same crop as writelaster; the cropped image is then expanded into a picture of twice
            // its size, mirrored four ways.
            int startX = int.Parse(strs[1]);
            int startY = int.Parse(strs[2]);
            int sizeX = int.Parse(strs[3]);
            int sizeY = int.Parse(strs[4]);

            sizeCheck(sizeX, sizeY);
            Bitmap lasterBmp = form.getLasterBitmap();
            existCheck(lasterBmp, startX, startY, sizeX, sizeY);

            // 書き出し用のインスタンスを準備
            using (Bitmap bmp = new Bitmap(Math.Abs(sizeX), Math.Abs(sizeY)))
            {
                // 切り抜き操作
                writeLasterSub(lasterBmp, bmp, startX, startY, sizeX, sizeY);

                // LaterBmp 2 倍サイズの出力用のインスタンスを準備
                using (Bitmap bmp2 = new Bitmap(bmp.Width * 2, bmp.Height * 2))
                {
                    writeLaster2Sub(bmp, bmp2);
                    saveBitmap(bmp2);
                }
            }
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
    }

    void sizeCheck(int sizeX, int sizeY)
    {
        
        if (sizeX == 0)
        {
            throw new Exception("sizeX 0 error");
        }
        
        if (sizeY == 0)
        {
            throw new Exception("sizeY 0 error");
        }
    }

    void existCheck(Bitmap bmp, int startX, int startY, int sizeX, int sizeY)
    {
        if (0 > startX || startX >= bmp.Width)
        {
            throw new Exception("error : startX");
        }
        if (0 > startY || startY >= bmp.Height)
        {
            throw new Exception("error : startY");
        }

        // The inclusive last pixel, with sign(size) removed from start + size. startX 10 with
        // sizeX 4 gives 13; with -4 it gives 7.
        int end_X = startX + sizeX - (sizeX / Math.Abs(sizeX));
        int end_Y = startY + sizeY - (sizeY / Math.Abs(sizeY));
        
        if (0 > end_X || end_X >= bmp.Width)
        {
            throw new Exception("error : startX + sizeX - sizeX / Math.Abs(sizeX)");
        }
        if (0 > end_Y || end_Y >= bmp.Height)
        {
            throw new Exception("error : startY + sizeY - sizeY / Math.Abs(sizeY)");
        }
    }

    void writeLasterSub(Bitmap from, Bitmap to, int starX, int startY, int sizeX, int sizeY)
    {
        // The step direction is +1 or -1, taken from the sign of each size.
        int tempX = sizeX / Math.Abs(sizeX);
        int tempY = sizeY / Math.Abs(sizeY);

        for (int x = 0; x < to.Width; x++)
        {
            for (int y = 0; y < to.Height; y++)
            {
                int x_fromBmp = starX + x * tempX;
                int y_fromBmp = startY + y * tempY;
                to.SetPixel(x, y, from.GetPixel(x_fromBmp, y_fromBmp));
            }
        }
    }

    void writeLaster2Sub(Bitmap to, Bitmap to2)
    {

        // The centre of the doubled image. Each source pixel is written four times, reflected
        // about that centre. With width 3, source column 0 lands in columns 3 and 2, and column 2
        // lands in 5 and 0, so every target pixel is covered.
        int startX = to2.Width / 2;
        int startY = to2.Height / 2;

        for (int x = 0; x < to.Width; x++)
        {
            for (int y = 0; y < to.Height; y++)
            {
                to2.SetPixel(startX + x, startY + y, to.GetPixel(x, y));
                to2.SetPixel(startX + x, startY - 1 - y, to.GetPixel(x, y));
                to2.SetPixel(startX - 1 - x, startY + y, to.GetPixel(x, y));
                to2.SetPixel(startX - 1 - x, startY - 1 - y, to.GetPixel(x, y));
            }
        }
    }

    void saveBitmap(Bitmap bmp)
    {
        string output_folder = getOutputFolder();

        // ファイル名を作成
        DateTime now = DateTime.Now;
        string fileName = string.Format("{0:0000}{1:00}{2:00}{3:00}{4:00}{5:00}.png"
            , now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
        string filePath = output_folder + Path.DirectorySeparatorChar + fileName;

        // If a file with this second's name exists, it waits in 300 ms steps until the second
        // changes, so saves within one second wait up to about a second each.
        while (File.Exists(filePath))
        {
            Thread.Sleep(300);
            now = DateTime.Now;
            fileName = string.Format("{0:0000}{1:00}{2:00}{3:00}{4:00}{5:00}.png"
                , now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            filePath = output_folder + Path.DirectorySeparatorChar + fileName;
        }

        bmp.Save(filePath, ImageFormat.Png);
    }

    string getOutputFolder()
    {
        // 実行ファイルのパスを取得し outputパスを取得する
        string folderPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + Path.DirectorySeparatorChar + OutputFolder;
        if (!Directory.Exists(folderPath))
        {
            try
            {
                Directory.CreateDirectory(folderPath);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        return folderPath;
    }
    #endregion //end of write laster2 method


    /// <summary>
    /// Set when the progress window reports cancel; evaluate then stops feeding blocks.
    /// </summary>
    bool b_cancel = false;
    /// <summary>
    /// The current run's progress window, shared between evaluate and evaluatesub.
    /// </summary>
    FormProgress fp;

    void setApngstep(string[] strs, int line)
    {
        if (strs.Length < 2)
                throw new Exception();

        try
        {
            int apngstep2 = int.Parse(strs[1]);
            // Zero or negative steps are refused; 0 would also make the modulo in makeApng divide
            // by zero.
            if (apngstep2 < 1)
            {
                throw new Exception("error: apngstep must be 1 or over");
            }
            // Raises I_ApngstepChangedEvent with the new step.
            setI_Apngstep(apngstep2);
        }
        catch (Exception e)
        {
            exceptionCatched(e, line);
        }
    }

    /// <summary>
    /// Besides marking comment lines, it leads the first line of nowStatus output.
    /// </summary>
    public const string Comment = "//";
    // commands define
    public const string Size = "size";    // size,x,y
    public const string Color = "color";    // color,r,g,b,a
    public const string PenSize = "pensize";    // pensize,a
    public const string PenMode = "penmode";    // penmode(normal/eraser)
    public const string PenKind = "penkind";    // penkind(antialised/simple)
    public const string DotDrawMode = "ddm";    // ddm(normal/equal_normal|mix_simple/equal_simple|mix_antialised/equal_antialised|nop)
    public const string DDMSimpleMixRate = "ddmsmr"; // ddmsmr(double:mix rate)
    public const string TargetLayer = "targetlayer";    // targetlayer(int)
    public const string MouseDown = "mousedown";
    public const string MouseMove = "mousemove";
    public const string MouseUp = "mouseup";
    public const string AntiAliasing = "antialiasing";// antialiasing
    public const string AntiAliasingType = "aat";      //antialiasingtype
    const string ConvertOn = "converton";         //convert on
    const string ConvertOff = "convertoff";        //convert off
    const string Convert = "convert";            // convert_abcdef
    const string ConvertRotate = "convertrotate";      //convert_rotate
    const string Cr = "cr";                 //short cut for convert_rotate
    const string SetConvertABCD = "setconvertabcd";    //a,b,c,d
    const string SCA = "sca";
    const string SetConvertABCDRotate = "setconvertabcdrotate"; //a,b,c,d and rotate
    const string SCAR = "scar";
    const string SetConvertEF = "setconvertef";     //e,f
    const string SCE = "sce";
    const string SetConvertGH = "setconvertgh";     //g,h
    const string SCG = "scg";
    const string ConvertReset = "convertreset";
    const string SetConvertKL = "setconvertkl";     // k,l
    const string SCK = "sck";
    const string SetConvertMN = "setconvertmn";     //m,n
    const string SCM = "scm";
    const string Alert = "alert";
    public const string DotDrawCycleReset = "dotdrawcyclereset";
    public const string DotDrawCycle = "dotdrawcycle";// dot_drawcycle
    const string WriteLaster = "writelaster";    // writeLaster
    const string WriteLaster2 = "writelaster2";// writelaster2
    const string ApngStep = "apngstep";
}
}
