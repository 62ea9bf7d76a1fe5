/*
 * Checks the manager's reading of its line-based pen-data file, both at start and when lines are
 * appended later. Also checks the opener it runs from settings and how the main window maps action
 * numbers to views. Sheet lines give an id and paper size, pen lines give a pen's state, and
 * stroke lines give a pen, a sheet, a colour and points.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace MAIN.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void HelpManualLinkRunsOpenerWithConfiguredManual()
        {
            string dir = T.tempDir();
            string opener = Path.Combine(dir, "opener.sh");
            string output = Path.Combine(dir, "args.txt");
            // The script writes each argument on its own line to a .part file and then renames it,
            // so the polling loop never reads a half-written result.
            File.WriteAllText(opener, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"" + output + ".part\"; mv \"" + output + ".part\" \"" + output + "\"\n");
            Process.Start("chmod", "+x " + opener).WaitForExit();
            // The manual path contains a space, which checks that it reaches the opener as a
            // single argument.
            Manager manager = T.manager("", new NameValueCollection { { "Opener", opener }, { "Manual", "/doc/Manual Guide.pdf" } });
            HelpView help = T.host<HelpView>(manager, a => { });

            T.click((System.Windows.Forms.Control)T.field(help, "label02007"));

            // The opener runs as a separate process, so the test waits up to 100 × 100 ms, about
            // ten seconds, for its output.
            for (int i = 0; i < 100 && !File.Exists(output); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(new[] { "/doc/Manual Guide.pdf" }, File.ReadAllLines(output));
        }

        [Fact]
        public void MainWindowShowsTheViewEachActionNames()
        {
            Manager manager = T.manager("sheet a 2100 2970\n");
            MainWindow window = new MainWindow(manager);
            Type[] expected = { typeof(EditorView), typeof(My2Sheets), typeof(My4Sheets), typeof(HelpView), typeof(PenAlertView) };
            // Action numbers 1 to 5 map to expected[action - 1].
            for (int action = 1; action <= 5; action++)
            {
                window.handleAction(action);
                Assert.IsType(expected[action - 1], window.CurrentView);
            }
        }

        [Fact]
        public void PenDataReachesManager()
        {
            // Sheet c has no sheet line, yet its stroke still creates it after a and b. Pen 7
            // appears twice, and the later line updates that same pen rather than adding another.
            Manager manager = T.manager(
                "sheet a 2100 2970\n" +
                "sheet b 1000 1500\n" +
                "pen 7 200 0 0\n" +
                "stroke 7 a #ff0000 10,20 30,40\n" +
                "stroke 7 c #0000ff 5,5\n" +
                "pen 8 100 0 1\n" +
                "pen 7 150 1 0\n");

            Assert.Equal(new[] { "a", "b", "c" }, manager.Worksheets.Select(w => w.Id));
            Assert.Equal(new System.Drawing.Size(1000, 1500), manager.getWorksheet("b").PaperSize);
            Mark mark = Assert.Single(manager.getWorksheet("a").Marks);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0).ToArgb(), mark.Colour.ToArgb());
            Assert.Equal(new[] { new System.Drawing.Point(10, 20), new System.Drawing.Point(30, 40) }, mark.Points);
            Assert.Single(manager.getWorksheet("c").Marks);
            Assert.Equal(new ulong[] { 7, 8 }, manager.Pens.Select(p => p.Id));
            PenInfo pen7 = manager.getPen(7);
            Assert.Equal(150, pen7.LinkQuality);
            Assert.True(pen7.BatteryAlert);
            Assert.True(manager.getPen(8).Alarm);
        }

        [Fact]
        public void LinesAppendedLaterArriveOnPoll()
        {
            Manager manager = T.manager("sheet a 2100 2970\n");
            long before = manager.LastEventTime;

            // Polling with nothing new must leave LastEventTime unchanged.
            manager.poll();
            Assert.Equal(before, manager.LastEventTime);

            // The appended pen line is missing its last field and newline, so poll takes the
            // stroke but leaves pen 3 unknown.
            T.append(manager, "stroke 1 a #00ff00 1,1 2,2\npen 3 90 0");
            manager.poll();
            Assert.Single(manager.getWorksheet("a").Marks);
            Assert.Null(manager.getPen(3));
            long moved = manager.LastEventTime;
            Assert.True(moved > before);

            // Completing the line lets the next poll parse pen 3 and advance LastEventTime again.
            T.append(manager, " 1\n");
            manager.poll();
            Assert.True(manager.getPen(3).Alarm);
            Assert.True(manager.LastEventTime > moved);
        }
    }
}
