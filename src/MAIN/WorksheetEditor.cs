/*
 * Edits the marks of one worksheet with the mouse, on top of the drawing done by
 * WorksheetRenderer. A press reads the mode from EditorTools.Tool and starts banding, moving,
 * resizing, rotating or erasing. Each move rebuilds the selected marks from the points saved at
 * the press, and release either finishes the band or reports the edit. The selection lives here
 * and is pruned against the worksheet whenever it is read. Cut, copy, paste and colour work on it
 * through Manager.s_instance, which holds the copied marks, the history and the change notice;
 * every edit calls saveHistory before changing marks and changed after.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MAIN {
    public class WorksheetEditor : WorksheetRenderer {
        private System.ComponentModel.Container components;
        private EditorTools m_tools;
        /// <summary>
        /// Press and latest pointer positions in screen pixels; toPaper converts them when they are
        /// used.
        /// </summary>
        Point m_ptOriginal;
        Point m_ptLast;
        /// <summary>
        /// Index of the grabbed corner in corners() order, meaningful only while m_mouseResizing is
        /// set.
        /// </summary>
        int m_grab;
        bool m_mouseDown;
        bool m_mouseBanding;
        bool m_mouseTranslating;
        bool m_mouseResizing;
        bool m_mouseRotating;
        /// <summary>
        /// Set by the first real change of a drag, so saveHistory runs once per drag and changed
        /// runs once at release.
        /// </summary>
        bool m_edited;
        List<Mark> m_selection = new List<Mark>();
        /// <summary>
        /// Copies of each selected mark's points at the press, index for index with m_selection.
        /// Every move builds points from these, so rounding does not pile up over a drag, and the
        /// selection must not change mid-drag.
        /// </summary>
        List<List<Point>> m_originals;
        /// <summary>
        /// Selection box at the press, in paper units; resize and rotate measure from it.
        /// </summary>
        Rectangle m_originalBox;

        public WorksheetEditor(string worksheetId, EditorTools tools):base(worksheetId) {
            m_tools = tools;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components!=null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.AutoScaleMode = AutoScaleMode.Font;
        }


        /// <summary>
        /// The selected marks that are still on the worksheet.
        /// </summary>
        public List<Mark> selection() {
            Worksheet worksheet = this.worksheet();
            // Drops each mark that worksheet.Marks no longer contains, and every mark when there
            // is no worksheet; the list returned is m_selection itself, not a copy.
            m_selection.RemoveAll(m => worksheet == null || !worksheet.Marks.Contains(m));
            return m_selection;
        }

        public void select(List<Mark> marks) {
            // Keeps the caller's list itself; the repaint shows the new box, and the tools
            // re-check cut, copy and colour.
            m_selection = marks;
            Invalidate();
            m_tools.update(true);
        }

        /// <summary>
        /// The box round the selection, in pen units.
        /// </summary>
        public Rectangle selectionBox() {
            Rectangle box = Rectangle.Empty;
            foreach(Mark mark in selection()) {
                // Starts from the first mark's bounds instead of uniting with Empty, which would
                // stretch the box to include the origin; with no selection the result stays Empty.
                box = box.IsEmpty ? mark.bounds() : Rectangle.Union(box, mark.bounds());
            }
            return box;
        }

        public void copyMarks() {
            if(selection().Count > 0) {
                // Replaces the shared copied list with clones, so later edits to the selected
                // marks do not change what will be pasted.
                Manager.s_instance.Copied.Clear();
                Manager.s_instance.Copied.AddRange(m_selection.ConvertAll(m => m.clone()));
            }
        }

        public void cut() {
            if(selection().Count > 0) {
                copyMarks();
                // copyMarks has to run first because it reads m_selection; history is saved before
                // the marks go, so undo can restore them.
                Manager.s_instance.saveHistory();
                worksheet().Marks.RemoveAll(m => m_selection.Contains(m));
                m_selection.Clear();
                Manager.s_instance.changed();
            }
        }

        /// <summary>
        /// Adds a copy of the copied marks to this worksheet and selects them.
        /// </summary>
        public void paste() {
            if(Manager.s_instance.Copied.Count > 0 && worksheet() != null) {
                Manager.s_instance.saveHistory();
                // Clones again, so pasting twice adds two separate sets; the pasted marks become
                // the selection.
                m_selection = Manager.s_instance.Copied.ConvertAll(m => m.clone());
                worksheet().Marks.AddRange(m_selection);
                Manager.s_instance.changed();
            }
        }

        public void colour(Color colour) {
            if(selection().Count > 0) {
                Manager.s_instance.saveHistory();
                m_selection.ForEach(m => m.Colour = colour);
                Manager.s_instance.changed();
            }
        }

        /// <summary>
        /// The top mark within a few pixels of the point, or null.
        /// </summary>
        public Mark markAt(Point screen) {
            Worksheet worksheet = this.worksheet();
            Point p = toPaper(screen);
            // Converts a 6-pixel screen reach into paper units: at zoom 2 it is 3 units, at zoom
            // 0.5 it is 12.
            double reach = 6 / m_zoom;
            // Walks from the end of the list, so where marks overlap, the one later in Marks wins.
            for(int i = worksheet.Marks.Count - 1; i >= 0; i--) {
                List<Point> points = worksheet.Marks[i].Points;
                for(int j = 0; j < points.Count; j++) {
                    // Tests the segment from each point to the next one; for the last point
                    // Math.Min gives a zero-length segment, so a one-point mark is found by that
                    // point alone.
                    if(distance(p, points[j], points[Math.Min(j + 1, points.Count - 1)]) <= reach) {
                        return worksheet.Marks[i];
                    }
                }
            }
            return null;
        }

        private static double distance(Point p, Point a, Point b) {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            // t is where the perpendicular from p meets line ab, clamped to the segment. Example:
            // a=(0,0), b=(10,0), p=(5,3) gives t=0.5, nearest point (5,0) and distance 3, while
            // p=(14,3) clamps t to 1 and gives distance 5. A zero-length segment uses t=0, the
            // distance to a.
            double t = dx == 0 && dy == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / (dx * dx + dy * dy)));
            return Math.Sqrt(Math.Pow(a.X + t * dx - p.X, 2) + Math.Pow(a.Y + t * dy - p.Y, 2));
        }

        /// <summary>
        /// The corner of the selection's box (0 top left, 1 top right, 2 bottom right, 3 bottom
        /// left) within a few pixels of the point, or -1.
        /// </summary>
        private int cornerAt(Point screen) {
            Point[] points = corners(selectionBox());
            for(int i = 0; i < points.Length; i++) {
                PointF c = toScreen(points[i]);
                // The test is in screen pixels, up to 8 each way round the corner, so grabbing is
                // equally easy at any zoom. When corners overlap, as on a tiny box, the first in
                // order wins.
                if(Math.Abs(c.X - screen.X) <= 8 && Math.Abs(c.Y - screen.Y) <= 8) {
                    return i;
                }
            }
            return -1;
        }

        private static Point[] corners(Rectangle box) {
            // With this order, (i + 2) % 4 is the corner diagonally opposite i, which resize holds
            // fixed.
            return new Point[] { box.Location, new Point(box.Right, box.Top), new Point(box.Right, box.Bottom), new Point(box.Left, box.Bottom) };
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            if(worksheet() == null) {
                return;
            }
            m_mouseDown = true;
            m_edited = false;
            // The originals and the box are taken before the mode is chosen, so every drag
            // measures from the state at the press.
            m_ptOriginal = m_ptLast = e.Location;
            m_originals = selection().ConvertAll(m => new List<Point>(m.Points));
            m_originalBox = selectionBox();
            int tool = m_tools.Tool;
            if(tool == EditorTools.C_TOOL_SELECT) {
                Mark hit = markAt(e.Location);
                // A press inside the current selection's box moves the whole selection, even
                // between marks; only outside it does a hit change the selection.
                if(m_selection.Count > 0 && m_originalBox.Contains(toPaper(e.Location))) {
                    m_mouseTranslating = true;
                } else if(hit != null) {
                    select(new List<Mark> { hit });
                    // The selection has just changed, so the originals are taken again to stay
                    // index for index with m_selection.
                    m_originals = m_selection.ConvertAll(m => new List<Point>(m.Points));
                    m_mouseTranslating = true;
                } else {
                    select(new List<Mark>());
                    m_mouseBanding = true;
                }
            } else if(tool == EditorTools.C_TOOL_RESIZE) {
                m_grab = cornerAt(e.Location);
                // Resize starts only on a corner; a press elsewhere does nothing.
                m_mouseResizing = m_grab >= 0;
            } else if(tool == EditorTools.C_TOOL_ROTATE) {
                m_mouseRotating = m_selection.Count > 0;
            } else if(tool == EditorTools.C_TOOL_ERASE) {
                Mark hit = markAt(e.Location);
                if(hit != null) {
                    // Erase acts on the press itself, with its own history entry and change
                    // notice; m_edited stays false, so release adds nothing.
                    Manager.s_instance.saveHistory();
                    worksheet().Marks.Remove(hit);
                    Manager.s_instance.changed();
                }
            }
        }

        /// <summary>
        /// Moves, scales or turns the selection from where it was when the button went down; the
        /// first change of a drag keeps the worksheets for undo.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            if(!m_mouseDown) {
                return;
            }
            m_ptLast = e.Location;
            if(m_mouseBanding) {
                Invalidate();
                return;
            }
            Func<Point, Point> transform = null;
            // from and to are the press point and the current point in paper units; every
            // transform is built from them alone.
            Point from = toPaper(m_ptOriginal), to = toPaper(m_ptLast);
            if(m_mouseTranslating) {
                // Example: press at paper (10,10) and pointer at (15,7) move every point by
                // (+5,-3).
                transform = p => new Point(p.X + to.X - from.X, p.Y + to.Y - from.Y);
            } else if(m_mouseResizing) {
                // The anchor is the corner opposite the grabbed one and stays put. Example: box
                // (0,0)-(100,50) grabbed at corner 2 (100,50) and dragged to (150,25) gives sx 1.5
                // and sy 0.5, so (100,50) goes to (150,25) while (0,0) stays; dragging past the
                // anchor gives a negative scale and mirrors the marks.
                Point grabbed = corners(m_originalBox)[m_grab], anchor = corners(m_originalBox)[(m_grab + 2) % 4];
                // An axis on which the box has no extent keeps scale 1, which avoids dividing by
                // zero.
                double sx = grabbed.X == anchor.X ? 1 : (to.X - anchor.X) / (double)(grabbed.X - anchor.X);
                double sy = grabbed.Y == anchor.Y ? 1 : (to.Y - anchor.Y) / (double)(grabbed.Y - anchor.Y);
                transform = p => new Point((int)Math.Round(anchor.X + (p.X - anchor.X) * sx), (int)Math.Round(anchor.Y + (p.Y - anchor.Y) * sy));
            } else if(m_mouseRotating) {
                PointF c = new PointF(m_originalBox.X + m_originalBox.Width / 2f, m_originalBox.Y + m_originalBox.Height / 2f);
                // The turn is the change in the pointer's angle round the centre of the press box.
                // Example: centre (0,0), press at (10,0) and pointer at (0,10) give pi/2, and the
                // point (10,0) goes to (0,10).
                double angle = Math.Atan2(to.Y - c.Y, to.X - c.X) - Math.Atan2(from.Y - c.Y, from.X - c.X);
                double cos = Math.Cos(angle), sin = Math.Sin(angle);
                transform = p => new Point((int)Math.Round(c.X + (p.X - c.X) * cos - (p.Y - c.Y) * sin), (int)Math.Round(c.Y + (p.X - c.X) * sin + (p.Y - c.Y) * cos));
            }
            // Nothing changes until the pointer leaves the press point, so a plain click adds no
            // history entry.
            if(transform != null && m_ptLast != m_ptOriginal) {
                if(!m_edited) {
                    Manager.s_instance.saveHistory();
                    m_edited = true;
                }
                for(int i = 0; i < m_selection.Count; i++) {
                    // Points are rebuilt from the originals on each move, never from the current
                    // points.
                    m_selection[i].Points = m_originals[i].ConvertAll(p => transform(p));
                }
                Invalidate();
            }
        }

        /// <summary>
        /// A band selects the marks that lie wholly inside it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            if(m_mouseBanding) {
                Rectangle band = bandRectangle();
                // Contains needs a mark's whole bounds inside the band; a mark the band only
                // partly covers is left out.
                select(worksheet().Marks.FindAll(m => band.Contains(m.bounds())));
            }
            if(m_edited) {
                // changed is sent once per drag, on release.
                Manager.s_instance.changed();
            }
            // All flags are cleared together so the next press starts clean; the tools then follow
            // the new selection.
            m_mouseDown = m_mouseBanding = m_mouseTranslating = m_mouseResizing = m_mouseRotating = m_edited = false;
            m_tools.update(true);
        }

        private Rectangle bandRectangle() {
            Point a = toPaper(m_ptOriginal), b = toPaper(m_ptLast);
            // Min and max order the corners, so dragging up or to the left still gives a positive
            // size.
            return Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }

        /// <summary>
        /// Over the worksheet: the selection's box, its corners in resize mode, and the band.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            using(Pen pen = new Pen(Color.DodgerBlue, 1)) {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                if(selection().Count > 0) {
                    Rectangle box = selectionBox();
                    PointF a = toScreen(box.Location), b = toScreen(new Point(box.Right, box.Bottom));
                    // The box is drawn 3 screen pixels outside the marks' bounds on each side.
                    e.Graphics.DrawRectangle(pen, a.X - 3, a.Y - 3, b.X - a.X + 6, b.Y - a.Y + 6);
                    if(m_tools.Tool == EditorTools.C_TOOL_RESIZE) {
                        foreach(Point corner in corners(box)) {
                            PointF c = toScreen(corner);
                            // Handles are 8 pixels square, centred on each corner, within the
                            // 8-pixel reach cornerAt accepts.
                            e.Graphics.FillRectangle(Brushes.DodgerBlue, c.X - 4, c.Y - 4, 8, 8);
                        }
                    }
                }
                if(m_mouseBanding) {
                    Rectangle band = bandRectangle();
                    PointF a = toScreen(band.Location);
                    // The band is kept in paper units, so its size is scaled by m_zoom for
                    // drawing.
                    e.Graphics.DrawRectangle(pen, a.X, a.Y, band.Width * m_zoom, band.Height * m_zoom);
                }
            }
        }
    }
}
