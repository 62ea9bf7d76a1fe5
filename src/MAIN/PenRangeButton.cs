/*
 * An image-list button showing a range bar: six image names are handed to the base, and setQOL
 * picks one by index from a byte value. Lower values select the alert and warning images, and
 * higher values select bars 3 to 6.
 */
using System;
using System.Windows.Forms;
 
namespace MAIN
{
    public class PenRangeButton : ButtonList
    {
        /// <summary>
        /// The array order is the index order that setQOL relies on: index 0 is the alert image and
        /// index 5 the fullest bar. The field is static, so every instance shares it.
        /// </summary>
        public static string[] s_images;
        static PenRangeButton()
        {
            s_images = new string[]
            {
                "Pens_Rangebar_Alert",
                "Pens_Rangebar_warning",
                "Pens_Rangebar_3",
                "Pens_Rangebar_4",
                "Pens_Rangebar_5",
                "Pens_Rangebar_6"
            };
        }
        public PenRangeButton() : base(s_images,false) 
        {
        }  // CTOR
        /// <summary>
        /// Each threshold is an exclusive upper bound: 0 to 143 gives 0, 144 to 159 gives 1, 160 to
        /// 183 gives 2, 184 to 207 gives 3, 208 to 231 gives 4, and 232 to 255 gives 5. For
        /// example, 150 fails the first test and passes the second, so it gives index 1, and
        /// exactly 232 gives index 5.
        /// </summary>
        public void setQOL(byte qol)
        {
            if ( qol < 144 )
            {
                setIndex(0);
            }
            else
            {
                if ( qol < 160 )
                {
                    setIndex(1);
                }
                else
                {
                    if ( qol < 184 )
                    {
                        setIndex(2);
                    }
                    else
                    {
                        if ( qol < 208 )
                        {
                            setIndex(3);
                        }
                        else
                        {
                            if ( qol < 232 )
                            {
                                setIndex(4);
                            }
                            else
                            {
                                setIndex(5);
                            }
                        }
                    }
                }
            } 
        }

        private void DtorPenRangeButton()
        {
        }  // end - DTOR
        #region IDisposable Members
        /// <summary>
        /// When disposing, the empty local cleanup runs first, and base disposal follows in
        /// finally.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing )
            {
                try
                {
                    DtorPenRangeButton();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
        #endregion
    }  // end - class PenRangeButton
}  // end - Namespace MAIN //
