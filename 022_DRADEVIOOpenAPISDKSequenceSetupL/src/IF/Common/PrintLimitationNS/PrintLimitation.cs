/*
 * Groups three optional child objects, Total, Color and Monochrome, any of which may be null.
 * Clone makes a new instance and fills only the slots that are set, each with that child's own
 * Clone result rather than the original reference. Equals walks the slots in that order and
 * returns false at the first one where just one side is null or the child's Equals reports a
 * difference.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS
{
    public class PrintLimitation
    {
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Total m_Total;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Color m_Color;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Monochrome m_Monochrome;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintLimitation()
        {
            // The constructor leaves every slot null; a null slot stays null in clones and only
            // equals another null slot.
            m_Total = null;
            m_Color = null;
            m_Monochrome = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>PrintLimitation instance</returns>
        public PrintLimitation Clone()
        {
            PrintLimitation tmpObj = new PrintLimitation();
            // Each child is checked before Clone is called on it, since calling Clone on null
            // would throw; an unset slot is simply left at the new instance's null default.
            if (m_Total != null)
            {
                tmpObj.Total = this.m_Total.Clone();
            }
            if (m_Color != null)
            {
                tmpObj.Color = this.m_Color.Clone();
            }
            if (m_Monochrome != null)
            {
                tmpObj.Monochrome = this.m_Monochrome.Clone();
            }
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target PrintLimitation instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(PrintLimitation obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // Each slot follows the same rule: both null passes, one null fails, and both set
                // defers to the child's Equals, called on the argument's child with this
                // instance's child.
                if ((this.m_Total == null && obj.Total != null)
                    || (this.m_Total != null && obj.Total == null))
                {
                    return false;
                }
                if (this.m_Total != null && obj.Total != null)
                {
                    if (!obj.Total.Equals(this.m_Total))
                    {
                        return false;
                    }
                }

                if ((this.m_Color == null && obj.Color != null)
                    || (this.m_Color != null && obj.Color == null))
                {
                    return false;
                }
                if (this.m_Color != null && obj.Color != null)
                {
                    if (!obj.Color.Equals(this.m_Color))
                    {
                        return false;
                    }
                }

                if ((this.m_Monochrome == null && obj.Monochrome != null)
                    || (this.m_Monochrome != null && obj.Monochrome == null))
                {
                    return false;
                }
                if (this.m_Monochrome != null && obj.Monochrome != null)
                {
                    if (!obj.Monochrome.Equals(this.m_Monochrome))
                    {
                        return false;
                    }
                }
            }
            // Reached when every slot passed; two freshly constructed instances compare equal.
            return true;
        }

        //Total
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Total Total
        {
            get
            {
                return m_Total;
            }
            set
            {
                // The setters store the given reference as is, so later changes to an assigned
                // object show through here; Clone is the way to get an independent copy.
                m_Total = value;
            }
        }
        //Color
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Color Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
            }
        }
        //Monochrome
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Monochrome Monochrome
        {
            get
            {
                return m_Monochrome;
            }
            set
            {
                m_Monochrome = value;
            }
        }
    }
}
