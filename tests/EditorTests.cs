/*
 * Exercises the worksheet editor through its mouse handlers and tool buttons on the fixture
 * described below. The constructor builds a fresh manager, view and shown form for every test, and
 * Dispose closes that form. Positions are written in paper units and turned into whole screen
 * pixels by screen. Where rounding could shift a result, the expected values are taken back
 * through toPaper. Mark colours are compared as lowercase hex strings built by colours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace MAIN.Tests
{
    /// <summary>
    /// An EditorView set up as the main window sets it up, on worksheet a with a red mark (m1), a
    /// blue one (m2) and a green one (m3), and an empty worksheet b after it.
    /// </summary>
    public class EditorTests : IDisposable
    {
        private readonly Manager m_manager;
        /// <summary>
        /// Collects every action number the view hands to its callback, so ribbon tests can assert
        /// exactly what was passed.
        /// </summary>
        private readonly List<int> m_actions = new List<int>();
        private readonly EditorView m_view;
        private readonly Mark m1, m2, m3;

        public EditorTests()
        {
            // Paper coordinates are chosen so that m1 (200..400) lies inside the band used by the
            // selection tests, while m2 (from 1200) and m3 (y 2000) lie outside it.
            m_manager = T.manager(
                "sheet a 2100 2970\nsheet b 2100 2970\n" +
                "stroke 1 a #ff0000 200,200 400,400\n" +
                "stroke 1 a #0000ff 1200,1200 1400,1400\n" +
                "stroke 1 a #00ff00 200,2000 600,2000\n");
            m_view = T.host<EditorView>(m_manager, m_actions.Add);
            // Shown, as buttons take PerformClick only when they can be selected.
            m_view.FindForm().Show();
            // The marks keep the order of the stroke lines, so indices 0, 1 and 2 are red, blue
            // and green.
            List<Mark> marks = m_manager.getWorksheet("a").Marks;
            m1 = marks[0];
            m2 = marks[1];
            m3 = marks[2];
        }

        public void Dispose()
        {
            m_view.FindForm().Dispose();
        }

        private WorksheetEditor Editor { get { return m_view.Editor; } }

        private EditorTools Tools { get { return m_view.Tools; } }

        /// <summary>
        /// Rounds the editor's screen position to whole pixels, because mouse events carry integer
        /// coordinates.
        /// </summary>
        private Point screen(int x, int y)
        {
            return Point.Round(Editor.toScreen(new Point(x, y)));
        }

        /// <summary>
        /// A press at one paper point, a move to another and a release there, in screen pixels.
        /// </summary>
        private void drag(Point from, Point to)
        {
            T.mouse(Editor, "OnMouseDown", from.X, from.Y);
            T.mouse(Editor, "OnMouseMove", to.X, to.Y);
            T.mouse(Editor, "OnMouseUp", to.X, to.Y);
        }

        private void clickAt(int x, int y)
        {
            drag(screen(x, y), screen(x, y));
        }

        private bool enabled(string button)
        {
            // Reads a private button field by name, so renaming that field makes the test fail
            // with MissingFieldException rather than at compile time.
            return ((ButtonHRS)T.field(Tools, button)).Enabled;
        }

        [Fact]
        public void BandSelectsTheMarksInsideIt()
        {
            // The band from (100,100) to (1000,1000) holds all of m1, but m2 starts at 1200 and m3
            // sits at y 2000, so only m1 is selected and cut becomes available.
            drag(screen(100, 100), screen(1000, 1000));
            Assert.Equal(new[] { m1 }, Editor.selection());
            Assert.True(enabled("m_cutHRS"));
        }

        [Fact]
        public void DragOnAMarkMovesIt()
        {
            Point from = screen(300, 300), to = screen(800, 500);
            // The expected shift is taken from the rounded screen points mapped back to paper, not
            // the nominal (500,200), so pixel rounding cannot fail the test.
            Point a = Editor.toPaper(from), b = Editor.toPaper(to);

            drag(from, to);

            Assert.Equal(new[] { m1 }, Editor.selection());
            // Both of m1's points move by the same delta, and the unselected m2 keeps its points.
            Assert.Equal(new[] { new Point(200 + b.X - a.X, 200 + b.Y - a.Y), new Point(400 + b.X - a.X, 400 + b.Y - a.Y) }, m1.Points);
            Assert.Equal(new[] { new Point(1200, 1200), new Point(1400, 1400) }, m2.Points);
        }

        [Fact]
        public void ResizeScalesFromTheGrabbedCorner()
        {
            // The click selects m1 first, since resize acts on the selection.
            clickAt(300, 300);
            Tools.handleResize();
            Point to = screen(600, 700);

            // Grabbing m1's corner at (400,400) keeps the opposite corner (200,200) fixed, so the
            // far point lands exactly where the mouse is released.
            drag(screen(400, 400), to);

            Assert.Equal(new[] { new Point(200, 200), Editor.toPaper(to) }, m1.Points);
        }

        [Fact]
        public void RotateTurnsAboutTheCentre()
        {
            // m2's centre is (1300,1300). Dragging from (1500,1300) to (1300,1500) is a quarter
            // turn, so (1200,1200) goes to (1400,1200) and (1400,1400) goes to (1200,1400).
            clickAt(1300, 1300);
            Tools.handleRotate();

            drag(screen(1500, 1300), screen(1300, 1500));

            Point[] expected = { new Point(1400, 1200), new Point(1200, 1400) };
            for (int i = 0; i < 2; i++)
            {
                // Allows 6 paper units either way for screen rounding and the trigonometry of the
                // turn.
                Assert.InRange(m2.Points[i].X, expected[i].X - 6, expected[i].X + 6);
                Assert.InRange(m2.Points[i].Y, expected[i].Y - 6, expected[i].Y + 6);
            }
        }

        [Fact]
        public void EraseRemovesTheMarkClicked()
        {
            Tools.handleErase();
            // (400,2000) lies on m3's line from (200,2000) to (600,2000), so only m3 is erased.
            clickAt(400, 2000);
            Assert.Equal(new[] { m1, m2 }, m_manager.getWorksheet("a").Marks);
        }

        [Fact]
        public void UndoThenRedo()
        {
            Tools.handleErase();
            clickAt(400, 2000);

            Tools.handleUndo();
            Assert.Equal(new[] { "#ff0000", "#0000ff", "#00ff00" }, colours("a"));
            Assert.True(enabled("m_redoHRS"));

            Tools.handleRedo();
            Assert.Equal(new[] { "#ff0000", "#0000ff" }, colours("a"));

            // Adding a page moves the editor onto it. Undoing goes back to a, and redoing lands on
            // the re-added sheet at index 1.
            Tools.handleAddPage();
            Tools.handleUndo();
            Assert.Equal("a", Editor.WorksheetId);
            Tools.handleRedo();
            Assert.Equal(m_manager.Worksheets[1].Id, Editor.WorksheetId);
        }

        private string[] colours(string worksheetId)
        {
            // ToArgb includes alpha, so the mask keeps only the RGB bits. x6 pads to six lowercase
            // digits, so FromArgb(255,128,0) gives "#ff8000".
            return m_manager.getWorksheet(worksheetId).Marks.Select(m => "#" + (m.Colour.ToArgb() & 0xffffff).ToString("x6")).ToArray();
        }

        [Fact]
        public void CutThenPasteOnNextWorksheetMovesTheMarks()
        {
            drag(screen(100, 100), screen(1000, 1000));
            Tools.handleCut();
            Assert.Equal(new[] { "#0000ff", "#00ff00" }, colours("a"));

            // The ribbon's right button steps from worksheet a to the next worksheet, b.
            m_view.Ribbon.rightButton.PerformClick();
            Assert.Equal("b", Editor.WorksheetId);
            Tools.handlePaste();

            Assert.Equal(new[] { "#ff0000" }, colours("b"));
            // The pasted mark keeps its original paper coordinates on the new worksheet.
            Assert.Equal(new[] { new Point(200, 200), new Point(400, 400) }, m_manager.getWorksheet("b").Marks[0].Points);
        }

        [Fact]
        public void ColourChangesTheSelectionOnly()
        {
            clickAt(300, 300);
            // Only the selected m1 takes the new colour.
            Editor.colour(Color.FromArgb(255, 128, 0));
            Assert.Equal(new[] { "#ff8000", "#0000ff", "#00ff00" }, colours("a"));
        }

        [Fact]
        public void AddPageThenDeletePage()
        {
            Tools.handleAddPage();
            // The page is inserted after the current one, at index 1 between a and b, and it is
            // empty.
            Assert.Equal(3, m_manager.Worksheets.Count);
            string added = m_manager.Worksheets[1].Id;
            Assert.Equal(added, Editor.WorksheetId);
            Assert.Empty(m_manager.Worksheets[1].Marks);

            // Deleting the current page leaves the editor on the page that followed it.
            Tools.handleDeletePage();
            Assert.Equal(new[] { "a", "b" }, m_manager.Worksheets.Select(w => w.Id));
            Assert.Equal("b", Editor.WorksheetId);
        }

        [Fact]
        public void RibbonTwoSheetButtonHandsTwo()
        {
            m_view.Ribbon.twoSheetButton.PerformClick();
            Assert.Equal(new[] { 2 }, m_actions);
        }

        [Fact]
        public void ActionsWithNothingToActOnChangeNothing()
        {
            // With nothing selected, copied or done yet, these buttons start disabled.
            foreach (string button in new[] { "m_cutHRS", "m_copyHRS", "m_swatchesHRS", "m_pasteHRS", "m_undoHRS", "m_redoHRS" })
            {
                Assert.False(enabled(button), button);
            }
            // LastEventTime serves as a change marker: if it stays the same, none of the calls
            // below reached the manager.
            long time = m_manager.LastEventTime;

            Tools.handleCut();
            Tools.handleCopy();
            Editor.colour(Color.Black);
            Tools.handlePaste();
            Tools.handleUndo();
            Tools.handleRedo();

            Assert.Equal(time, m_manager.LastEventTime);
            Assert.Equal(new[] { "#ff0000", "#0000ff", "#00ff00" }, colours("a"));
            Assert.Empty(m_manager.getWorksheet("b").Marks);
            Assert.Empty(m_manager.Copied);
            Assert.False(m_manager.CanUndo);

            // Two deletes remove a and b; with no worksheet left, Editor is null and delete is
            // disabled, so a third delete must change nothing.
            Tools.handleDeletePage();
            Tools.handleDeletePage();
            Assert.Empty(m_manager.Worksheets);
            Assert.Null(Editor);
            Assert.False(enabled("m_deletePageHRS"));
            time = m_manager.LastEventTime;

            Tools.handleDeletePage();

            Assert.Equal(time, m_manager.LastEventTime);
            Assert.Empty(m_manager.Worksheets);
        }
    }
}
