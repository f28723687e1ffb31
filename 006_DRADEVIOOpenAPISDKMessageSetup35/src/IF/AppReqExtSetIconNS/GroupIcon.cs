using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS
{
    /// <summary>
    /// [ClassName]GroupIcon
    /// [Description]
    ///   GroupIcon IF
    /// </summary>
    public class GroupIcon
    {
        /// <summary>
        /// [MIXED]
        /// </summary>
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;

        /// <summary>
        /// Constructor
        /// </summary>
        public GroupIcon()
        {
            this.m_ApplicationGroupingSetting = null;
        }

        /// <summary>
        /// [Description]
        ///   Create a copy of this instance
        /// [Return Value]
        ///   GroupIcon(The copy)
        /// </summary>
        public GroupIcon Clone()
        {
            GroupIcon aGroupIcon = new GroupIcon();

            if (this.m_ApplicationGroupingSetting != null)
            {
				aGroupIcon.ApplicationGroupingSetting = this.m_ApplicationGroupingSetting.Clone();
			}

            return aGroupIcon;
        }

        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of GroupIcon to comparison.
        /// [Return Value]
        ///   bool
        ///     true like "The two elements are equal."
        ///     false like "The two elements are not equal."
        /// </summary>
        public bool Equals(GroupIcon obj)
        {
            if (obj != null)
            {
				if ((this.m_ApplicationGroupingSetting == null && obj.ApplicationGroupingSetting != null) ||
                    (this.m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting == null))
                {
                    return false;
                }

                if (this.m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting != null && !obj.ApplicationGroupingSetting.Equals(this.m_ApplicationGroupingSetting))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>Refer to [ApplicationGroupingSetting]</summary>
        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
            set
            {
                this.m_ApplicationGroupingSetting = value;
            }
            get
            {
                return this.m_ApplicationGroupingSetting;
            }
        }

    }
}
