using System.Drawing;

namespace MAIN
{
    /// <summary>
    /// A ButtonHR with an alert state, drawn with the image named with "_Alert".
    /// </summary>
    public class ButtonAR : ButtonHR
    {
        private Image m_alertImage;
        private bool m_alert;

        public ButtonAR(string imageName, bool hover) : base(imageName, hover)
        {
            m_alertImage = loadImage(imageName + "_Alert");
        }

        public bool Alert
        {
            get { return m_alert; }
            set { m_alert = value; Invalidate(); }
        }

        protected override Image currentImage()
        {
            return m_alert ? m_alertImage : base.currentImage();
        }
    }
}
