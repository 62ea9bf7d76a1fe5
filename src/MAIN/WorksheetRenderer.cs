/*
 * Paints a worksheet looked up by id at every paint, so newly added marks show on the next
 * Invalidate without a new control. Zoom is in pixels per paper unit. applyZoom sizes the control
 * to the scaled paper and centres it in a scrollable parent, and toPaper and toScreen convert
 * between the two. The static draw is shared with printing. fill places renderers into view panels
 * and reuses them while the ids are unchanged. snapshot composes a whole control tree into one
 * bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MAIN
{
    /// <summary>
    /// Draws one worksheet, its paper and its marks, at a zoom given in pixels per pen unit.
    /// </summary>
    public class WorksheetRenderer : UserControl
    {
        protected string m_worksheetId;
        /// <summary>
        /// At the default 0.2, paper 2000 units wide draws 400 pixels wide.
        /// </summary>
        protected float m_zoom = 0.2f;

        public WorksheetRenderer(string worksheetId)
        {
            m_worksheetId = worksheetId;
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public string WorksheetId { get { return m_worksheetId; } }

        public Worksheet worksheet()
        {
            // Looked up afresh on each call through the static manager; every caller in this class
            // treats null as nothing to draw.
            return Manager.s_instance.getWorksheet(m_worksheetId);
        }

        /// <summary>
        /// Fits the paper into the parent panel.
        /// </summary>
        public void autoZoom()
        {
            Worksheet worksheet = this.worksheet();
            if (Parent == null || worksheet == null)
            {
                return;
            }
            Size room = Parent.ClientSize;
            // Leaves an 8 pixel margin. Example: parent 808 by 608 and paper 2000 by 1500 give
            // min(800/2000, 600/1500) = 0.4. The 0.01 floor keeps zoom positive when the parent is
            // narrower than 8 pixels.
            m_zoom = Math.Max(0.01f, Math.Min((room.Width - 8) / (float)worksheet.PaperSize.Width, (room.Height - 8) / (float)worksheet.PaperSize.Height));
            applyZoom();
        }

        public void increaseZoom()
        {
            // There is no upper or lower bound; zooming in then out returns the same zoom, up to
            // float rounding.
            m_zoom *= 1.25f;
            applyZoom();
        }

        public void decreaseZoom()
        {
            m_zoom /= 1.25f;
            applyZoom();
        }

        /// <summary>
        /// Sizes the control to the paper at the zoom, centred in the parent while it fits there.
        /// </summary>
        private void applyZoom()
        {
            Worksheet worksheet = this.worksheet();
            if (worksheet == null)
            {
                return;
            }
            Size = new Size((int)Math.Round(worksheet.PaperSize.Width * m_zoom), (int)Math.Round(worksheet.PaperSize.Height * m_zoom));
            if (Parent != null)
            {
                // AutoScrollPosition is negative while scrolled, so adding it places the control
                // in scrolled content coordinates. The cast throws if the parent is not a
                // ScrollableControl.
                Point scroll = ((ScrollableControl)Parent).AutoScrollPosition;
                // Example: a 500 pixel wide parent and a 300 pixel control give X = 100. A 700
                // pixel control gives 0, pinned left, so it scrolls instead.
                Location = new Point(Math.Max(0, (Parent.ClientSize.Width - Width) / 2) + scroll.X, Math.Max(0, (Parent.ClientSize.Height - Height) / 2) + scroll.Y);
            }
            Invalidate();
        }

        public Point toPaper(Point screen)
        {
            // Inverse of toScreen with rounding: at zoom 0.2, screen x 3 gives paper x 15.
            return new Point((int)Math.Round(screen.X / m_zoom), (int)Math.Round(screen.Y / m_zoom));
        }

        public PointF toScreen(Point paper)
        {
            return new PointF(paper.X * m_zoom, paper.Y * m_zoom);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Worksheet worksheet = this.worksheet();
            if (worksheet != null)
            {
                // Bounds at the origin with the paper size times zoom, so draw computes a scale
                // equal to m_zoom.
                draw(e.Graphics, worksheet, new RectangleF(0, 0, worksheet.PaperSize.Width * m_zoom, worksheet.PaperSize.Height * m_zoom));
            }
        }

        /// <summary>
        /// Draws the worksheet's paper and marks scaled into bounds; the printer draws its pages
        /// with this too.
        /// </summary>
        public static void draw(Graphics g, Worksheet worksheet, RectangleF bounds)
        {
            // The scale comes from the width alone, so bounds must keep the paper's aspect ratio
            // for marks to fit the height.
            float scale = bounds.Width / worksheet.PaperSize.Width;
            g.FillRectangle(Brushes.White, bounds);
            // The one pixel is taken off so the right and bottom edges fall inside bounds.
            g.DrawRectangle(Pens.Gray, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Mark mark in worksheet.Marks)
            {
                PointF[] points = mark.Points.ConvertAll(p => new PointF(bounds.X + p.X * scale, bounds.Y + p.Y * scale)).ToArray();
                // Six paper units wide, but never under 1.5 pixels: at scale 0.2, 6 × 0.2 = 1.2
                // becomes 1.5.
                using (Pen pen = new Pen(mark.Colour, Math.Max(1.5f, 6 * scale)))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    if (points.Length > 1)
                    {
                        g.DrawLines(pen, points);
                    }
                    else if (points.Length == 1)
                    {
                        // DrawLines needs at least two points, so a single-point mark is drawn as
                        // a tiny round-capped ellipse, a dot. A mark with no points draws nothing.
                        g.DrawEllipse(pen, points[0].X, points[0].Y, 1, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Redraws the renderers shown while they show these worksheet ids; else puts a renderer
        /// for each id into the panel of the same place, fitted to it, and empties the rest.
        /// </summary>
        public static List<WorksheetRenderer> fill(Panel[] panels, List<string> ids, List<WorksheetRenderer> shown)
        {
            // The ids must match in order: the same ids in another order rebuild every renderer.
            // shown is null on the first call.
            if (shown != null && shown.Select(r => r.WorksheetId).SequenceEqual(ids))
            {
                shown.ForEach(r => r.Invalidate());
                return shown;
            }
            List<WorksheetRenderer> renderers = new List<WorksheetRenderer>();
            for (int i = 0; i < panels.Length; i++)
            {
                while (panels[i].Controls.Count > 0)
                {
                    // Disposing removes the control from the panel, so this empties it.
                    panels[i].Controls[0].Dispose();
                }
                // Panels beyond the ids stay empty, and ids beyond the panels are ignored.
                if (i < ids.Count)
                {
                    WorksheetRenderer renderer = new WorksheetRenderer(ids[i]);
                    panels[i].Controls.Add(renderer);
                    // autoZoom needs Parent, so it must come after Add.
                    renderer.autoZoom();
                    renderers.Add(renderer);
                }
            }
            return renderers;
        }

        /// <summary>
        /// What the view shows, as one image: each control drawn over its parent, within it.
        /// </summary>
        public static Bitmap snapshot(Control view)
        {
            Bitmap image = new Bitmap(view.Width, view.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                drawControl(view, g, Point.Empty);
            }
            return image;
        }

        private static void drawControl(Control control, Graphics g, Point at)
        {
            // Save and Restore keep this control's clip from reaching its siblings. Nested clips
            // intersect, so a child drawn outside its parent is cut off.
            GraphicsState state = g.Save();
            g.SetClip(new Rectangle(at, control.Size), CombineMode.Intersect);
            using (Bitmap own = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height)))
            {
                // Draws this control alone; its children are then painted over it at their own
                // offsets.
                control.DrawToBitmap(own, new Rectangle(Point.Empty, own.Size));
                g.DrawImage(own, at);
            }
            // In WinForms, index 0 is the top of the z-order, so walking from last to first paints
            // the topmost child last.
            for (int i = control.Controls.Count - 1; i >= 0; i--)
            {
                Control child = control.Controls[i];
                // Hidden children are skipped along with their whole subtrees.
                if (child.Visible)
                {
                    drawControl(child, g, new Point(at.X + child.Left, at.Y + child.Top));
                }
            }
            g.Restore(state);
        }
    }
}
