/*
 * Holds a custom setting for set-language-data requests as two strings, ID and Name, and supports
 * copying and value comparison. Clone builds a new instance with the same strings. Equals compares
 * ID and then Name, treating null on both sides as equal and null on one side as unequal.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// CustomSettingクラスです<br />
    /// </summary>
    public class CustomSetting
    {

        /// <summary>
        /// IDフィールド<br />
        /// </summary>
        private String m_ID;

        /// <summary>
        /// Nameフィールド<br />
        /// </summary>
        private String m_Name;


        /// <summary>
        /// CustomSettingクラスのコンストラクタです。<br />
        /// </summary>
        public CustomSetting()
        {
        }

        /// <summary>
        /// CustomSettingクラスのコンストラクタです。<br />
        /// </summary>
        /// <param name="id">CustomSetting/ID<br /></param>
        /// <param name="name">CustomSetting/Name<br /></param>
        public CustomSetting(String id, String name)
        {
            // Both values are stored as given, and null is accepted for either.
            m_ID = id;
            m_Name = name;
        }

        /// <summary>
        /// CustomSettingクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたCustomSettingクラスのインスタンス<br /></returns>
        public CustomSetting Clone()
        {
            // Going through the property setters has the same effect as writing the fields,
            // because the setters only assign.
            CustomSetting temp = new CustomSetting();
            temp.ID = m_ID;
            temp.Name = m_Name;
            return temp;
        }
        /// <summary>
        /// このオブジェクトと引数に指定したCustomSettingクラスのインスタンスを比較し、等しいかどうか判定します。<br />
        /// </summary>
        /// <param name="obj">比較対象のCustomSettingクラスのインスタンス<br /></param>
        /// <returns>値が等しいかどうか<br /></returns>
        public Boolean Equals(CustomSetting obj)
        {
            if (obj != null)
            {
                // For example, ID "A" with Name null equals ID "A" with Name null, but it does not
                // equal ID "A" with Name "". An empty string is not treated as null.
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) return false;
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) return false;
                if (m_Name == null && obj.Name != null || m_Name != null && obj.Name == null) return false;
                if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name)) return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// IDプロパティ<br />
        /// </summary>
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }

        }

        /// <summary>
        /// Nameプロパティ<br />
        /// </summary>
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }

        }
    }
}
