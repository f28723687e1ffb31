/*
 * A message object derived from DataModelsBase that groups five nested parts: FunctionVersion,
 * Result, ApplicationRegistration, DetailSetting and LicenseInfo. XmlSerialize and XmlDeserialize
 * pass straight through to the base class, the latter casting the base result to this type. Clone
 * and Equals treat the five parts one at a time, copying each through its own Clone and comparing
 * each through its own Equals after checking that null and non-null positions match. Every part
 * may be null, which is also the state right after construction.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
// 値定義をインポート
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LicenseInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationDetailsNS
{
    public class AppResExtGetApplicationDetails : DataModelsBase
    {
        /// <summary>
        /// All five part fields start null and are only set through their properties, which store
        /// the given reference without copying it.
        /// </summary>
        private FunctionVersion  m_FunctionVersion;
        private Result  m_Result;
        private ApplicationRegistration  m_ApplicationRegistration;
        private DetailSetting  m_DetailSetting;
        private LicenseInfo  m_LicenseInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppResExtGetApplicationDetails()
        {
            // メンバ変数初期化
            m_FunctionVersion = null;
            m_Result = null;
            m_ApplicationRegistration = null;
            m_DetailSetting = null;
            m_LicenseInfo = null;
        }

        /// <summary>
        /// XMLシリアライズ化を行います
        /// </summary>
        /// <returns>シリアライズされた文字列</returns>
        public new string XmlSerialize()
        {
            // Declared with new, so this hides the base method: a caller holding a DataModelsBase
            // reference reaches the base version directly, though the outcome is the same because
            // this body only delegates.
            return base.XmlSerialize();
        }
        
        /// <summary>
        /// XMLデシリアライズ化を行います。
        /// </summary>
        /// <param name="s">XML文書</param>
        /// <returns>AppResExtGetApplicationDetails</returns>
        public new AppResExtGetApplicationDetails XmlDeserialize(String s)
        {
            // デシリアライズ
            return (AppResExtGetApplicationDetails)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns>自己のコピー</returns>
        public AppResExtGetApplicationDetails Clone()
        {
            // Each non-null part is replaced in the copy by that part's own Clone result; a null
            // part stays null because the new instance starts with all parts null.
            AppResExtGetApplicationDetails c = new AppResExtGetApplicationDetails();
            // クラス型メンバをコピー
            if (this.m_FunctionVersion != null)
            {
                c.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            // クラス型メンバをコピー
            if (this.m_Result != null)
            {
                c.Result = this.m_Result.Clone();
            }
            // クラス型メンバをコピー
            if (this.m_ApplicationRegistration != null)
            {
                c.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            // クラス型メンバをコピー
            if (this.m_DetailSetting != null)
            {
                c.DetailSetting = this.m_DetailSetting.Clone();
            }
            // クラス型メンバをコピー
            if (this.m_LicenseInfo != null)
            {
                c.LicenseInfo = this.m_LicenseInfo.Clone();
            }
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>一致しているか</returns>
        public  bool Equals(AppResExtGetApplicationDetails obj)
        {
            // Casting to object makes this a plain reference null test, unaffected by any ==
            // operator a base type might declare.
            if ((object)obj != null)
            {
                // All five null-state comparisons run before any content comparison, so e.g. a
                // null LicenseInfo here against a present one in obj returns false even if the
                // other four parts would match.
                if (
                  ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                ||  ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                ||  ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                ||  ((this.m_DetailSetting == null && obj.DetailSetting != null) || (this.m_DetailSetting != null && obj.DetailSetting == null))
                ||  ((this.m_LicenseInfo == null && obj.LicenseInfo != null) || (this.m_LicenseInfo != null && obj.LicenseInfo == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // クラス型メンバの比較
                if( this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // Each comparison calls the argument's part Equals with this object's part,
                    // and the first mismatch ends the method in the order FunctionVersion, Result,
                    // ApplicationRegistration, DetailSetting, LicenseInfo.
                    if(!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // クラス型メンバの比較
                if( this.m_Result != null && obj.Result != null)
                {
                    if(!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                // クラス型メンバの比較
                if( this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if(!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                // クラス型メンバの比較
                if( this.m_DetailSetting != null && obj.DetailSetting != null)
                {
                    if(!obj.DetailSetting.Equals(this.m_DetailSetting))
                    {
                        return false;
                    }
                }
                // クラス型メンバの比較
                if( this.m_LicenseInfo != null && obj.LicenseInfo != null)
                {
                    if(!obj.LicenseInfo.Equals(this.m_LicenseInfo))
                    {
                        return false;
                    }
                }
                // Reached only when every part is null on both sides or reports equality, so two
                // freshly constructed instances compare equal.
                return true;
            } else {
                // A null argument is never equal.
                return false;
            }
        }

        /// <summary>
        /// 属性FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                // Setters keep the caller's object itself, so changing it afterwards also changes
                // this message; Clone gives a message whose parts come from each part's own Clone.
                this.m_FunctionVersion = value;
            }
            get
            {
                return this.m_FunctionVersion;
            }
        }

        /// <summary>
        /// 属性Result
        /// </summary>
        public Result Result
        {
            set
            {
                this.m_Result = value;
            }
            get
            {
                return this.m_Result;
            }
        }

        /// <summary>
        /// 属性ApplicationRegistration
        /// </summary>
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

        /// <summary>
        /// 属性DetailSetting
        /// </summary>
        public DetailSetting DetailSetting
        {
            set
            {
                this.m_DetailSetting = value;
            }
            get
            {
                return this.m_DetailSetting;
            }
        }

        /// <summary>
        /// 属性LicenseInfo
        /// </summary>
        public LicenseInfo LicenseInfo
        {
            set
            {
                this.m_LicenseInfo = value;
            }
            get
            {
                return this.m_LicenseInfo;
            }
        }

    }
}
