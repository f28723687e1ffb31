/*
 * Holds five finishing charge amounts, two staple kinds, punching and two fold kinds, and converts
 * them to and from the FinishUpAccount interface object. ToFinishUpAccount always creates the
 * Staple and Fold sub-objects and writes every amount as invariant-culture text. Parse accepts a
 * source with any of those parts missing and changes only the amounts whose text is present. There
 * is no nested collection here; all state is the five decimal fields.
 */
using System.Globalization;

using System.Xml.Serialization;
using System.Net.Sockets;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 仕上げ課金設定情報を保持するクラスです。
    /// </summary>
    /// <exclude/>
    public class FinishUpChargeSetting
    {

        #region 内部変数

        /// <summary>
        /// [ステープル(1カ所)]の課金額を保持する内部変数です。
        /// </summary>
        private decimal m_OnePointStaple;

        /// <summary>
        /// [ステープル(複数ポイント)]の課金額を保持する内部変数です。
        /// </summary>
        private decimal m_MultiPointStaple;

        /// <summary>
        /// [パンチ穴あけ]の課金額を保持する内部変数です。
        /// </summary>
        private decimal m_Punch;

        /// <summary>
        /// [ブックレット折り]の課金額を保持する内部変数です。
        /// </summary>
        private decimal m_BookletFold;

        /// <summary>
        /// [その他折り]の課金額を保持する内部変数です。
        /// </summary>
        private decimal m_OtherFold;

        #endregion

        /// <summary>
        /// 初期化します。
        /// </summary>
        public FinishUpChargeSetting()
        {
            // Each amount starts at 0.0M, which ToFinishUpAccount writes as "0.0" because decimal
            // keeps the one decimal place.
            this.m_OnePointStaple = 0.0M;
            this.m_MultiPointStaple = 0.0M;
            this.m_Punch = 0.0M;
            this.m_BookletFold = 0.0M;
            this.m_OtherFold = 0.0M;
        }

        /// <summary>
        /// SDKライブラリで提供しているFinishUpAccountNSの<see cref="FinishUpAccountNS.FinishUpAccount"/>型オブジェクトに変換します。
        /// </summary>
        /// <returns><see cref="FinishUpAccountNS.FinishUpAccount"/>型オブジェクト</returns>
        public FinishUpAccount ToFinishUpAccount()
        {
            FinishUpAccount info = new FinishUpAccount();

            //---Staple
            info.Staple = new Staple();
            // Converted with the invariant culture, matching Parse, so the text reads back the
            // same whatever the current thread culture is.
            info.Staple.OnePoint = this.m_OnePointStaple.ToString(CultureInfo.InvariantCulture);
            info.Staple.MultiPoint = this.m_MultiPointStaple.ToString(CultureInfo.InvariantCulture);

            //---Punch
            info.Punch = this.m_Punch.ToString(CultureInfo.InvariantCulture);
            
            //---Fold
            info.Fold = new Fold();
            // The Fold object is filled the same way as Staple above, so every field of the result
            // carries text even when the amount is zero.
            info.Fold.Booklet = this.m_BookletFold.ToString(CultureInfo.InvariantCulture);
            info.Fold.Other = this.m_OtherFold.ToString(CultureInfo.InvariantCulture);
                                    
            return info;
        }

        /// <summary>
        /// SDKライブラリで提供しているFinishUpAccountNSの<see cref="FinishUpAccountNS.FinishUpAccount"/>型オブジェクトを解析して
        /// 自身に保持させます。
        /// </summary>
        /// <param name="source"><see cref="FinishUpAccountNS.FinishUpAccount"/>型オブジェクト</param>
        public void Parse(FinishUpAccount source)
        {

            // Null is rejected with the SDK's own argument exception before any member of the
            // source is read.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            //---Staple
            if (source.Staple != null)
            {
                // A missing Staple object or a null OnePoint or MultiPoint string leaves that
                // field at its current value, so a partial source updates only what it carries;
                // for example a source holding only Punch "150" sets Punch to 150 and keeps the
                // other four amounts.
                if (source.Staple.OnePoint != null)
                {
                    // decimal.Parse with the invariant culture throws FormatException on text that
                    // is not a number, such as "abc", and any fields assigned earlier in this call
                    // stay changed.
                    this.m_OnePointStaple = decimal.Parse(source.Staple.OnePoint, CultureInfo.InvariantCulture);
                }
                if (source.Staple.MultiPoint != null)
                {
                    this.m_MultiPointStaple = decimal.Parse(source.Staple.MultiPoint, CultureInfo.InvariantCulture);
                }
            }

            //---Punch
            if (source.Punch != null)
            {
                // Punch is a plain string on the source, not a sub-object, so only its own null
                // check is needed.
                this.m_Punch = decimal.Parse(source.Punch, CultureInfo.InvariantCulture);
            }
            
            //---Fold
            if (source.Fold != null)
            {
                // Fold follows the same pattern as Staple: a null Fold skips both fold amounts,
                // and each non-null string overwrites its field.
                if (source.Fold.Booklet != null)
                {
                    this.m_BookletFold = decimal.Parse(source.Fold.Booklet, CultureInfo.InvariantCulture);
                }
                if (source.Fold.Other != null)
                {
                    this.m_OtherFold = decimal.Parse(source.Fold.Other, CultureInfo.InvariantCulture);
                }
            }
        }

        #region プロパティ

        /// <summary>
        /// [ステープル(1カ所)]の課金額を取得、または設定します。。
        /// </summary>
        public decimal OnePointStaple
        {
            // The setters store any decimal value as given, and ToFinishUpAccount writes it out
            // unchanged.
            get
            {
                return this.m_OnePointStaple;
            }
            set
            {
                this.m_OnePointStaple = value;
            }
        }
        /// <summary>
        /// [ステープル(複数ポイント)]の課金額を取得、または設定します。
        /// </summary>
        public decimal MultiPointStaple
        {
            get
            {
                return this.m_MultiPointStaple;
            }
            set
            {
                this.m_MultiPointStaple = value;
            }
        }
        /// <summary>
        /// [パンチ穴あけ]の課金額を取得、または設定します。
        /// </summary>
        public decimal Punch
        {
            get
            {
                return this.m_Punch;
            }
            set
            {
                this.m_Punch = value;
            }
        }
        /// <summary>
        /// [ブックレット折り]の課金額を取得、または設定します。
        /// </summary>
        public decimal BookletFold
        {
            get
            {
                return this.m_BookletFold;
            }
            set
            {
                this.m_BookletFold = value;
            }
        }
        /// <summary>
        /// [その他折り]の課金額を取得、または設定します。
        /// </summary>
        public decimal OtherFold
        {
            get
            {
                return this.m_OtherFold;
            }
            set
            {
                this.m_OtherFold = value;
            }
        }

        #endregion

    }

}
