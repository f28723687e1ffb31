/*
 * Pairs a title string with an optional CustomSetting object. The string is copied and compared by
 * value, and the CustomSetting through its own Clone and Equals. Equals checks Title first and
 * then CustomSetting, and returns false at the first field that differs. Clone starts from the
 * parameterless constructor and fills the copy through the setters.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// <para>認証情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class Authentication
    {
        /// <summary>
        /// Title has no initializer and the parameterless constructor sets CustomSetting to null,
        /// so both start null.
        /// </summary>
        private String m_Title;
        private CustomSetting m_CustomSetting;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public Authentication()
        {
            this.m_CustomSetting = null;
        }

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        /// <param name= "title">見出し表記</param>
        /// <param name= "customSetting">コネクタボタン情報</param>
        public Authentication(String title  ,CustomSetting customSetting)
        {
            // The CustomSetting passed in is stored as it is, not copied. Later changes the caller
            // makes to that object show through this instance until it is replaced.
            this.m_Title = title;
            this.m_CustomSetting = customSetting;
        }




        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public Authentication Clone()
        {
            Authentication ret = new Authentication();

            ret.Title = this.m_Title;

            // A null CustomSetting stays null in the copy. Only a CustomSetting that is present
            // gets cloned.
            if (this.m_CustomSetting != null)
            {
                ret.CustomSetting = this.m_CustomSetting.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">比較対象インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(Authentication obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須

            if (obj != null)
            {
                // The rule for each field: one null makes the instances unequal, two nulls are
                // equal, and two values are passed to Equals.
                if (this.m_Title == null  &&  obj.Title !=  null  ||
                    this.m_Title !=  null  &&  obj.Title ==  null)
                {
                    return false;
                }
                
                if (this.m_Title !=  null  &&  obj.Title !=  null)
                {
                    // The string comparison is ordinal and case-sensitive.
                    if (!obj.Title.Equals(this.m_Title))
                    {
                        return false;
                    }
                }

                if (this.m_CustomSetting == null  &&  obj.CustomSetting !=  null  ||
                    this.m_CustomSetting !=  null  &&  obj.CustomSetting ==  null)
                {
                    return false;
                }

                if (this.m_CustomSetting !=  null  &&  obj.CustomSetting !=  null)
                {
                    // The check is delegated to CustomSetting's Equals, with the argument's object
                    // as the receiver.
                    if (!obj.CustomSetting.Equals(this.m_CustomSetting))
                    {
                        return false;
                    }
                }
             
                return true;
            }
            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// <para>見出し表記</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String Title
        {
            get
            {
                return this.m_Title;
            }

            set
            {
                this.m_Title = value;
            }
        }

        /// <summary>
        /// <para>ケータボタン情報</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public CustomSetting CustomSetting
        {
            get
            {
                return this.m_CustomSetting;
            }

            set
            {
                this.m_CustomSetting = value;
            }
        }
    }
}
