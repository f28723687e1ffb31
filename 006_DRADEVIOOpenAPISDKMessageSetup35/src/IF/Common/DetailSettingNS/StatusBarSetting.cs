/*
 * Wraps a single string, Type, with a Clone that copies it into a new instance and an Equals that
 * compares it by value, where null matches only null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS;


using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintWithoutAuthSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// ステータスバー設定クラス
    /// </summary>
    public class StatusBarSetting
    {
        /// <summary>
        /// ステータスバー表示タイミング
        /// </summary>
        private string m_Type;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StatusBarSetting()
        {
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public StatusBarSetting Clone()
        {
            StatusBarSetting ret = new StatusBarSetting();
            // The string reference is copied; strings are immutable, so the copy's value does not
            // change with the source.
            ret.Type = m_Type;
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(StatusBarSetting obj)
        {
            // A null argument returns false. Otherwise the values match when both are null or
            // ordinally equal, so "0" and " 0" are different, and so are null and an empty string.
            if (obj != null)
            {
                if (m_Type == null && obj.Type != null)
                {
                    return false;
                }
                if (m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// ステータスバー表示タイミングプロパティ
        /// </summary>
        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    }
}
