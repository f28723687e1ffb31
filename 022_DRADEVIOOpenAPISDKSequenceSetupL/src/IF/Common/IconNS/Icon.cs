/*
 * Describes an icon by number, width, height, colour tone and palette number, all kept as strings
 * rather than numbers. Clone copies the five references. Equals compares them in that order and
 * returns at the first difference.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS
{
    public class Icon
    {
        #region member
        private string m_No;
        private string m_Width;
        private string m_Height;
        private string m_ColorTone;
        private string m_PaletteNo;
        #endregion member


        #region constructor
        public Icon()
        {
        }

        /// <summary>
        /// Takes the five values in the same order as the properties and stores them unchecked;
        /// nulls are allowed.
        /// </summary>
        public Icon(
                    string no,
                    string width,
                    string height,
                    string colorTone,
                    string paletteNo
                    )
        {
            m_No = no;
            m_Width = width;
            m_Height = height;
            m_ColorTone = colorTone;
            m_PaletteNo = paletteNo;
        }
        #endregion constructor


        #region public method
        
        /// <summary>
        /// Every field is an immutable string, so copying the references gives a copy that later
        /// changes to this instance cannot affect.
        /// </summary>
        public Icon Clone()
        {
            Icon obj = new Icon();
            obj.No = m_No;
            obj.Width = m_Width;
            obj.Height = m_Height;
            obj.ColorTone = m_ColorTone;
            obj.PaletteNo = m_PaletteNo;
  
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument; each field passes when both sides are null or hold
        /// identical text. Sizes are compared as strings, so a Width of "32" and one of "032" are
        /// unequal, and a null Height never equals an empty one.
        /// </summary>
        public bool Equals(Icon obj)
        {
            if(obj != null)
            {
                // The first test rejects the case where exactly one side is null; the second runs
                // the text comparison only when neither side is null.
                if ((m_No == null && obj.No != null )|| (m_No != null && obj.No == null))
                    return false;
                if (m_No != null && obj.No != null && obj.No.Equals(m_No) == false)
                    return false;

                if ((m_Width == null && obj.Width != null) || (m_Width != null && obj.Width == null))
                    return false;
                if (m_Width != null && obj.Width != null && obj.Width.Equals(m_Width) == false)
                    return false;

                if ((m_Height == null && obj.Height != null) || (m_Height != null && obj.Height == null))
                    return false;
                if (m_Height != null && obj.Height != null && obj.Height.Equals(m_Height) == false)
                    return false;

                if ((m_ColorTone == null && obj.ColorTone != null) || (m_ColorTone != null && obj.ColorTone == null))
                    return false;
                if (m_ColorTone != null && obj.ColorTone != null && obj.ColorTone.Equals(m_ColorTone) == false)
                    return false;

                if ((m_PaletteNo == null && obj.PaletteNo != null) || (m_PaletteNo != null && obj.PaletteNo == null))
                    return false;
                if (m_PaletteNo != null && obj.PaletteNo != null && obj.PaletteNo.Equals(m_PaletteNo) == false)
                    return false;

               
                return true;
            }
            return false;
        }
        #endregion public method


        #region property
        /// <summary>
        /// None of the setters parse or range-check, so a non-numeric Width is stored as is.
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        public string Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        public string Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }

        public string ColorTone
        {
            get { return m_ColorTone; }
            set { m_ColorTone = value; }
        }

        public string PaletteNo
        {
            get { return m_PaletteNo; }
            set { m_PaletteNo = value; }
        }

        #endregion
    }
}
