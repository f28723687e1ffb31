/*
 * Wraps a single icon from the common icon namespace for use in set-icon requests, and supports
 * copying and value comparison. Clone passes a non-null icon through the icon's own Clone. Equals
 * treats two null icons as equal and otherwise defers to the icon's Equals.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using CM = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    /// <summary>
    /// ApplicationLogoIconクラスです<br />
    /// </summary>
    public class ApplicationLogoIcon
    {

        /// <summary>
        /// Iconフィールド<br />
        /// </summary>
        private CM.IconNS.Icon m_Icon;


        /// <summary>
        /// ApplicationLogoIconクラスのコンストラクタです。<br />
        /// </summary>
        public ApplicationLogoIcon()
        {
            m_Icon = null;

        }

        /// <summary>
        /// ApplicationLogoIconクラスのコンストラクタです。<br />
        /// </summary>
        /// <param name="icon">ApplicationLogoIcon/Icon<br /></param>
        public ApplicationLogoIcon(CM.IconNS.Icon icon)
        {
            // The passed reference is kept, so the caller and this wrapper share one icon object.
            m_Icon = icon;
        }

        /// <summary>
        /// ApplicationLogoIconクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたApplicationLogoIconクラスのインスタンス<br /></returns>
        public ApplicationLogoIcon Clone()
        {
            ApplicationLogoIcon temp = new ApplicationLogoIcon();
            if (m_Icon != null) temp.Icon = m_Icon.Clone();
            return temp;
        }
        /// <summary>
        /// このオブジェクトと引数に指定したApplicationLogoIconクラスのインスタンスを比較し、等しいかどうか判定します。<br />
        /// </summary>
        /// <param name="obj">比較対象のApplicationLogoIconクラスのインスタンス<br /></param>
        /// <returns>値が等しいかどうか<br /></returns>
        public Boolean Equals(ApplicationLogoIcon obj)
        {
            if (obj != null)
            {
                // Comparing null-ness first keeps the next line from calling Equals on a null
                // icon.
                if (m_Icon == null && obj.Icon != null || m_Icon != null && obj.Icon == null) return false;
                if (m_Icon != null && obj.Icon != null && !obj.Icon.Equals(m_Icon)) return false;
                return true;
            }
            // A null argument returns false, even when this wrapper's icon is null.
            return false;
        }

        /// <summary>
        /// Iconプロパティ<br />
        /// </summary>
        public CM.IconNS.Icon Icon
        {
            get { return m_Icon; }
            set { m_Icon = value; }
        }
    }
}
