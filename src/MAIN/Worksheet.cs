using System.Collections.Generic;
using System.Drawing;

namespace MAIN
{
    /// <summary>
    /// One stroke of a pen: its colour and its points, in pen units.
    /// </summary>
    public class Mark
    {
        public Color Colour;
        public List<Point> Points;

        public Mark(Color colour, List<Point> points)
        {
            Colour = colour;
            Points = points;
        }

        public Mark clone()
        {
            return new Mark(Colour, new List<Point>(Points));
        }

        public Rectangle bounds()
        {
            int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;
            foreach (Point p in Points)
            {
                left = System.Math.Min(left, p.X);
                top = System.Math.Min(top, p.Y);
                right = System.Math.Max(right, p.X);
                bottom = System.Math.Max(bottom, p.Y);
            }
            return Rectangle.FromLTRB(left, top, right, bottom);
        }
    }

    /// <summary>
    /// One sheet of paper: its id, its size in pen units and its marks.
    /// </summary>
    public class Worksheet
    {
        public string Id;
        public Size PaperSize;
        public List<Mark> Marks = new List<Mark>();

        public Worksheet(string id, Size paperSize)
        {
            Id = id;
            PaperSize = paperSize;
        }

        public Worksheet clone()
        {
            Worksheet copy = new Worksheet(Id, PaperSize);
            foreach (Mark mark in Marks)
            {
                copy.Marks.Add(mark.clone());
            }
            return copy;
        }
    }

    /// <summary>
    /// What the pen dongle reports of one pen.
    /// </summary>
    public class PenInfo
    {
        public ulong Id;
        public byte LinkQuality;
        public bool BatteryAlert;
        public bool Alarm;
    }
}
