/*
 * Holds one selectable item: a string ID, a display name and an optional icon. SelectionList.Clone
 * calls Clone on each non-null item to build its copied array.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS
{
    public class Selection
    {
        private String m_ID;
        private String m_Name;
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IconNS.Icon m_Icon;
                    
        public Selection()
        {
            
            
            m_Icon = null;
        }
        public Selection Clone()
        {
            Selection obj = new Selection();
            obj.ID = this.m_ID;
            obj.Name = this.m_Name;
            // A null icon stays null in the copy, because the constructor already sets it to null.
            // Otherwise the icon's own Clone is used rather than passing this instance's reference
            // to the copy.
            if (this.m_Icon != null)
            {
                obj.Icon = this.m_Icon.Clone();
            }
            return obj;
        }
        public String ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }
        public String Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IconNS.Icon Icon
        {
            set
            {
                m_Icon = value;
            }
            get
            {
                return m_Icon;
            }
        }
    }
}
