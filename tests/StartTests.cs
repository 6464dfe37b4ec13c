/*
 * Checks what Form1 sets up on load with no size given: an 800×600 size label, canvas and
 * composite bitmap, a title naming layer 1, pen size 4, draw mode and brush shape, a transparent
 * composite, and a favourite-colour strip that starts with red and ends transparent.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MyNote001.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadSetsUpPageTitleCanvasAndFavouriteColours()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                Assert.Equal("(800,600)", Ui.Field<Label>(form, "labelSizeInfo").Text);
                Assert.Equal("MYN  Layer1, PenSize4, PenModeDraw, LDLPK_FIX_SQUARE_FILL", form.Text);
                Bitmap laster = form.getLasterBitmap();
                Assert.Equal(new Size(800, 600), laster.Size);
                Assert.Equal(0, laster.GetPixel(10, 10).A);
                Assert.Equal(new Size(800, 600), Ui.Field<PictureBox>(form, "pictureBox1").Size);
                Bitmap favorite = (Bitmap)Ui.Field<PictureBox>(form, "pictureBoxFavoriteColors").Image;
                Assert.Equal(Color.Red.ToArgb(), favorite.GetPixel(0, 0).ToArgb());
                Assert.Equal(0, favorite.GetPixel(favorite.Width - 1, 0).A);
                form.Close();
            });
        }
    }
}
