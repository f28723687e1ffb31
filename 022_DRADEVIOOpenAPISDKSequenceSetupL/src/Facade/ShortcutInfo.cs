using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ショートカット情報の基底クラスです。
    /// Base of the shortcut kinds a ShortcutPanel holds: it carries the kind (ShortcutType), writes
    /// it as the ShortCutType of the protocol's ShortCut, and each subclass adds its own element.
    /// </summary>
    public abstract class ShortcutInfo
    {
        /// <summary>ショートカットの種別</summary>
        private ShortcutType m_ShortcutType;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="shortcutType">ショートカットの種別。</param>
        protected ShortcutInfo(ShortcutType shortcutType)
        {
            this.m_ShortcutType = shortcutType;
        }

        /// <summary>
        /// ショートカットの情報をあらわすXMLの構造体に変換します (the kind as its number).
        /// </summary>
        public virtual ShortCut ToShortCut()
        {
            ShortCut target = new ShortCut();
            target.ShortCutType = ((int)this.m_ShortcutType).ToString();
            return target;
        }

        /// <summary>
        /// XMLの構造体から復元します。The kind stays the one of the subclass; the subclasses read
        /// their own element.
        /// </summary>
        public virtual void Parse(ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
        }

        /// <summary>
        /// Reads an enum value written as its number; text that is not a number, or a number the
        /// enum lacks, gives <paramref name="undefined"/> (the Undefined of the enum), as the
        /// subclasses already written do.
        /// </summary>
        protected static T ToEnumValue<T>(string text, T undefined) where T : struct
        {
            int value;
            if (!int.TryParse(text, out value) || !Enum.IsDefined(typeof(T), value))
            {
                return undefined;
            }
            return (T)Enum.ToObject(typeof(T), value);
        }

        /// <summary>
        /// 【取得のみ】ショートカットの種別を取得します。
        /// </summary>
        public ShortcutType ShortcutType
        {
            get { return this.m_ShortcutType; }
        }
    }
}
