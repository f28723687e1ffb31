/*
 * Models the set-icon request: version, operator, application registration, an icon type string,
 * three optional icon parts (logo, common, group), a file name, a signed-form string and a Stream.
 * XML conversion is delegated to DataModelsBase, and XmlIgnore keeps the Stream out of
 * XmlSerializer. Clone and Equals visit all ten members in declaration order. Nested parts use
 * their own Clone and Equals, strings are shared or compared ordinally, and the Stream is shared
 * and compared by reference. Each member may be null, and both methods handle that case per
 * member.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS
{
    /// <summary>
    /// [ClassName]AppReqExtSetIcon
    /// [Description]
    ///   AppReqExtSetIcon IF
    /// </summary>
    public class AppReqExtSetIcon : DataModelsBase
    {
        /// <summary>
        /// [FunctionVersion](IN)
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// [OperatorInfo](IN)
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// [ApplicationRegistration](IN)
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// [IconType](IN)
        /// </summary>
        private string m_IconType;

        /// <summary>
        /// [ApplicationLogoIcon](IN)
        /// </summary>
        private ApplicationLogoIcon m_ApplicationLogoIcon;

        /// <summary>
        /// [CommonIcon](IN)
        /// </summary>
        private CommonIcon m_CommonIcon;

        /// <summary>
        /// [GroupIcon](IN)
        /// </summary>
        private GroupIcon m_GroupIcon;

        /// <summary>
        /// [FileName](IN)
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// [theSignedForm](IN)
        /// </summary>
        private string m_theSignedForm;

        /// <summary>
        /// [FileStream](IN)
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtSetIcon()
        {
            // Six reference members are set to null here. The string and Stream fields start null
            // by default, so all ten members are null after construction.
            this.m_FunctionVersion = null;
            this.m_OperatorInfo = null;
            this.m_ApplicationRegistration = null;
            this.m_ApplicationLogoIcon = null;
            this.m_CommonIcon = null;
            this.m_GroupIcon = null;
        }

        /// <summary>
        /// [Description]
        ///   XML serialization process for this class.
        /// [Return Value]
        ///   string    :The instance in XML format
        /// </summary>
        public string XmlSerialize()
        {
            // Passes straight to the DataModelsBase implementation and returns its XML text
            // unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        /// [Description]
        ///   XML deserialization process for this class.
        /// [Arguments]
        ///   s        :The string which contain AppReqExtSetIcon information in XML
        /// [Return Value]
        ///   AppReqExtSetIcon    :The instance
        /// </summary>
        public AppReqExtSetIcon XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base call yields an object of another
            // type.
            return (AppReqExtSetIcon)base.XmlDeserialize(s);
        }

        /// <summary>
        /// [Description]
        ///   Cloneメソッド
        /// [Arguments]
        ///   なし
        /// [Return Value]
        ///   AppReqExtSetIcon    :新しいインスタンス
        /// </summary>
        public AppReqExtSetIcon Clone()
        {
            // Builds a deep copy of the nested parts. Members that are null on this instance are
            // skipped, so they keep the null the constructor left.
            AppReqExtSetIcon aAppReqExtSetIconReq = new AppReqExtSetIcon();
            if (this.m_FunctionVersion != null)
            {
                aAppReqExtSetIconReq.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_OperatorInfo != null)
            {
                aAppReqExtSetIconReq.OperatorInfo = this.m_OperatorInfo.Clone();
            }
            if(this.m_ApplicationRegistration != null)
            {
                aAppReqExtSetIconReq.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            // Copied without a null check, because assigning null gives the same null the
            // constructor left. The three assignments at the end work the same way.
            aAppReqExtSetIconReq.IconType = this.m_IconType;
            if (this.m_ApplicationLogoIcon != null)
            {
				aAppReqExtSetIconReq.ApplicationLogoIcon = this.m_ApplicationLogoIcon.Clone();
			}

            if (this.m_CommonIcon != null)
            {
				aAppReqExtSetIconReq.CommonIcon = this.m_CommonIcon.Clone();
			}

            if (this.m_GroupIcon != null)
            {
				aAppReqExtSetIconReq.GroupIcon = this.m_GroupIcon.Clone();
			}
            // FileName and theSignedForm share their strings with the original, which cannot be
            // altered in place because strings are immutable.
            aAppReqExtSetIconReq.FileName = this.m_FileName;
            aAppReqExtSetIconReq.theSignedForm = this.m_theSignedForm;
            // Only the Stream reference is copied. The clone and the original share one stream, so
            // reading, seeking or disposing through either changes what the other sees.
            aAppReqExtSetIconReq.FileStream = this.m_FileStream;

            return aAppReqExtSetIconReq;
        }

        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of AppReqExtSetIcon to comparison.
        /// [Return Value]
        ///   bool
        ///     true like "The two elements are equal."
        ///     false like "The two elements are not equal."
        /// </summary>
        public bool Equals(AppReqExtSetIcon obj)
        {
            // Compares the ten members in declaration order and stops at the first difference.
            // Each member gets two checks: a one-sided null returns false, then two non-null
            // values are compared. Two nulls pass both checks.
            if (obj != null)
            {
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                    (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }

                // Nested comparisons are made on the argument's member, with this instance's
                // member passed in.
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                if ((this.m_OperatorInfo == null && obj.OperatorInfo != null) ||
                    (this.m_OperatorInfo != null && obj.OperatorInfo == null))
                {
                    return false;
                }

                if (this.m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(this.m_OperatorInfo))
                {
                    return false;
                }

                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
                    (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }

                // ApplicationRegistration compares No and ID as strings, so two registrations with
                // equal values pass even when they are different objects.
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }

                if ((this.m_IconType == null && obj.IconType != null) ||
                    (this.m_IconType != null && obj.IconType == null))
                {
                    return false;
                }

                // Ordinal, case-sensitive string comparison. For example, IconType "X" against "x"
                // returns false here, before any icon part is examined.
                if (this.m_IconType != null && obj.IconType != null && !obj.IconType.Equals(this.m_IconType))
                {
                    return false;
                }

                if ((this.m_ApplicationLogoIcon == null && obj.ApplicationLogoIcon != null) ||
                    (this.m_ApplicationLogoIcon != null && obj.ApplicationLogoIcon == null))
                {
                    return false;
                }

                if (this.m_ApplicationLogoIcon != null && obj.ApplicationLogoIcon != null && !obj.ApplicationLogoIcon.Equals(this.m_ApplicationLogoIcon))
                {
                    return false;
                }

                if ((this.m_CommonIcon == null && obj.CommonIcon != null) ||
                    (this.m_CommonIcon != null && obj.CommonIcon == null))
                {
                    return false;
                }

                // CommonIcon compares its registration type and then its icon, each through that
                // type's own Equals.
                if (this.m_CommonIcon != null && obj.CommonIcon != null && !obj.CommonIcon.Equals(this.m_CommonIcon))
                {
                    return false;
                }

                if ((this.m_GroupIcon == null && obj.GroupIcon != null) ||
                    (this.m_GroupIcon != null && obj.GroupIcon == null))
                {
                    return false;
                }

                // GroupIcon compares its grouping setting, which in turn compares its GroupNo
                // string.
                if (this.m_GroupIcon != null && obj.GroupIcon != null && !obj.GroupIcon.Equals(this.m_GroupIcon))
                {
                    return false;
                }

                if ((this.m_FileName == null && obj.FileName != null) ||
                    (this.m_FileName != null && obj.FileName == null))
                {
                    return false;
                }

                if (this.m_FileName != null && obj.FileName != null && !obj.FileName.Equals(this.m_FileName))
                {
                    return false;
                }

                if ((this.m_theSignedForm == null && obj.theSignedForm != null) ||
                    (this.m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }

                // theSignedForm is compared as a whole string, so any difference in length or in
                // any character fails.
                if (this.m_theSignedForm != null && obj.theSignedForm != null && !obj.theSignedForm.Equals(this.m_theSignedForm))
                {
                    return false;
                }

                if ((this.m_FileStream == null && obj.FileStream != null) ||
                    (this.m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }

                // Stream does not override Equals, so this is reference identity. Two separate
                // streams holding the same bytes make the requests unequal, while a clone passes
                // because it shares the stream.
                if (this.m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(this.m_FileStream))
                {
                    return false;
                }
                
                  // Reached only when every one of the ten members matched or was null on both
                  // sides.
                  return true;
            }
            else
            {
                // A null argument never equals an instance.
                return false;
            }
        }

        /// <summary>[FunctionVersion]</summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                // Setters store the given reference without copying, so later changes to that
                // nested object show up in this request. Clone is the way this class makes an
                // independent copy.
                this.m_FunctionVersion = value;
            }
            get
            {
                return this.m_FunctionVersion;
            }
        }

        /// <summary>[OperatorInfo]</summary>
        public OperatorInfo OperatorInfo
        {
            set
            {
                this.m_OperatorInfo = value;
            }
            get
            {
                return this.m_OperatorInfo;
            }
        }

        /// <summary>[ApplicationRegistration]</summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set
            {
                this.m_ApplicationRegistration = value;
            }
            get
            {
                return this.m_ApplicationRegistration;
            }
        }

        /// <summary>[IconType]</summary>
        public string IconType
        {
            set
            {
                // Nothing in this class checks IconType against which of the three icon parts are
                // set.
                this.m_IconType = value;
            }
            get
            {
                return this.m_IconType;
            }
        }

        /// <summary>[ApplicationLogoIcon]</summary>
        public ApplicationLogoIcon ApplicationLogoIcon
        {
            set
            {
                this.m_ApplicationLogoIcon = value;
            }
            get
            {
                return this.m_ApplicationLogoIcon;
            }
        }

        /// <summary>[CommonIcon]</summary>
        public CommonIcon CommonIcon
        {
            set
            {
                this.m_CommonIcon = value;
            }
            get
            {
                return this.m_CommonIcon;
            }
        }

        /// <summary>[GroupIcon]</summary>
        public GroupIcon GroupIcon
        {
            set
            {
                this.m_GroupIcon = value;
            }
            get
            {
                return this.m_GroupIcon;
            }
        }

        /// <summary>[FileName]</summary>
        public string FileName
        {
            set
            {
                this.m_FileName = value;
            }
            get
            {
                return this.m_FileName;
            }
        }

        /// <summary>[theSignedForm]</summary>
        public string theSignedForm
        {
            set
            {
                this.m_theSignedForm = value;
            }
            get
            {
                return this.m_theSignedForm;
            }
        }

        /// <summary>[FileStream]</summary>
        [XmlIgnore]
        public Stream FileStream
        {
            set
            {
                // XmlIgnore makes XmlSerializer neither write nor read this property, so it is set
                // and read only through code.
                this.m_FileStream = value;
            }
            get
            {
                return this.m_FileStream;
            }
        }
    }
}
