/*
 * Carries three print-count limits, for total, full colour and monochrome, each an on/off flag
 * with a count. It converts them to and from the setting data's PrintLimitation. ToPrintLimitation
 * runs each limit through its own private converter, which writes the flag through
 * OAPConvert.ONOFF and writes the count only when the flag is on. Parse does the reverse and
 * replaces all three limits on each call.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <remarks>
    /// 指定された用紙サイズ印刷の使用状態制約のパラメータを表す。
    /// </remarks>
    public class PrintLimitationInfo
    {
        #region 変数
        /// <summary>合計の制約</summary>
        private LimitationInfo m_Total;

        /// <summary>フルカラーの制約</summary>
        private LimitationInfo m_Color;

        /// <summary>モノクロの制約</summary>
        private LimitationInfo m_Monochrome;
        #endregion

        /// <summary>新規インスタンスを作成する</summary>
        public PrintLimitationInfo()
        {
            // All three limits start as new LimitationInfo objects, so ToPrintLimitation works on
            // a fresh instance without any setup.
            m_Total = new LimitationInfo();
            m_Color = new LimitationInfo();
            m_Monochrome = new LimitationInfo();
        }

        /// <summary>
        /// 符号情報(ON/OFF)と制限値を合計枚数の枚数制限の型に変換する。
        /// </summary>
        /// <param name="source">変換対象の制限情報</param>
        /// <returns>変換された枚数制限</returns>
        static private Total ToTotal(LimitationInfo source)
        {
            // When the limit is off, Limit is left unset and the count is not sent. When it is on
            // with a Rental of 300, Limit becomes "300".
            Total returnObj = new Total();
            // 符号情報を文字列に変換
            returnObj.Entry = OAPConvert.ONOFF(source.Enabled);
            // 制限ありなら制限値を10進数文字列に変換
            if (source.Enabled)
            {
                returnObj.Limit = source.Rental.ToString();
            }

            return returnObj;
        }

        /// <summary>
        /// 符号情報(ON/OFF)と制限値をフルカラー(レンタル)の枚数制限の型に変換する。
        /// </summary>
        /// <param name="source">変換対象の制限情報</param>
        /// <returns>変換された枚数制限</returns>
        static private Color ToColor(LimitationInfo source)
        {
            // Same rule as ToTotal, producing the Color element: the count is written only when
            // the flag is on.
            Color returnObj = new Color();
            // 符号情報を文字列に変換
            returnObj.Entry = OAPConvert.ONOFF(source.Enabled);
            // 制限ありなら制限値を10進数文字列に変換
            if (source.Enabled)
            {
                returnObj.Limit = source.Rental.ToString();
            }

            return returnObj;
        }

        /// <summary>
        /// 符号情報(ON/OFF)と制限値をモノクロ(レンタル)の枚数制限の型に変換する。
        /// </summary>
        /// <param name="source">変換対象の制限情報</param>
        /// <returns>変換された枚数制限</returns>
        static private Monochrome ToMonochrome(LimitationInfo source)
        {
            // Same rule as ToTotal, producing the Monochrome element: the count is written only
            // when the flag is on.
            Monochrome returnObj = new Monochrome();
            // 符号情報を文字列に変換
            returnObj.Entry = OAPConvert.ONOFF(source.Enabled);
            // 制限ありなら制限値を10進数文字列に変換
            if (source.Enabled)
            {
                returnObj.Limit = source.Rental.ToString();
            }
            return returnObj;
        }

        /// <summary>
        /// 本インスタンスで持っているクラスを、設定データの枚数制限に変換して返す。
        /// </summary>
        /// <returns>変換された指定されたサイズの用紙使用状態制約のパラメータ</returns>
        public PrintLimitation ToPrintLimitation()
        {
            // Total, Color and Monochrome must all be non-null here, because each converter reads
            // source.Enabled directly. Their setters accept null.
            PrintLimitation returnObj = new PrintLimitation();
            returnObj.Total = ToTotal(this.m_Total);
            returnObj.Color = ToColor(this.m_Color);
            returnObj.Monochrome = ToMonochrome(this.m_Monochrome);
            return returnObj;
        }

        /// <summary>
        /// 設定データを、本クラスが持つクラスに復元する
        /// </summary>
        /// <param name="source">設定データの制限値設定</param>
        public void Parse(PrintLimitation source)
        {
            // A null source throws ArgumentNullException before any limit is replaced, so the
            // existing values stay as they were.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source != null)
            {
                // Each limit is replaced before its element is read. A missing Total element
                // therefore resets the limit to the LimitationInfo defaults instead of keeping the
                // previous value.
                m_Total = new LimitationInfo();
                if (source.Total != null)
                {
                    m_Total.Enabled = OAPConvert.ONOFF(source.Total.Entry);
                    if (m_Total.Enabled == true)
                    {
                        // The count is read only when the flag is on, mirroring ToTotal: the flag
                        // on with Limit "1200" gives a Rental of 1200. With the flag on, a missing
                        // or non-numeric Limit makes Int64.Parse throw, leaving Total already
                        // replaced while Color and Monochrome are untouched.
                        m_Total.Rental = Int64.Parse(source.Total.Limit);
                    }
                }
                m_Color = new LimitationInfo();
                if (source.Color != null)
                {
                    m_Color.Enabled = OAPConvert.ONOFF(source.Color.Entry);
                    if (m_Color.Enabled == true)
                    {
                        m_Color.Rental = Int64.Parse(source.Color.Limit);
                    }
                }
                m_Monochrome = new LimitationInfo();
                if (source.Monochrome != null)
                {
                    m_Monochrome.Enabled = OAPConvert.ONOFF(source.Monochrome.Entry);
                    if (m_Monochrome.Enabled == true)
                    {
                        m_Monochrome.Rental = Int64.Parse(source.Monochrome.Limit);
                    }
                }
            }
        }

        #region プロパティ
        /// <summary>合計もしくはその他の制約を取得/設定</summary>
        public LimitationInfo Total
        {
            get { return m_Total; }
            set { m_Total = value; }
        }

        /// <summary>フルカラーもしくはその他の制約を取得/設定</summary>
        public LimitationInfo Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>モノクロもしくはその他の制約を取得/設定</summary>
        public LimitationInfo Monochrome
        {
            get { return m_Monochrome; }
            set { m_Monochrome = value; }
        }
        #endregion
    }
}
