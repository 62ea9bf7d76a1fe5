/*
 * Helpers shared by the tests. manager writes pen data to a fresh temp file and remembers that
 * file so append can add lines later. host docks a view into a sized form before setUp, and field
 * and mouse use reflection to reach private fields and protected handlers. Parallel runs are
 * disabled because the static file map and the WinForms controls are shared.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MAIN.Tests
{
    /// <summary>
    /// What the tests share: a Manager on a temp pen-data file, a host for views set up as the
    /// main window sets them up, and reflection to reach protected mouse handlers and private fields.
    /// </summary>
    public static class T
    {
        public static string tempDir()
        {
            // Each call makes a new uniquely named directory, so tests never share files.
            string dir = Path.Combine(Path.GetTempPath(), "maintests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static Manager manager(string penData, NameValueCollection extra = null)
        {
            string file = Path.Combine(tempDir(), "pens.txt");
            File.WriteAllText(file, penData);
            NameValueCollection settings = new NameValueCollection { { "PenData", file } };
            if (extra != null)
            {
                settings.Add(extra);
            }
            Manager manager = new Manager(settings);
            // Remembers the pen-data file, so append can add lines to it later.
            s_penFiles[manager] = file;
            return manager;
        }

        /// <summary>
        /// Keyed by Manager instance and not synchronized, which is one reason parallel test runs
        /// are turned off.
        /// </summary>
        private static readonly Dictionary<Manager, string> s_penFiles = new Dictionary<Manager, string>();

        /// <summary>
        /// Pen data arriving later: lines appended to the Manager's pen-data file.
        /// </summary>
        public static void append(Manager manager, string lines)
        {
            File.AppendAllText(s_penFiles[manager], lines);
        }

        /// <summary>
        /// As MainWindow.handleAction does: the view docked into a sized parent, then setUp.
        /// </summary>
        public static V host<V>(Manager manager, HandleAction cb, int width = 1000, int height = 700) where V : Control, View, new()
        {
            Form parent = new Form { ClientSize = new Size(width, height) };
            V view = new V { Dock = DockStyle.Fill };
            parent.Controls.Add(view);
            ((View)view).setUp(cb, manager);
            return view;
        }

        public static object field(object o, string name)
        {
            // Walks up the base types, because GetField does not return private fields declared on
            // a base class.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return f.GetValue(o);
                }
            }
            // Thrown when no type in the chain declares the field.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void setField(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
        }

        public static void mouse(Control c, string method, int x, int y)
        {
            // Finds the protected handler declared on Control. Invoking it dispatches virtually,
            // so a subclass's override is the one that runs.
            MethodInfo m = typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null);
            // Always a single left-button press with no wheel movement.
            m.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        public static void click(Control c)
        {
            // Clicks at (1,1), just inside the control's top-left corner.
            mouse(c, "OnMouseClick", 1, 1);
        }

        public static IEnumerable<C> all<C>(Control root) where C : Control
        {
            // Depth-first, with each parent yielded before its children; matching controls are
            // searched as well.
            foreach (Control child in root.Controls)
            {
                if (child is C c)
                {
                    yield return c;
                }
                foreach (C d in all<C>(child))
                {
                    yield return d;
                }
            }
        }

        public static List<string> shownIds(Control view)
        {
            return all<WorksheetRenderer>(view).Select(r => r.WorksheetId).ToList();
        }

        public static Color pixel(Control c, int x, int y)
        {
            // Renders the whole control into a bitmap of its own size, so x and y must fall within
            // Width and Height.
            using (Bitmap image = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(image, new Rectangle(Point.Empty, c.Size));
                return image.GetPixel(x, y);
            }
        }
    }
}
