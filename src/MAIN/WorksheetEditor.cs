using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MAIN {
    public class WorksheetEditor : WorksheetRenderer {
        private System.ComponentModel.Container components;
        private EditorTools m_tools;
        Point m_ptOriginal;
        Point m_ptLast;
        int m_grab;
        bool m_mouseDown;
        bool m_mouseBanding;
        bool m_mouseTranslating;
        bool m_mouseResizing;
        bool m_mouseRotating;

        /// <summary>
        /// The base constructor receives worksheetId before m_tools is assigned, so nothing in
        /// WorksheetRenderer's construction can reach the tools.
        /// </summary>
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

    }
}
