/*
 * Builds a top-to-bottom column of six 130 by 30 buttons in a fixed order. The buttons are public
 * fields and the ribbon attaches no click handlers itself, so another class must wire every click.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MAIN
{
    /// <summary>
    /// The one-up view's ribbon: zoom in and out, one or two sheets, previous and next worksheet.
    /// EditorView handles their clicks.
    /// </summary>
    public class EditorRibbon : UserControl
    {
        public Button zoomInButton = new Button();
        public Button zoomOutButton = new Button();
        public Button oneSheetButton = new Button();
        public Button twoSheetButton = new Button();
        public Button leftButton = new Button();
        public Button rightButton = new Button();

        public EditorRibbon()
        {
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            flow.FlowDirection = FlowDirection.TopDown;
            // texts and buttons are paired by index, so both arrays must keep the same order and
            // length; a button with no matching text would make texts[i] throw.
            string[] texts = { "Zoom in", "Zoom out", "One sheet", "Two sheets", "Previous", "Next" };
            Button[] buttons = { zoomInButton, zoomOutButton, oneSheetButton, twoSheetButton, leftButton, rightButton };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].Size = new Size(130, 30);
                buttons[i].BackColor = Color.FromArgb(200, 208, 220);
                flow.Controls.Add(buttons[i]);
            }
            Controls.Add(flow);
        }
    }
}
