using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;

namespace MAIN
{
    /// <summary>
    /// The controller: owns the worksheets, the pens, the marks copied for Paste, the edit history
    /// and the current position, and reads the pen dongle.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// The pen buttons hold only a pen id and reach the Manager through this.
        /// </summary>
        public static Manager s_instance;

        /// <summary>
        /// The main window's switch of views, for the pen buttons that open the pen alert view.
        /// </summary>
        public HandleAction ActionHandler;

        /// <summary>
        /// The paper of a worksheet whose size nothing has told, in pen units.
        /// </summary>
        private static readonly Size s_defaultPaper = new Size(2100, 2970);

        private NameValueCollection m_settings;
        private PenDongle m_dongle;
        private List<Worksheet> m_worksheets = new List<Worksheet>();
        private List<PenInfo> m_pens = new List<PenInfo>();
        private List<Mark> m_copied = new List<Mark>();
        private Stack<Tuple<List<Worksheet>, int>> m_undo = new Stack<Tuple<List<Worksheet>, int>>();
        private Stack<Tuple<List<Worksheet>, int>> m_redo = new Stack<Tuple<List<Worksheet>, int>>();
        private int m_position;
        private int m_pageCount;
        private long m_lastEventTime;

        public Manager(NameValueCollection settings)
        {
            m_settings = settings;
            if (settings["PenData"] != null)
            {
                m_dongle = new PenDongle(settings["PenData"]);
            }
            s_instance = this;
            poll();
        }

        public List<Worksheet> Worksheets { get { return m_worksheets; } }

        public List<PenInfo> Pens { get { return m_pens; } }

        public List<Mark> Copied { get { return m_copied; } }

        public long LastEventTime { get { return m_lastEventTime; } }

        /// <summary>
        /// The index of the current worksheet, kept within the worksheets there are.
        /// </summary>
        public int Position
        {
            get { return Math.Max(0, Math.Min(m_position, m_worksheets.Count - 1)); }
            set { m_position = value; changed(); }
        }

        public bool CanUndo { get { return m_undo.Count > 0; } }

        public bool CanRedo { get { return m_redo.Count > 0; } }

        public Worksheet getWorksheet(string id)
        {
            return m_worksheets.Find(w => w.Id == id);
        }

        public List<string> getWorksheetIds(int start, int count)
        {
            List<string> ids = new List<string>();
            for (int i = start; i < m_worksheets.Count && ids.Count < count; i++)
            {
                ids.Add(m_worksheets[i].Id);
            }
            return ids;
        }

        public PenInfo getPen(ulong id)
        {
            return m_pens.Find(p => p.Id == id);
        }

        /// <summary>
        /// Moves the current position by step, staying on the worksheets there are.
        /// </summary>
        public void shift(int step)
        {
            int position = Math.Max(0, Position + step);
            if (position < m_worksheets.Count && position != Position)
            {
                Position = position;
            }
        }

        public void changed()
        {
            m_lastEventTime = Math.Max(DateTime.Now.Ticks, m_lastEventTime + 1);
        }

        /// <summary>
        /// Reads what the pen dongle has reported since the last call.
        /// </summary>
        public void poll()
        {
            if (m_dongle != null && m_dongle.read(this))
            {
                changed();
            }
        }

        public void updateWorksheet(string id, Size paperSize)
        {
            Worksheet worksheet = getWorksheet(id);
            if (worksheet == null)
            {
                m_worksheets.Add(new Worksheet(id, paperSize));
            }
            else
            {
                worksheet.PaperSize = paperSize;
            }
        }

        public void addStroke(string worksheetId, Mark mark)
        {
            Worksheet worksheet = getWorksheet(worksheetId);
            if (worksheet == null)
            {
                updateWorksheet(worksheetId, s_defaultPaper);
                worksheet = getWorksheet(worksheetId);
            }
            worksheet.Marks.Add(mark);
        }

        public void updatePen(PenInfo pen)
        {
            int index = m_pens.FindIndex(p => p.Id == pen.Id);
            if (index < 0)
            {
                m_pens.Add(pen);
            }
            else
            {
                m_pens[index] = pen;
            }
        }

        public void findPen(ulong penId)
        {
            m_dongle.find(penId);
        }

        public void deletePen(ulong penId)
        {
            m_pens.RemoveAll(p => p.Id == penId);
            m_dongle.forget(penId);
            changed();
        }

        /// <summary>
        /// Moves the pen one place down the list; the last pen stays where it is.
        /// </summary>
        public void demotePen(ulong penId)
        {
            int index = m_pens.FindIndex(p => p.Id == penId);
            if (index >= 0 && index < m_pens.Count - 1)
            {
                PenInfo pen = m_pens[index];
                m_pens[index] = m_pens[index + 1];
                m_pens[index + 1] = pen;
                changed();
            }
        }

        public bool hasPenAlert()
        {
            return m_pens.Exists(p => p.BatteryAlert || p.Alarm);
        }

        /// <summary>
        /// Keeps the worksheets and the current position as they are now, so that undo can bring
        /// them back; called before each edit.
        /// </summary>
        public void saveHistory()
        {
            m_undo.Push(saveState());
            m_redo.Clear();
        }

        public void undo()
        {
            if (CanUndo)
            {
                m_redo.Push(saveState());
                restoreState(m_undo.Pop());
            }
        }

        public void redo()
        {
            if (CanRedo)
            {
                m_undo.Push(saveState());
                restoreState(m_redo.Pop());
            }
        }

        private Tuple<List<Worksheet>, int> saveState()
        {
            return Tuple.Create(m_worksheets.ConvertAll(w => w.clone()), Position);
        }

        private void restoreState(Tuple<List<Worksheet>, int> state)
        {
            m_worksheets = state.Item1;
            Position = state.Item2;
        }

        /// <summary>
        /// Adds a blank worksheet of the current one's paper size after it and moves to it.
        /// </summary>
        public void addPage()
        {
            saveHistory();
            Size paperSize = m_worksheets.Count > 0 ? m_worksheets[Position].PaperSize : s_defaultPaper;
            string id;
            do
            {
                id = "page" + (++m_pageCount);
            } while (getWorksheet(id) != null);
            int position = m_worksheets.Count > 0 ? Position + 1 : 0;
            m_worksheets.Insert(position, new Worksheet(id, paperSize));
            Position = position;
        }

        public void deletePage()
        {
            if (m_worksheets.Count > 0)
            {
                saveHistory();
                m_worksheets.RemoveAt(Position);
                changed();
            }
        }

        public void launchManual()
        {
            launch("Manual");
        }

        public void launchKaptureWebsite()
        {
            launch("ProductWebsite");
        }

        public void launchSupportWebsite()
        {
            launch("SupportWebsite");
        }

        /// <summary>
        /// Opens what the setting names with the configured opener program.
        /// </summary>
        private void launch(string key)
        {
            Process.Start(m_settings["Opener"], "\"" + m_settings[key] + "\"");
        }
    }
}
