using System.Drawing;

namespace MAIN
{
    /// <summary>
    /// A ButtonHR that shows one image of a list, the one setIndex picks.
    /// </summary>
    public class ButtonList : ButtonHR
    {
        private string[] m_imageNames;
        private int m_index;

        public ButtonList(string[] imageNames, bool hover) : base(imageNames[0], hover)
        {
            m_imageNames = imageNames;
        }

        public int Index
        {
            get { return m_index; }
        }

        public void setIndex(int index)
        {
            m_index = index;
            Invalidate();
        }

        protected override Image currentImage()
        {
            return loadImage(m_imageNames[m_index]);
        }
    }
}
