/*
 * A response model holding four optional parts, a Result, an ApplicationRegistration, a
 * CustomSetting and a ControlList, with XML encoding and decoding inherited from DataModelsBase.
 * Clone builds a copy by calling each non-null part's own Clone. Equals compares the parts in that
 * order using each part's own Equals. A newly constructed object has all four parts null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomControlNS
{
    /// クラス定義
    public class ResGetCustomControl : DataModelsBase
    {
        #region "メンバ変数"
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;
        private CustomSetting m_CustomSetting;
        private ControlList m_ControlList;
        #endregion

        #region "コンストラクタ"
        /// クラスオブジェクト初期化
        public ResGetCustomControl()
        {
            // All four parts start null, and Clone and Equals both accept null parts.
            m_Result = null;
            m_ApplicationRegistration = null;
            m_CustomSetting = null;
            m_ControlList = null;
        }
        #endregion

        #region "エンコード"
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        #endregion

        #region "デコード"
        /// <summary>
        /// The decoded object is cast to this type, so a different runtime type from the base
        /// decoder makes the cast throw InvalidCastException.
        /// </summary>
        public ResGetCustomControl XmlDeserialize(string s)
        {
            return (ResGetCustomControl)base.XmlDeserialize(s);
        }
        #endregion


        #region "Clone"
        /// <summary>
        /// Each part is cloned only when present, so null parts stay null in the copy and the copy
        /// does not share any top-level part object with the original.
        /// </summary>
        public ResGetCustomControl Clone()
        {
            ResGetCustomControl newObj = new ResGetCustomControl();

            if (this.m_Result != null)
            {
                newObj.Result = this.m_Result.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                newObj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_CustomSetting != null)
            {
                newObj.CustomSetting = this.m_CustomSetting.Clone();
            }
            if (this.m_ControlList != null)
            {
                newObj.ControlList = this.m_ControlList.Clone();
            }

            return newObj;
        }
        #endregion

        #region "Equals"
        /// <summary>
        /// Returns false for a null argument, for a part that is null on only one side, or at the
        /// first part whose Equals fails; two objects with all parts null are equal. Each
        /// comparison calls the argument's part with this object's part as the parameter.
        /// </summary>
        public bool Equals(ResGetCustomControl obj)
        {
            if (obj != null)
            {
                if (this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }

                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                
                if (this.m_CustomSetting == null && obj.CustomSetting != null || this.m_CustomSetting != null && obj.CustomSetting == null)
                {
                    return false;
                }
                else if (this.m_CustomSetting != null && obj.CustomSetting != null)
                {
                    if (!obj.CustomSetting.Equals(this.m_CustomSetting))
                    {
                        return false;
                    }
                }
                
                if (this.m_ControlList == null && obj.ControlList != null || this.m_ControlList != null && obj.ControlList == null)
                {
                    return false;
                }
                else if (this.m_ControlList != null && obj.ControlList != null)
                {
                    if (!obj.ControlList.Equals(this.m_ControlList))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// The setters store the given objects without copying, so changes made through a reference
        /// held elsewhere show up here.
        /// </summary>
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }
        public ApplicationRegistration ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }
        public CustomSetting CustomSetting
        {
            get { return m_CustomSetting; }
            set { m_CustomSetting = value; }
        }
        public ControlList ControlList
        {
            get { return m_ControlList; }
            set { m_ControlList = value; }
        }
        #endregion


    }


}
