/*
 * Describes one control entry of a set-language-data request. It holds five strings (custom name,
 * message, short message, ID and type) and six optional typed parts for toggle, text, static
 * single and multiple selection, string selection and search string. Clone copies the strings and
 * passes each non-null part through its own Clone. Equals checks all eleven members in declaration
 * order and returns at the first difference. Nothing in this class ties the Type string to which
 * part is set, so any number of the six parts may be filled at once.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// Controlクラスです<br />
    /// </summary>
    public class Control
    {

        /// <summary>
        /// CustomNameフィールド<br />
        /// </summary>
        private String m_CustomName;

        /// <summary>
        /// Messageフィールド<br />
        /// </summary>
        private String m_Message;

        /// <summary>
        /// ShortMessageフィールド<br />
        /// </summary>
        private String m_ShortMessage;

        /// <summary>
        /// IDフィールド<br />
        /// </summary>
        private String m_ID;

        /// <summary>
        /// Typeフィールド<br />
        /// </summary>
        private String m_Type;

        /// <summary>
        /// ToggleControlフィールド<br />
        /// </summary>
        private ToggleControl m_ToggleControl;

        /// <summary>
        /// TextControlフィールド<br />
        /// </summary>
        private TextControl m_TextControl;

        /// <summary>
        /// StaticSelectionControlフィールド<br />
        /// </summary>
        private StaticSelectionControl m_StaticSelectionControl;

        /// <summary>
        /// StaticMultipleSelectionControlフィールド<br />
        /// </summary>
        private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;

        /// <summary>
        /// StringSelectionControlフィールド<br />
        /// </summary>
        private StringSelectionControl m_StringSelectionControl;

        /// <summary>
        /// SearchStringControlフィールド<br />
        /// </summary>
        private SearchStringControl m_SearchStringControl;


        /// <summary>
        /// Controlクラスのコンストラクタです。<br />
        /// </summary>
        public Control()
        {
            // The six parts are set to null here; the five strings are not listed and keep their
            // default null.
            m_ToggleControl = null;
            m_TextControl = null;
            m_StaticSelectionControl = null;
            m_StaticMultipleSelectionControl = null;
            m_StringSelectionControl = null;
            m_SearchStringControl = null;

        }

        /// <summary>
        /// Controlクラスのコンストラクタです。<br />
        /// </summary>
        /// <param name="customName">Control/CustomName<br /></param>
        /// <param name="message">Control/Message<br /></param>
        /// <param name="id">Control/ID<br /></param>
        /// <param name="type">Control/Type<br /></param>
        /// <param name="toggleControl">Control/ToggleControl<br /></param>
        /// <param name="textControl">Control/TextControl<br /></param>
        /// <param name="staticSelectionControl">Control/StaticSelectionControl<br /></param>
        /// <param name="staticMultipleSelectionControl">Control/StaticMultipleSelectionControl<br /></param>
        /// <param name="stringSelectionControl">Control/StringSelectionControl<br /></param>
        /// <param name="searchStringControl">Control/SearchStringControl<br /></param>
        public Control(String customName, String message, String id, String type, ToggleControl toggleControl, TextControl textControl, StaticSelectionControl staticSelectionControl, StaticMultipleSelectionControl staticMultipleSelectionControl, StringSelectionControl stringSelectionControl, SearchStringControl searchStringControl)
        {
            // The ten-argument constructor stores every reference as given, so the parts are
            // shared with the caller rather than copied. ShortMessage is not among its parameters
            // and stays null until the property is set.
            m_CustomName = customName;
            m_Message = message;
            m_ID = id;
            m_Type = type;
            m_ToggleControl = toggleControl;
            m_TextControl = textControl;
            m_StaticSelectionControl = staticSelectionControl;
            m_StaticMultipleSelectionControl = staticMultipleSelectionControl;
            m_StringSelectionControl = stringSelectionControl;
            m_SearchStringControl = searchStringControl;
        }

        /// <summary>
        /// Controlクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたControlクラスのインスタンス<br /></returns>
        public Control Clone()
        {
            // The copy starts from the default constructor, so any part not copied below stays
            // null in the result.
            Control temp = new Control();
            // The strings are assigned by reference. Strings cannot change in place, so sharing
            // them keeps the copy independent.
            temp.CustomName = m_CustomName;
            temp.Message = m_Message;
            temp.ShortMessage = m_ShortMessage;
            temp.ID = m_ID;
            temp.Type = m_Type;
            // Each part is copied only when it is present, and a null part stays null instead of
            // having Clone called on it. For example, a control with only TextControl set yields a
            // copy whose other five parts are null.
            if (m_ToggleControl != null) temp.ToggleControl = m_ToggleControl.Clone();
            if (m_TextControl != null) temp.TextControl = m_TextControl.Clone();
            if (m_StaticSelectionControl != null) temp.StaticSelectionControl = m_StaticSelectionControl.Clone();
            if (m_StaticMultipleSelectionControl != null) temp.StaticMultipleSelectionControl = m_StaticMultipleSelectionControl.Clone();
            if (m_StringSelectionControl != null) temp.StringSelectionControl = m_StringSelectionControl.Clone();
            if (m_SearchStringControl != null) temp.SearchStringControl = m_SearchStringControl.Clone();
            return temp;
        }
        /// <summary>
        /// このオブジェクトと引数に指定したControlクラスのインスタンスを比較し、等しいかどうか判定します。<br />
        /// </summary>
        /// <param name="obj">比較対象のControlクラスのインスタンス<br /></param>
        /// <returns>値が等しいかどうか<br /></returns>
        public Boolean Equals(Control obj)
        {
            // A null argument is always unequal, even to a control whose members are all null.
            if (obj != null)
            {
                // For each member, a null on exactly one side returns false at once and two nulls
                // pass on to the next member. Two non-null values go to the member's Equals on the
                // following line.
                if (m_CustomName == null && obj.CustomName != null || m_CustomName != null && obj.CustomName == null) return false;
                // Strings are compared ordinally and case-sensitively, so "OK" and "ok" differ.
                if (m_CustomName != null && obj.CustomName != null && !obj.CustomName.Equals(m_CustomName)) return false;
                if (m_Message == null && obj.Message != null || m_Message != null && obj.Message == null) return false;
                if (m_Message != null && obj.Message != null && !obj.Message.Equals(m_Message)) return false;
                // ShortMessage takes part in equality even though the ten-argument constructor
                // does not set it, so it must also match through the property.
                if (m_ShortMessage == null && obj.ShortMessage != null || m_ShortMessage != null && obj.ShortMessage == null) return false;
                if (m_ShortMessage != null && obj.ShortMessage != null && !obj.ShortMessage.Equals(m_ShortMessage)) return false;
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) return false;
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) return false;
                if (m_Type == null && obj.Type != null || m_Type != null && obj.Type == null) return false;
                if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type)) return false;
                // The part comparisons rely on each part type's own Equals, and the null checks
                // keep that call off a null receiver.
                if (m_ToggleControl == null && obj.ToggleControl != null || m_ToggleControl != null && obj.ToggleControl == null) return false;
                if (m_ToggleControl != null && obj.ToggleControl != null && !obj.ToggleControl.Equals(m_ToggleControl)) return false;
                if (m_TextControl == null && obj.TextControl != null || m_TextControl != null && obj.TextControl == null) return false;
                if (m_TextControl != null && obj.TextControl != null && !obj.TextControl.Equals(m_TextControl)) return false;
                if (m_StaticSelectionControl == null && obj.StaticSelectionControl != null || m_StaticSelectionControl != null && obj.StaticSelectionControl == null) return false;
                if (m_StaticSelectionControl != null && obj.StaticSelectionControl != null && !obj.StaticSelectionControl.Equals(m_StaticSelectionControl)) return false;
                if (m_StaticMultipleSelectionControl == null && obj.StaticMultipleSelectionControl != null || m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl == null) return false;
                if (m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl != null && !obj.StaticMultipleSelectionControl.Equals(m_StaticMultipleSelectionControl)) return false;
                if (m_StringSelectionControl == null && obj.StringSelectionControl != null || m_StringSelectionControl != null && obj.StringSelectionControl == null) return false;
                if (m_StringSelectionControl != null && obj.StringSelectionControl != null && !obj.StringSelectionControl.Equals(m_StringSelectionControl)) return false;
                if (m_SearchStringControl == null && obj.SearchStringControl != null || m_SearchStringControl != null && obj.SearchStringControl == null) return false;
                if (m_SearchStringControl != null && obj.SearchStringControl != null && !obj.SearchStringControl.Equals(m_SearchStringControl)) return false;
                // This line is reached only when all eleven members matched.
                return true;
            }
            return false;
        }

        /// <summary>
        /// CustomNameプロパティ<br />
        /// </summary>
        public String CustomName
        {
            get { return m_CustomName; }
            set { m_CustomName = value; }

        }

        /// <summary>
        /// Messageプロパティ<br />
        /// </summary>
        public String Message
        {
            get { return m_Message; }
            set { m_Message = value; }

        }

        /// <summary>
        /// ShortMessageプロパティ<br />
        /// </summary>
        public String ShortMessage
        {
            get { return m_ShortMessage; }
            set { m_ShortMessage = value; }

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
        /// ToggleControlプロパティ<br />
        /// </summary>
        public ToggleControl ToggleControl
        {
            // The part setters store the reference with no checks, so assigning one part does not
            // clear the others.
            get { return m_ToggleControl; }
            set { m_ToggleControl = value; }
        }

        /// <summary>
        /// TextControlプロパティ<br />
        /// </summary>
        public TextControl TextControl
        {
            get { return m_TextControl; }
            set { m_TextControl = value; }
        }

        /// <summary>
        /// StaticSelectionControlプロパティ<br />
        /// </summary>
        public StaticSelectionControl StaticSelectionControl
        {
            get { return m_StaticSelectionControl; }
            set { m_StaticSelectionControl = value; }
        }

        /// <summary>
        /// StaticMultipleSelectionControlプロパティ<br />
        /// </summary>
        public StaticMultipleSelectionControl StaticMultipleSelectionControl
        {
            get { return m_StaticMultipleSelectionControl; }
            set { m_StaticMultipleSelectionControl = value; }
        }

        /// <summary>
        /// StringSelectionControlプロパティ<br />
        /// </summary>
        public StringSelectionControl StringSelectionControl
        {
            get { return m_StringSelectionControl; }
            set { m_StringSelectionControl = value; }
        }

        /// <summary>
        /// SearchStringControlプロパティ<br />
        /// </summary>
        public SearchStringControl SearchStringControl
        {
            get { return m_SearchStringControl; }
            set { m_SearchStringControl = value; }
        }
    }
}
