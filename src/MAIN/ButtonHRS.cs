using System.Drawing;

namespace MAIN
{
    /// <summary>
    /// A ButtonHR with a selected state, drawn with the image named with "_Selected".
    /// </summary>
    public class ButtonHRS : ButtonHR
    {
        private Image m_selectedImage;
        private bool m_selected;

        public ButtonHRS(string imageName, bool hover) : base(imageName, hover)
        {
            m_selectedImage = loadImage(imageName + "_Selected");
        }

        public bool Selected
        {
            get { return m_selected; }
            set { m_selected = value; Invalidate(); }
        }

        protected override Image currentImage()
        {
            return m_selected ? m_selectedImage : base.currentImage();
        }
    }
}
