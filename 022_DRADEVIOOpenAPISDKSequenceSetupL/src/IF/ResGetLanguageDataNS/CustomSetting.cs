/*
 * Holds a custom setting as returned in get-language-data responses: three strings, ID, Type and
 * Name, with copying and value comparison. Unlike the two-string custom setting of the
 * set-language-data request, it also carries Type. Clone copies the three strings into a new
 * instance. Equals checks them in that order and returns at the first difference.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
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
        /// Typeフィールド<br />
        /// </summary>
        private String m_Type;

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
        /// <param name="type">CustomSetting/Type<br /></param>
        /// <param name="name">CustomSetting/Name<br /></param>
        public CustomSetting(String id, String type, String name)
        {
            // All three values are stored as given, null included.
            m_ID = id;
            m_Type = type;
            m_Name = name;
        }

        /// <summary>
        /// CustomSettingクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたCustomSettingクラスのインスタンス<br /></returns>
        public CustomSetting Clone()
        {
            // Strings are shared by reference, which is enough for an independent copy because
            // strings cannot change in place.
            CustomSetting temp = new CustomSetting();
            temp.ID = m_ID;
            temp.Type = m_Type;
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
                // A null on exactly one side returns false, while two nulls move on to the next
                // field.
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) return false;
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) return false;
                if (m_Type == null && obj.Type != null || m_Type != null && obj.Type == null) return false;
                // Type is compared ordinally and case-sensitively, so a type of "Text" does not
                // equal "text".
                if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type)) return false;
                if (m_Name == null && obj.Name != null || m_Name != null && obj.Name == null) return false;
                if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name)) return false;
                return true;
            }
            // A null argument is unequal even to an instance whose three fields are all null.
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
        /// Typeプロパティ<br />
        /// </summary>
        public String Type
        {
            get { return m_Type; }
            set { m_Type = value; }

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
