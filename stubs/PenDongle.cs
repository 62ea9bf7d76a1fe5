// Stand-in for the pen dongle (a USB device that is not rebuilt here). It reads pen data from a
// text file, and goes on reading the lines appended to it while the program runs:
//   sheet <id> <width> <height>
//   pen <id> <linkQuality 0-255> <batteryAlert 0|1> <alarm 0|1>
//   stroke <penId> <sheetId> <#rrggbb> x,y x,y ...
// It answers "find pen" and "forget pen" by printing one line to standard output.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace MAIN
{
    public class PenDongle
    {
        private StreamReader m_reader;
        private string m_pending = "";

        public PenDongle(string path)
        {
            m_reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        }

        /// <summary>
        /// Hands the whole lines that arrived since the last call to the Manager; true when any did.
        /// </summary>
        public bool read(Manager manager)
        {
            m_pending += m_reader.ReadToEnd();
            int end = m_pending.LastIndexOf('\n');
            if (end < 0)
            {
                return false;
            }
            string[] lines = m_pending.Substring(0, end).Split('\n');
            m_pending = m_pending.Substring(end + 1);
            foreach (string line in lines)
            {
                string[] f = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length >= 4 && f[0] == "sheet")
                {
                    manager.updateWorksheet(f[1], new Size(int.Parse(f[2]), int.Parse(f[3])));
                }
                else if (f.Length >= 5 && f[0] == "pen")
                {
                    manager.updatePen(new PenInfo { Id = ulong.Parse(f[1]), LinkQuality = byte.Parse(f[2]), BatteryAlert = f[3] == "1", Alarm = f[4] == "1" });
                }
                else if (f.Length >= 5 && f[0] == "stroke")
                {
                    List<Point> points = new List<Point>();
                    for (int i = 4; i < f.Length; i++)
                    {
                        string[] xy = f[i].Split(',');
                        points.Add(new Point(int.Parse(xy[0]), int.Parse(xy[1])));
                    }
                    manager.addStroke(f[2], new Mark(ColorTranslator.FromHtml(f[3]), points));
                }
            }
            return true;
        }

        public void find(ulong penId)
        {
            Console.WriteLine("dongle: find pen " + penId);
        }

        public void forget(ulong penId)
        {
            Console.WriteLine("dongle: forget pen " + penId);
        }
    }
}
