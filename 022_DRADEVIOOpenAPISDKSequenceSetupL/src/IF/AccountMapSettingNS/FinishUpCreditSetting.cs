/*
 * Holds five finishing charges as decimals (one-point staple, multi-point staple, punch, booklet
 * fold and other fold) and maps them to and from the nested
 * Common.FinishUpAccountNS.FinishUpAccount object. ToFinishUpAccount always creates the Staple and
 * Fold sub-objects and writes every value as an invariant-culture string. Parse reads each group
 * only when its sub-object is non-null, leaving the earlier values for any absent group. Because
 * decimal strings keep their scale, a value written by ToFinishUpAccount and read by Parse comes
 * back unchanged.
 */
using System;
using System.Globalization;


using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// 仕上アカウント（設定）を扱うクラスです。
    /// </summary>
    public class FinishUpCreditSetting
    {
        private Decimal m_OnePointStaple;

        private Decimal m_MultiPointStaple;

        private Decimal m_Punch;

        private Decimal m_BookletFold;

        private Decimal m_OtherFold;

        /// <summary>
        /// <see cref="FinishUpCreditSetting" /> クラスのインスタンスを生成します。
        /// </summary>
        /// <param name="onePointStaple">1ポイントステープル。</param>
        /// <param name="multiPointStaple">複数ポイントステープル。</param>
        /// <param name="punch">パンチ。</param>
        /// <param name="bookletFold">製本折り。</param>
        /// <param name="otherFold">その他折り。</param>
        public FinishUpCreditSetting(Decimal onePointStaple, Decimal multiPointStaple, Decimal punch, Decimal bookletFold, Decimal otherFold)
        {
            // The parameterless constructor passes 0 for all five, so a new default instance
            // serializes every charge as "0".
            m_OnePointStaple = onePointStaple;
            m_MultiPointStaple = multiPointStaple;
            m_Punch = punch;
            m_BookletFold = bookletFold;
            m_OtherFold = otherFold;
        }

        /// <summary>
        /// <see cref="FinishUpCreditSetting" /> クラスのインスタンスを生成します。
        /// </summary>
        public FinishUpCreditSetting()
            : this(0, 0, 0, 0, 0)
        {
        }

        /// <summary>
        /// 現在のオブジェクト情報を<see cref="Common.FinishUpAccountNS.FinishUpAccount"/>クラスに変換します。
        /// </summary>
        /// <returns><see cref="Common.FinishUpAccountNS.FinishUpAccount"/>オブジェクト。</returns>
        public Common.FinishUpAccountNS.FinishUpAccount ToFinishUpAccount()
        {
            Common.FinishUpAccountNS.FinishUpAccount result = new Common.FinishUpAccountNS.FinishUpAccount();

            // Staple is created unconditionally, so the result always carries both staple values,
            // even when they are 0.
            result.Staple = new Common.FinishUpAccountNS.Staple();
            result.Staple.OnePoint = m_OnePointStaple.ToString(CultureInfo.InvariantCulture);
            result.Staple.MultiPoint = m_MultiPointStaple.ToString(CultureInfo.InvariantCulture);

            // Decimal keeps its scale in the string, e.g. a punch charge of 3.50m becomes "3.50",
            // not "3.5".
            result.Punch = m_Punch.ToString(CultureInfo.InvariantCulture);

            // Fold is likewise always created, so both fold charges are written even when 0.
            result.Fold = new Common.FinishUpAccountNS.Fold();
            result.Fold.Booklet = m_BookletFold.ToString(CultureInfo.InvariantCulture);
            result.Fold.Other = m_OtherFold.ToString(CultureInfo.InvariantCulture);

            return result;
        }

        /// <summary>
        /// 引き数で指定したオブジェクト情報を現在のオブジェクトに反映します。
        /// </summary>
        /// <param name="source"><see cref="Common.FinishUpAccountNS.FinishUpAccount"/>オブジェクト。</param>
        public void Parse(Common.FinishUpAccountNS.FinishUpAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Inside a present Staple group both strings are parsed; a null OnePoint or MultiPoint
            // makes decimal.Parse throw ArgumentNullException, and text that isn't a number throws
            // FormatException.
            if (source.Staple != null)
            {
                m_OnePointStaple = decimal.Parse(source.Staple.OnePoint, CultureInfo.InvariantCulture);
                m_MultiPointStaple = decimal.Parse(source.Staple.MultiPoint, CultureInfo.InvariantCulture);
            }

            // Punch is a plain string rather than a group, so it is checked on its own; null keeps
            // the current punch charge.
            if (source.Punch != null)
            {
                m_Punch = decimal.Parse(source.Punch, CultureInfo.InvariantCulture);
            }

            // Same rule as the staple group: both fold strings must be present and numeric once
            // Fold exists.
            if (source.Fold != null)
            {
                m_BookletFold = decimal.Parse(source.Fold.Booklet, CultureInfo.InvariantCulture);
                m_OtherFold = decimal.Parse(source.Fold.Other, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 1点綴じ代を取得または設定します。
        /// </summary>
        /// <value>1点綴じ代</value>
        public Decimal OnePointStaple
        {
            get
            {
                return m_OnePointStaple;
            }
            set
            {
                this.m_OnePointStaple = value;
            }
        }

        /// <summary>
        /// 複数点綴じ代を取得または設定します。
        /// </summary>
        /// <value>複数点綴じ代。</value>
        public Decimal MultiPointStaple
        {
            get
            {
                return m_MultiPointStaple;
            }
            set
            {
                this.m_MultiPointStaple = value;
            }
        }

        /// <summary>
        /// パンチ代。
        /// </summary>
        public Decimal Punch
        {
            get
            {
                return m_Punch;
            }
            set
            {
                this.m_Punch = value;
            }
        }

        /// <summary>
        /// 製本折代を取得または設定します。
        /// </summary>
        /// <value>製本折代。</value>
        public Decimal BookletFold
        {
            get
            {
                return m_BookletFold;
            }
            set
            {
                this.m_BookletFold = value;
            }
        }

        /// <summary>
        /// その他の折料金を取得または設定します。
        /// </summary>
        /// <value>その他の折料金。</value>
        public Decimal OtherFold
        {
            get
            {
                return m_OtherFold;
            }
            set
            {
                this.m_OtherFold = value;
            }
        }
    }
}
