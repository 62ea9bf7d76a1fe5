/*
 * Tests the pen and editor buttons through what they paint: PenRangeButton's link-quality bands,
 * ButtonHRS's selected image, ButtonAR's alert image, and ButtonHR's hover state across a disable
 * and re-enable. Each expected colour is the centre pixel of an image loaded by name with
 * ButtonHR.loadImage, compared with T.pixel of the button at 16, 16.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MAIN.Tests
{
    public class ButtonTests
    {
        [Fact]
        public void RangeButtonPicksTheImageOfEachBand()
        {
            PenRangeButton button = new PenRangeButton();
            // Each pair is a quality and its expected index. Both ends of every band are tested: 0
            // to 143 gives 0, 144 to 159 gives 1, then each 24 wide band, up to 232 to 255 giving
            // 5.
            int[,] cases = { { 0, 0 }, { 143, 0 }, { 144, 1 }, { 159, 1 }, { 160, 2 }, { 183, 2 }, { 184, 3 }, { 207, 3 }, { 208, 4 }, { 231, 4 }, { 232, 5 }, { 255, 5 } };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                button.setQOL((byte)cases[i, 0]);
                Assert.True(cases[i, 1] == button.Index, "quality " + cases[i, 0] + " gave index " + button.Index);
            }
        }

        private static Color centre(Image image)
        {
            return ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
        }

        [Fact]
        public void SelectedButtonShowsSelectedImageOnlyWhileSelected()
        {
            ButtonHRS button = new ButtonHRS("Editor_Select", true);
            Color rest = centre(ButtonHR.loadImage("Editor_Select"));
            Color selected = centre(ButtonHR.loadImage("Editor_Select_Selected"));
            // Without this check the assertions below could pass even if the button never changed
            // its image.
            Assert.NotEqual(rest, selected);

            button.Selected = true;
            Assert.Equal(selected, T.pixel(button, 16, 16));
            button.Selected = false;
            Assert.Equal(rest, T.pixel(button, 16, 16));
        }

        [Fact]
        public void AlertButtonShowsAlertImageWhileAlert()
        {
            ButtonAR button = new ButtonAR("Pens_Battery", true);
            Color rest = centre(ButtonHR.loadImage("Pens_Battery"));
            Color alert = centre(ButtonHR.loadImage("Pens_Battery_Alert"));
            Assert.NotEqual(rest, alert);

            button.Alert = true;
            Assert.Equal(alert, T.pixel(button, 16, 16));
            button.Alert = false;
            Assert.Equal(rest, T.pixel(button, 16, 16));
        }

        /// <summary>
        /// Mono sends no leave to a button disabled under the mouse: enabled again, it shows its
        /// own image, not the hover one.
        /// </summary>
        [Fact]
        public void ButtonDisabledUnderTheMouseLosesItsHover()
        {
            ButtonHR button = new ButtonHR("Editor_Cut", true);
            // OnMouseEnter is protected, so reflection raises it the way a mouse entering would.
            typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
            Assert.Equal(centre(ButtonHR.loadImage("Editor_Cut_Hover")), T.pixel(button, 16, 16));

            // A disable and re-enable with no mouse leave in between.
            button.Enabled = false;
            button.Enabled = true;

            Assert.Equal(centre(ButtonHR.loadImage("Editor_Cut")), T.pixel(button, 16, 16));
        }
    }
}
