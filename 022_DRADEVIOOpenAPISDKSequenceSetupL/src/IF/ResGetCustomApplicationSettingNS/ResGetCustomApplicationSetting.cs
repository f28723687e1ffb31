/*
 * Models the response of the custom application setting request: a Result, a Kind string, an
 * AppButton and an ApplicationGroupingSettingList. XML conversion is handed to the DataModelsBase
 * base class, while Clone and Equals work field by field. Clone calls Clone on the three object
 * fields and shares the Kind string, and Equals compares Result, Kind, AppButton and the grouping
 * list in that order, stopping at the first mismatch. Any field may be null, and a null field
 * matches only a null field.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS
{
    /// <summary>
    /// GetCustomApplicationSetting({アプリケーション名}/setting/custom) のレスポンスメッセージの型。
    /// </summary>
    public class ResGetCustomApplicationSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Neither constructor assigns this field, so it stays null until the Result property is
        /// set.
        /// </summary>
        private Result m_Result;
        private string m_Kind;
        private AppButton m_AppButton;
        private ApplicationGroupingSettingList m_ApplicationGroupingSettingList;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ResGetCustomApplicationSetting()
        {
            m_AppButton = null;
            m_ApplicationGroupingSettingList = null;
            m_Kind = null;
        }

        /// <summary>
        /// パラメータ付きコンストラクタ
        /// </summary>
        public ResGetCustomApplicationSetting(AppButton appButton, ApplicationGroupingSettingList applicationGroupingSettingList, string kind)
        {
            // The given references are stored without copying, and Result is left null.
            m_AppButton = appButton;
            m_ApplicationGroupingSettingList = applicationGroupingSettingList;
            m_Kind = kind;
        }

        /// <summary>
        /// XMLにシリアライズ
        /// </summary>
        /// <returns>シリアライズされたXMLデータ</returns>
        public string XmlSerialize()
        {
            // Delegates to the base class; nothing specific to this type is done here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLをオブジェクトにデシリアライズ
        /// </summary>
        /// <param name="s">XMLデータ</param>
        /// <returns>デシリアライズされたオブジェクト</returns>
        public new ResGetCustomApplicationSetting XmlDeserialize(string s)
        {
            // The base result is cast to this type; if the base returns an object of another type
            // the cast throws InvalidCastException, and a null result passes through as null.
            return (ResGetCustomApplicationSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>クローンされたResGetCustomApplicationSettingが返されます。</returns>
        public ResGetCustomApplicationSetting Clone()
        {
            ResGetCustomApplicationSetting clonedObj = new ResGetCustomApplicationSetting();
            // Null fields are skipped, so they stay null in the copy, as the default constructor
            // leaves them.
            if (this.m_Result != null)
            {
                clonedObj.Result = this.m_Result.Clone();
            }
            if (this.m_Kind != null)
            {
                // Kind is a string and its reference is shared, which is enough because strings
                // are immutable.
                clonedObj.Kind = this.m_Kind;
            }
            if (this.m_AppButton != null)
            {
                clonedObj.AppButton = this.m_AppButton.Clone();
            }
            if (this.m_ApplicationGroupingSettingList != null)
            {
                clonedObj.ApplicationGroupingSettingList = this.m_ApplicationGroupingSettingList.Clone();
            }
            return clonedObj;
        }

        /// <summary>
        /// 値の比較行います。(型も判別されます)
        /// </summary>
        /// <param name="obj">比較したいResGetCustomApplicationSetting</param>
        /// <returns>等しい場合:true、等しくない場合:false</returns>
        public bool Equals(ResGetCustomApplicationSetting obj)
        {
            // Casting to object makes this a plain reference check against null with no operator
            // overload involved; a null argument returns false.
            if ((object)obj != null)
            {
                // Each of the four blocks uses the same rule: both null match, exactly one null
                // returns false, and otherwise the argument's field Equals is called with this
                // object's field.
                if (m_Result == null || obj.Result != null)
                {
                    if (m_Result != null || obj.Result == null)
                    {

                        if (m_Result != null)
                        {
                            if (!obj.Result.Equals(this.m_Result))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                if (m_Kind == null || obj.Kind != null)
                {
                    if (m_Kind != null || obj.Kind == null)
                    {

                        if (m_Kind != null)
                        {
                            // Kind is compared with String.Equals, which is ordinal and
                            // case-sensitive.
                            if (!obj.Kind.Equals(this.m_Kind))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                if (m_AppButton == null || obj.AppButton != null)
                {
                    if (m_AppButton != null || obj.AppButton == null)
                    {

                        if (m_AppButton != null)
                        {
                            if (!obj.AppButton.Equals(this.m_AppButton))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                if (m_ApplicationGroupingSettingList == null || obj.ApplicationGroupingSettingList != null)
                {
                    if (m_ApplicationGroupingSettingList != null || obj.ApplicationGroupingSettingList == null)
                    {

                        if (m_ApplicationGroupingSettingList != null)
                        {
                            if (!obj.ApplicationGroupingSettingList.Equals(this.m_ApplicationGroupingSettingList))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                // Reached only when all four fields matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        #region プロパティ
        /// <summary>
        /// プロパティ定義
        /// </summary>
        public Result Result
        {
            // Setters store the given reference as is, so the caller and this object share it
            // afterwards.
            set { m_Result = value; }
            get { return m_Result; }
        }
        public string Kind
        {
            set { m_Kind = value; }
            get { return m_Kind; }
        }
        public AppButton AppButton
        {
            set { m_AppButton = value; }
            get { return m_AppButton; }
        }
        public ApplicationGroupingSettingList ApplicationGroupingSettingList
        {
            set { m_ApplicationGroupingSettingList = value; }
            get { return m_ApplicationGroupingSettingList; }
        }
        #endregion
    }
}
