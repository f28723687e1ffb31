/*
 * Describes one control entry as five string fields plus six optional nested objects, one for each
 * control kind. Clone shares the string references and calls Clone on each nested control that is
 * present. Equals compares the strings first and then the nested controls in declaration order,
 * and returns false at the first field that differs. Nothing in this class limits how many of the
 * six nested controls are set at once. Clone and Equals treat each of them on its own, with null
 * as a valid state.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// <para>制御情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class Control
    {
        /// <summary>
        /// The five strings have no initializer and start null. m_ShortMessage is the only one that
        /// the ten-argument constructor does not set.
        /// </summary>
        private String m_CustomName;
        private String m_Message;
        private String m_ShortMessage;
        /// <summary>
        /// m_ID and m_Type are plain strings. This class does not check them against each other or
        /// against which nested control is set.
        /// </summary>
        private String m_ID;
        private String m_Type;
        /// <summary>
        /// Each of the six nested fields may be null, and Clone and Equals accept that for every
        /// one of them.
        /// </summary>
        private ToggleControl m_ToggleControl;
        private TextControl m_TextControl;
        private StaticSelectionControl m_StaticSelectionControl;
        private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;
        private StringSelectionControl m_StringSelectionControl;
        /// <summary>
        /// The fields are declared in the same order that Clone copies them and Equals compares
        /// them.
        /// </summary>
        private SearchStringControl m_SearchStringControl;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public Control()
        {
            // Setting these to null only makes the default explicit. The string fields are left at
            // their default null.
            this.m_ToggleControl = null;
            this.m_TextControl = null;
            this.m_StaticSelectionControl = null;
            this.m_StaticMultipleSelectionControl = null;
            this.m_StringSelectionControl = null;
            this.m_SearchStringControl = null;
        }

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        /// <param name= "customName">カスタムメニュー表示名</param>
        /// <param name= "message">制御の説明文</param>
        /// <param name= "id">制御ID</param>
        /// <param name= "type">制御IDタイプ</param>
        /// <param name= "toggleControl">トグルボタン</param>
        /// <param name= "textControl">テキストを返す場合の情報</param>
        /// <param name= "staticSelectionControl">単一選択の場合の情報</param>
        /// <param name= "staticMultipleSelectionControl">複数選択の場合の情報</param>
        /// <param name= "stringSelectionControl">文字列選択の場合の情報</param>
        /// <param name= "searchStringControl">文字列検索の場合の情報</param>
        public Control(String customName ,String message ,String id ,String type , ToggleControl toggleControl ,TextControl textControl ,StaticSelectionControl staticSelectionControl ,StaticMultipleSelectionControl staticMultipleSelectionControl , StringSelectionControl stringSelectionControl, SearchStringControl searchStringControl)
        {
            // All ten arguments are stored by reference without copying, so nested objects passed
            // in stay shared with the caller. ShortMessage has to be set through its property
            // afterwards.
            this.m_CustomName = customName;
            this.m_Message = message;
            this.m_ID = id;
            this.m_Type = type;
            this.m_ToggleControl = toggleControl;
            this.m_TextControl = textControl;
            this.m_StaticSelectionControl = staticSelectionControl;
            this.m_StaticMultipleSelectionControl = staticMultipleSelectionControl;
            this.m_StringSelectionControl = stringSelectionControl;
            this.m_SearchStringControl = searchStringControl;
        }
        
        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public Control Clone()
        {
            // The copy starts from the parameterless constructor, so any nested control not cloned
            // below stays null.
            Control ret = new Control();

            // String fields are copied by reference, which is enough because strings are
            // immutable.
            ret.CustomName = this.m_CustomName;

            ret.Message = this.m_Message;

            ret.ShortMessage = this.m_ShortMessage;

            // ID and Type are copied along with the display strings. Their values do not change
            // how the nested controls are copied.
            ret.ID = this.m_ID;

            ret.Type = this.m_Type;

            // Each nested control is cloned only when present, because calling Clone on a null
            // field would throw NullReferenceException.
            if (this.m_ToggleControl != null)
            {
                ret.ToggleControl = this.m_ToggleControl.Clone();
            }

            if (this.m_TextControl != null)
            {
                ret.TextControl = this.m_TextControl.Clone();
            }

            if (this.m_StaticSelectionControl != null)
            {
                ret.StaticSelectionControl = this.m_StaticSelectionControl.Clone();
            }

            if (this.m_StaticMultipleSelectionControl != null)
            {
                ret.StaticMultipleSelectionControl = this.m_StaticMultipleSelectionControl.Clone();
            }

            if (this.m_StringSelectionControl != null)
            {
                ret.StringSelectionControl = this.m_StringSelectionControl.Clone();
            }

            if (this.m_SearchStringControl != null)
            {
                // SearchStringControl is the last field copied. A new nested field added to the
                // class needs its own step here and in Equals; otherwise copies and comparisons
                // will leave it out.
                ret.SearchStringControl = this.m_SearchStringControl.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">比較対象インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(Control obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須

            if (obj != null)
            {
                // Every field below follows the same rule: null on one side only is unequal, null
                // on both sides is equal, and otherwise the values' Equals decides.
                if (this.m_CustomName == null  &&  obj.CustomName !=  null  ||
                    this.m_CustomName !=  null  &&  obj.CustomName ==  null)
                {
                    return false;
                }
                
                // When both values are present the argument's string is the receiver, so a null on
                // this side never reaches the call.
                if (this.m_CustomName !=  null  &&  obj.CustomName !=  null)
                {
                    // String comparisons here are ordinal and case-sensitive.
                    if (!obj.CustomName.Equals(this.m_CustomName))
                    {
                        return false;
                    }
                }

                // Message is checked only once CustomName matched or both were null.
                if (this.m_Message == null  &&  obj.Message !=  null  ||
                    this.m_Message !=  null  &&  obj.Message ==  null)
                {
                    return false;
                }
                
                if (this.m_Message !=  null  &&  obj.Message !=  null)
                {
                    if (!obj.Message.Equals(this.m_Message))
                    {
                        return false;
                    }
                }

                // ShortMessage is compared like the other strings, even though the ten-argument
                // constructor never sets it. Two controls built that way both hold null here and
                // match on this field.
                if (this.m_ShortMessage == null  &&  obj.ShortMessage !=  null  ||
                    this.m_ShortMessage !=  null  &&  obj.ShortMessage ==  null)
                {
                    return false;
                }
                
                if (this.m_ShortMessage !=  null  &&  obj.ShortMessage !=  null)
                {
                    if (!obj.ShortMessage.Equals(this.m_ShortMessage))
                    {
                        return false;
                    }
                }

                // ID is compared after the three text fields, so a control with a different
                // CustomName fails before its ID is looked at.
                if (this.m_ID == null  &&  obj.ID !=  null  ||
                    this.m_ID !=  null  &&  obj.ID ==  null)
                {
                    return false;
                }
                
                if (this.m_ID !=  null  &&  obj.ID !=  null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                // Type is the last string field compared.
                if (this.m_Type == null  &&  obj.Type !=  null  ||
                    this.m_Type !=  null  &&  obj.Type ==  null)
                {
                    return false;
                }
                
                if (this.m_Type !=  null  &&  obj.Type !=  null)
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }

                // From here on the nested controls are compared, each through its own type's
                // Equals with the argument's object as the receiver.
                if (this.m_ToggleControl == null  &&  obj.ToggleControl !=  null  ||
                    this.m_ToggleControl !=  null  &&  obj.ToggleControl ==  null)
                {
                    return false;
                }

                if (this.m_ToggleControl !=  null  &&  obj.ToggleControl !=  null)
                {
                    if (!obj.ToggleControl.Equals(this.m_ToggleControl))
                    {
                        return false;
                    }
                }

                if (this.m_TextControl == null  &&  obj.TextControl !=  null  ||
                    this.m_TextControl !=  null  &&  obj.TextControl ==  null)
                {
                    return false;
                }

                if (this.m_TextControl !=  null  &&  obj.TextControl !=  null)
                {
                    if (!obj.TextControl.Equals(this.m_TextControl))
                    {
                        return false;
                    }
                }

                // Example: a control with only StaticSelectionControl set and another with only
                // TextControl set fail at the TextControl check, before reaching this one.
                if (this.m_StaticSelectionControl == null  &&  obj.StaticSelectionControl !=  null  ||
                    this.m_StaticSelectionControl !=  null  &&  obj.StaticSelectionControl ==  null)
                {
                    return false;
                }

                if (this.m_StaticSelectionControl !=  null  &&  obj.StaticSelectionControl !=  null)
                {
                    if (!obj.StaticSelectionControl.Equals(this.m_StaticSelectionControl))
                    {
                        return false;
                    }
                }

                // The remaining nested controls follow the same pattern, and each is reached only
                // after every earlier field matched.
                if (this.m_StaticMultipleSelectionControl == null  &&  obj.StaticMultipleSelectionControl !=  null  ||
                    this.m_StaticMultipleSelectionControl !=  null  &&  obj.StaticMultipleSelectionControl ==  null)
                {
                    return false;
                }

                if (this.m_StaticMultipleSelectionControl !=  null  &&  obj.StaticMultipleSelectionControl !=  null)
                {
                    if (!obj.StaticMultipleSelectionControl.Equals(this.m_StaticMultipleSelectionControl))
                    {
                        return false;
                    }
                }

                if (this.m_StringSelectionControl == null  &&  obj.StringSelectionControl !=  null  ||
                    this.m_StringSelectionControl !=  null  &&  obj.StringSelectionControl ==  null)
                {
                    return false;
                }

                if (this.m_StringSelectionControl !=  null  &&  obj.StringSelectionControl !=  null)
                {
                    if (!obj.StringSelectionControl.Equals(this.m_StringSelectionControl))
                    {
                        return false;
                    }
                }

                if (this.m_SearchStringControl == null  &&  obj.SearchStringControl !=  null  ||
                    this.m_SearchStringControl !=  null  &&  obj.SearchStringControl ==  null)
                {
                    return false;
                }

                if (this.m_SearchStringControl !=  null  &&  obj.SearchStringControl !=  null)
                {
                    // SearchStringControl is the last field compared, so a mismatch here is the
                    // last point where the method can return false.
                    if (!obj.SearchStringControl.Equals(this.m_SearchStringControl))
                    {
                        return false;
                    }
                }
             
                // Reached only when all eleven fields matched or were null on both sides.
                return true;
            }
            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// <para>カスタムメニュー表示名</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String CustomName
        {
            get
            {
                return this.m_CustomName;
            }

            set
            {
                this.m_CustomName = value;
            }
        }

        /// <summary>
        /// <para>制御の説明文</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String Message
        {
            get
            {
                return this.m_Message;
            }

            set
            {
                this.m_Message = value;
            }
        }

        /// <summary>
        /// <para>制御の説明文(短縮)</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String ShortMessage
        {
            get
            {
                return this.m_ShortMessage;
            }

            // Apart from Clone, this setter is the only place in this class that assigns
            // m_ShortMessage.
            set
            {
                this.m_ShortMessage = value;
            }
        }

        /// <summary>
        /// <para>制御ID</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String ID
        {
            get
            {
                return this.m_ID;
            }

            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// <para>制御IDタイプ</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String Type
        {
            get
            {
                return this.m_Type;
            }

            set
            {
                this.m_Type = value;
            }
        }

        /// <summary>
        /// <para>トグルボタン</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public ToggleControl ToggleControl
        {
            // The getters return the stored objects themselves, so changes made through them alter
            // this instance. Use Clone to get an independent copy.
            get
            {
                return this.m_ToggleControl;
            }

            set
            {
                this.m_ToggleControl = value;
            }
        }

        /// <summary>
        /// <para>テキストを返す場合の情報</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public TextControl TextControl
        {
            get
            {
                return this.m_TextControl;
            }

            set
            {
                this.m_TextControl = value;
            }
        }

        /// <summary>
        /// <para>単一選択の場合の情報</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public StaticSelectionControl StaticSelectionControl
        {
            get
            {
                return this.m_StaticSelectionControl;
            }

            // The setters store the given reference without copying. Assigning null makes that
            // control kind absent for both Clone and Equals.
            set
            {
                this.m_StaticSelectionControl = value;
            }
        }

        /// <summary>
        /// <para>複数選択の場合の情報</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public StaticMultipleSelectionControl StaticMultipleSelectionControl
        {
            get
            {
                return this.m_StaticMultipleSelectionControl;
            }

            set
            {
                this.m_StaticMultipleSelectionControl = value;
            }
        }

        /// <summary>
        /// <para>文字列選択の場合の情報</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public StringSelectionControl StringSelectionControl
        {
            get
            {
                return this.m_StringSelectionControl;
            }

            set
            {
                this.m_StringSelectionControl = value;
            }
        }

        /// <summary>
        /// <para>文字列検索の場合の情報</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public SearchStringControl SearchStringControl
        {
            get
            {
                return this.m_SearchStringControl;
            }

            set
            {
                this.m_SearchStringControl = value;
            }
        }
    }
}
