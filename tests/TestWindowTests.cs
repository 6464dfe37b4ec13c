/*
 * Opens the test window from Form1's test button and presses its buttons in turn on a 140×100
 * canvas with a one-pixel opaque red pen, then reads the layers. Each press acts on whichever
 * layer is targeted at that moment, so the order of macrosSetTargetLayer calls and presses
 * matters.
 */
using System.Windows.Forms;
using Xunit;

namespace MyNote001.Tests
{
    public class TestWindowTests
    {
        [Fact]
        public void TestWindowButtonsDrawFillMixTileAndRefresh()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.NewForm1();
                form.macrosSetSize(140, 100);
                form.macrosSetPenSize(1);
                form.macrosSetColor(255, 255, 0, 0);
                Ui.Field<Button>(form, "testButton").PerformClick();
                // The newest open test form is the one the button click just opened.
                test window = System.Linq.Enumerable.Last(System.Linq.Enumerable.OfType<test>(Application.OpenForms));
                Layer layer1 = Ui.Field<Layer>(form, "layer1");
                Layer layer2 = Ui.Field<Layer>(form, "layer2");
                Layer layer3 = Ui.Field<Layer>(form, "layer3");
                Layer layer4 = Ui.Field<Layer>(form, "layer4");
                System.Action<string> press = name => Ui.Field<Button>(window, name).PerformClick();

                press("test01");
                Assert.Equal(new[] { 255, 255, 0, 0 }, layer1.GetDotARGB(10, 50));
                form.macrosSetTargetLayer("2");
                press("test02");
                // Each shape is checked on both sides of an edge: test02 reaches x=35 on row 50
                // but not x=70, and test03 and test04 are checked the same way.
                Assert.Equal(255, layer2.GetDotAlpha(35, 50));
                Assert.Equal(0, layer2.GetDotAlpha(70, 50));
                form.macrosSetTargetLayer("3");
                press("test03");
                Assert.Equal(255, layer3.GetDotAlpha(70, 50));
                Assert.Equal(0, layer3.GetDotAlpha(71, 50));
                form.macrosSetTargetLayer("4");
                press("test04");
                Assert.Equal(255, layer4.GetDotAlpha(36, 26));
                Assert.Equal(0, layer4.GetDotAlpha(34, 26));
                // The composite bitmap shows the layer4 drawing as well.
                Assert.Equal(255, form.getLasterBitmap().GetPixel(36, 26).A);

                form.macrosSetTargetLayer("1");
                press("cmykrgb");
                Assert.Equal(new[] { 255, 0, 255, 255 }, layer1.GetDotARGB(5, 5));
                Assert.Equal(new[] { 255, 5, 5, 5 }, layer1.GetDotARGB(65, 5));
                Assert.Equal(new[] { 255, 0, 0, 255 }, layer1.GetDotARGB(125, 5));

                form.macrosSetTargetLayer("2");
                press("mixcmyk");
                Assert.Equal(Layer.DotDrawMode.SIMPLEMIX, layer2.getDotDrawMode());
                Assert.Equal(new[] { 255, 0, 255, 255 }, layer2.GetDotARGB(10, 10));
                // In SIMPLEMIX mode the point (50,40) matches neither of the two compared colours,
                // so a blend was drawn there.
                int[] mixed = layer2.GetDotARGB(50, 40);
                Assert.NotEqual(new[] { 255, 0, 255, 255 }, mixed);
                Assert.NotEqual(new[] { 255, 255, 0, 255 }, mixed);

                press("setLayer1DotDrawModeSimpleMix");
                Assert.Equal(Layer.DotDrawMode.SIMPLEMIX, layer1.getDotDrawMode());
                // The menu check mark follows the mode set from the test window.
                Assert.True(Ui.Field<ToolStripMenuItem>(form, "dDML1SimpleMixToolStripMenuItem").Checked);

                // A dot written straight into layer4 is looked for on the composite after refresh
                // and invalUp are pressed.
                layer4.SetDot(130, 90, 255, new[] { 1, 2, 3 });
                press("refresh");
                press("invalUp");
                Assert.Equal(System.Drawing.Color.FromArgb(255, 1, 2, 3), form.getLasterBitmap().GetPixel(130, 90));

                form.macrosSetTargetLayer("3");
                press("tile");
                Assert.Equal(255, layer3.GetDotAlpha(139, 99));
                // tile fills layer3 out to its far corner but leaves layer4 empty until tiles is
                // pressed.
                Assert.Equal(0, layer4.GetDotAlpha(0, 0));
                press("tiles");
                Assert.Equal(255, layer4.GetDotAlpha(0, 0));

                press("rndLACP");
                int size = form.macrosGetPenSize();
                // After rndLACP the pen size lies in 1..32, and the title names the current pen
                // size and target layer.
                Assert.InRange(size, 1, 32);
                Assert.Contains("PenSize" + size, form.Text);
                Assert.Contains("Layer" + form.macrosGetTargetLayer(), form.Text);
                window.Close();
                form.Close();
            });
        }
    }
}
