/*
 * Groups three ScanTypeAccount values for full color, black and grayscale. Clone builds a new
 * container and fills each slot with that child's own Clone result, leaving empty slots null.
 * Equals treats a slot as matching when both sides are null or when the child's Equals accepts the
 * other child, checking FullColor, Black and GrayScale in that order. How deep the copy and the
 * comparison go depends on ScanTypeAccount's own Clone and Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS
{
    /// <summary>
    /// ScanColorTypeAccount
    /// </summary>
    public class ScanColorTypeAccount
    {
        private ScanTypeAccount m_FullColor;

        private ScanTypeAccount m_Black;

        private ScanTypeAccount m_GrayScale;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ScanColorTypeAccount()
        {
            // Explicit nulls mark every color slot as empty. Clone and Equals both rely on null
            // meaning that a slot is absent.
            this.m_FullColor = null;
            this.m_Black = null;
            this.m_GrayScale = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanColorTypeAccount(ScanTypeAccount fullColor, ScanTypeAccount black, ScanTypeAccount grayScale)
        {
            // Stores the passed instances directly, so the caller and this object share them until
            // a slot is replaced.
            this.m_FullColor = fullColor;
            this.m_Black = black;
            this.m_GrayScale = grayScale;
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public ScanColorTypeAccount Clone()
        {
            ScanColorTypeAccount tmp_scanColorTypeAccount = new ScanColorTypeAccount();
            // Each child is cloned only if it is present, because calling Clone on null would
            // throw a NullReferenceException.
            if (null != m_FullColor)
            {
                tmp_scanColorTypeAccount.FullColor = m_FullColor.Clone();
            }
            if (null != m_Black)
            {
                tmp_scanColorTypeAccount.Black = m_Black.Clone();
            }
            if (null != m_GrayScale)
            {
                tmp_scanColorTypeAccount.GrayScale = m_GrayScale.Clone();
            }
            return tmp_scanColorTypeAccount;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(ScanColorTypeAccount obj)
        {
            // A null argument returns false. A null slot on only one side makes the objects
            // unequal.
            if (obj != null)
            {
                // FullColor
                if ((this.m_FullColor == null && obj.FullColor != null)
                    || (this.m_FullColor != null && obj.FullColor == null))
                {
                    return false;
                }
                else if (this.m_FullColor != null && obj.FullColor != null)
                {
                    // Calls Equals on the other object's child with this object's child as the
                    // argument, so the result follows ScanTypeAccount's own comparison.
                    if (!obj.FullColor.Equals(this.m_FullColor))
                    {
                        return false;
                    }
                }
                // Black
                if ((this.m_Black == null && obj.Black != null)
                    || (this.m_Black != null && obj.Black == null))
                {
                    return false;
                }
                else if (this.m_Black != null && obj.Black != null)
                {
                    if (!obj.Black.Equals(this.m_Black))
                    {
                        return false;
                    }
                }
                // GrayScale
                if ((this.m_GrayScale == null && obj.GrayScale != null)
                    || (this.m_GrayScale != null && obj.GrayScale == null))
                {
                    return false;
                }
                else if (this.m_GrayScale != null && obj.GrayScale != null)
                {
                    if (!obj.GrayScale.Equals(this.m_GrayScale))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// ScanTypeAccount
        /// </summary>
        public  ScanTypeAccount FullColor
        {
            get
            {
                // Returns the stored instance, not a copy, so changes made through it affect this
                // object.
                return this.m_FullColor;
            }
            set
            {
                this.m_FullColor = value;
            }
        }

        /// <summary>
        /// Black slot. The same rule applies: null means absent, and nothing is copied on get or
        /// set.
        /// </summary>
        public  ScanTypeAccount Black
        {
            get
            {
                return this.m_Black;
            }
            set
            {
                this.m_Black = value;
            }
        }

        /// <summary>
        /// Grayscale slot, with the same null-means-absent rule and no copying on get or set.
        /// </summary>
        public  ScanTypeAccount GrayScale
        {
            get
            {
                return this.m_GrayScale;
            }
            set
            {
                this.m_GrayScale = value;
            }
        }

    }
}
