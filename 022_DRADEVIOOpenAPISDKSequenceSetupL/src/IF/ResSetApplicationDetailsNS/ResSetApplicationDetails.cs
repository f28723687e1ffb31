/*
 * Carries the response to setting application details: a Result and an ApplicationRegistration,
 * both null until assigned. XmlSerialize and XmlDeserialize forward to DataModelsBase, and the
 * latter casts the result to this type. Clone and Equals walk the two fields in the same order
 * with null checks, delegating to each field type's own Clone and Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationDetailsNS
{
    /// <summary>
    /// Aplicationの画面設定応答
    /// </summary>
    public class ResSetApplicationDetails : DataModelsBase
    {
        Result m_Result;
        ApplicationRegistration m_ApplicationRegistration;


        /// <summary>
        /// 結果を取得、設定します。
        /// </summary>
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }

        /// <summary>
        /// 画面設定情報を取得、設定します。
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // The setter keeps the caller's object and the getter returns it, so edits made
            // through either reference change this response.
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }

        /// <summary>
        /// ResSetApplicationDetailsのデフォルト値を設定する
        /// </summary>
        public ResSetApplicationDetails()
        {
            m_Result = null;
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// XMLシリアライズ処理を行う
        /// </summary>
        /// <returns>XML文字列(UTF-8)</returns>
        public new string XmlSerialize()
        {
            // Declared new, this hides the base method. A call through a DataModelsBase reference
            // runs the base version directly, which is the same code this one forwards to.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズ処理を行う
        /// </summary>
        /// <param name="s">XML文字列(UTF-8)</param>
        public new ResSetApplicationDetails XmlDeserialize(string s)
        {
            // A null from the base passes through as null. An object of another type makes the
            // cast throw InvalidCastException.
            return (ResSetApplicationDetails)base.XmlDeserialize(s);
        }

        /// <summary>
        /// ResSetApplicationDetailsのディープコピーを行う
        /// </summary>
        /// <returns>ResSetApplicationDetails</returns>
        public ResSetApplicationDetails Clone()
        {
            ResSetApplicationDetails resSetApplicationDetails = new ResSetApplicationDetails();

            // Null fields are skipped here, so they stay null on the new instance created by the
            // constructor.
            if (m_Result != null)
            {
                resSetApplicationDetails.Result = m_Result.Clone();
            }

            if (m_ApplicationRegistration != null)
            {
                resSetApplicationDetails.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            return resSetApplicationDetails;
        }

        /// <summary>
        /// ResSetApplicationDetailsの比較を行う（一致判定）
        /// </summary>
        /// <param name="obj">ResSetApplicationDetails</param>
        /// <returns>bool型</returns>
        public Boolean Equals(ResSetApplicationDetails obj)
        {
            if (obj != null)
            {
                // Both null counts as equal and one null as unequal. Two non-null values are
                // compared with the argument's member as the receiver of Equals, and the first
                // mismatch returns false.
                if (m_Result == null && obj.Result != null)
                {
                    return false;
                }

                if (m_Result != null && obj.Result == null)
                {
                    return false;
                }

                if (m_Result != null && obj.Result != null)
                {
                    if (obj.Result.Equals(m_Result) == false)
                    {
                        return false;
                    }
                }

                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                {
                    return false;
                }

                if (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }

                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (obj.ApplicationRegistration.Equals(m_ApplicationRegistration) == false)
                    {
                        return false;
                    }
                }

                // This is reached when both fields matched or were null on both sides.
                return true;
            }
            else
            {
                return false;
            }
        }

    }


}
