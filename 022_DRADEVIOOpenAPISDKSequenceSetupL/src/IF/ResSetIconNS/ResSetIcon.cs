/*
 * Holds the reply to an app icon registration as two optional parts, a Result and an Icon, and
 * moves it to and from XML through the DataModelsBase serializer. Both parts are null until set.
 * Clone and Equals walk the same two parts. Each hands a non-null part to that part's own Clone or
 * Equals, so a null part is copied as null and matches only another null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS
{
    /// <summary>
    /// アプリアイコン登録応答
    /// <since>2016.11</since>
    /// </summary>
    public class ResSetIcon : DataModelsBase
    {
        /// <summary>
        /// 応答要素
        /// </summary>
        private SequenceSetupLibrary.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// アイコン情報
        /// </summary>
        private Icon m_Icon;

        /// <summary>
        /// アプリアイコン登録応答
        /// <since>2016.11</since>
        /// </summary>
        public ResSetIcon()
        {
            this.m_Result = null;

            this.m_Icon = null;
        }
        /// <summary>
        /// アプリアイコン登録応答
        /// <param name="icon">アイコン情報</param>
        /// <since>2016.11</since>
        /// </summary>
        public ResSetIcon(Icon icon)
        {
            // Only the icon is taken here; Result keeps its default of null until it is assigned
            // through the property.
            this.m_Icon = icon;
        }

        /// <summary>
        /// アプリアイコン登録応答オブジェクトをXML文字列実行します
        /// <since>2016.11</since>
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML文字列実行を行いアプリアイコン登録応答オブジェクトを設定します
        /// <since>2016.11</since>
        /// </summary>
        /// <param name="s">XML文字列</param>
        public ResSetIcon XmlDeserialize(String s)
        {
            // The base result is cast back to this type: a null comes through as null, while an
            // object of another type makes the cast throw InvalidCastException.
            return (ResSetIcon)base.XmlDeserialize(s);
        }
        /// <summary>
        /// アプリアイコン登録応答クローン
        /// <since>2016.11</since>
        /// </summary>
        public ResSetIcon Clone()
        {
            // The copy starts with both parts null, so a part that is null here also stays null in
            // the copy.
            ResSetIcon obj = new ResSetIcon();

            //プロパティ：Result Result
            if (this.m_Result != null)
            {
                obj.Result = this.m_Result.Clone();
            }

            //プロパティ：Icon Icon
            if (this.m_Icon != null)
            {
                obj.Icon = this.m_Icon.Clone();
            }


            return obj;
        }

        /// <summary>
        /// アプリアイコン登録応答比較処理
        /// <since>2016.11</since>
        /// </summary>
        /// <param name="obj">アプリアイコン登録応答オブジェクト</param>
        /// <returns>True（同一） / False（不一致）</returns>
        public Boolean Equals(ResSetIcon obj)
        {
            // A null argument never matches, not even an object whose parts are both null. For
            // each part, one null against one set value gives false, two nulls pass, and two set
            // values are judged by the argument's own Equals.
            if (obj != null)
            {
                //プロパティ：Result Result
                if (this.m_Result == null && obj.Result != null ||
                    this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }

                //プロパティ：Icon Icon
                if (this.m_Icon == null && obj.Icon != null ||
                    this.m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                else if (this.m_Icon != null && obj.Icon != null && !obj.Icon.Equals(this.m_Icon))
                {
                    return false;
                }
                // Reached only when both parts passed, e.g. both Results null and the two Icons
                // reported equal.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 応答要素
        /// <since>2016.11</since>
        /// </summary>
        public SequenceSetupLibrary.IF.Common.ResultNS.Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }

        /// <summary>
        /// アイコン情報
        /// <since>2016.11</since>
        /// </summary>
        public Icon Icon
        {
            get { return this.m_Icon; }
            // Stores the reference given without copying it; use Clone for an independent object.
            set { this.m_Icon = value; }
        }
    }
}
