using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace MyNote001
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// How a bitmap is placed when its size differs from the target.
        /// </summary>
        private enum BITMAP_COPY_MODE
        {
            CENTER, // 中心
            TILES, // 充填
            STRETCH, // 伸縮
        }

        private enum LAYERS_MERGE_MODE
        {
            SIMPLEMIXER, // 不透明度を考慮した片側シンプル混合
            CELLGA, // 半透明OKの塗りつぶし
            CELLGA2, // 半透明OKの塗りつぶしの高速版
        }


        // .NET Frameworkの色味  RGB = r*65536 + g*256 + b
        private enum MyColor
        {
            /// <summary>
            /// Colour values are packed RGB with no alpha byte, so an alpha level from MyAlpha is
            /// combined with them separately.
            /// </summary>
            WHITE = 16777215, // =0xFFFFFF =0x00FFFFFF
            /// <summary>
            /// Transparent is a near-white colour kept distinct from WHITE, so it can be told apart
            /// from white pixels.
            /// </summary>
            TRANSPARENT = 16711422, // =0xFEFEFE =0x<A>FEFEFE
            /// <summary>
            /// Black is a near-black colour rather than zero.
            /// </summary>
            BLACK = 328965, // =0x050505 =0x00050505
            GLAY = 7829367, // =0x777777 =0x00777777
            RED = 16711680, // =0x<A>FF0000
            GREEN = 65280, // =0x<A>00FF00
            BLUE = 255, // =0x<A>0000FF
            YELLOW = 16776960, // =0x<A>FFFF00
            CYAN = 65535, // =0x<A>00FFFF
            MAGENTA = 16711935, // =0x<A>FF00FF
        }

        /// <summary>
        /// Alpha levels run from fully opaque at 255 down to fully transparent at 0, in quarter
        /// steps.
        /// </summary>
        private enum MyAlpha
        {
            HIGH = 255, // =0xFF
            HM = 191, // =0xBF
            MIDDLE = 127, // =0x7F
            ML = 63, // =0x3F
            LOW = 0, // =0x00
        }

        private enum PENMODE
        {
            DRAW, // 自由曲線
            LINE, // 直線
            ELLIPSE, // 楕円
            STAMP_DDC, // スタンプ
            COPY_TO_CLIPBOARD, // カット
        }


        // 状態が保存されるのではないので別変数StatusOfFlipを使用
        private enum StateOfRotate
        {
            /// <summary>
            /// Rotation is kept in quarter turns only; flipping is tracked in another variable.
            /// </summary>
            ROTATE000, ROTATE090, ROTATE180, ROTATE270
        }

        private enum SHOWMODE
        {
            MERGE, LAYERONLY
        }

    }
}
