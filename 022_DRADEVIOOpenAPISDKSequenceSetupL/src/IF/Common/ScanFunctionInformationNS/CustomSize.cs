/*
 * Pairs a maximum and a minimum size object for a custom scan size; both start null and each can
 * be set on its own. Clone and Equals handle the two parts the same way, delegating to each part's
 * own Clone and Equals when it is present.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class CustomSize
    {
        /// <summary>
        /// Either bound may stay null, and both Clone and Equals accept that.
        /// </summary>
        private CustomSizeMax m_Max;
        private CustomSizeMin m_Min;

        /// <summary>
        /// </summary>
        public CustomSize()
        {
            m_Max = null;
            m_Min = null;
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public CustomSize Clone()
        {
            CustomSize obj = new CustomSize();
            if (this.m_Max != null)
            {
                // Copies each bound through its own Clone, so the copy holds no bound object of
                // the source. A null bound stays null.
                obj.Max = this.m_Max.Clone();
            }
            if (this.m_Min != null)
            {
                obj.Min = this.m_Min.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 対象オブジェクトと等価性を比較します。
        /// 主キープロパティが等価な場合は、等価と判定します。
        /// 主キープロパティが設定されていない場合は等価性の判定が行えません。
        /// この場合はReferenceEqualsを使用して判定して下さい。
        /// </summary>
        public bool Equals(CustomSize obj)
        {
            // Checks Max first, then Min, and returns false at the first difference. Two instances
            // with both bounds null are equal, and a set bound never equals a null one.
            if (obj != null)
            {
                if (m_Max == null && obj.Max != null || m_Max != null && obj.Max == null)
                {
                    return false;
                }
                // This line runs only when both sides hold a Max, so the call on obj.Max cannot
                // hit a null reference.
                if (m_Max != null && obj.Max != null && !obj.Max.Equals(m_Max))
                {
                    return false;
                }
                if (m_Min == null && obj.Min != null || m_Min != null && obj.Min == null)
                {
                    return false;
                }
                if (m_Min != null && obj.Min != null && !obj.Min.Equals(m_Min))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/userDefinedSizeList/customSize/max
        ///  スキャンできる原稿サイズ（最大値）。
        /// Generated from element 'max'
        ///
        /// Get
        ///返却値: CustomSizeMax
        /// Set
        ///Parameters[value]: CustomSizeMax
        /// </summary>
        public CustomSizeMax Max
        {
            // The setter stores the reference as given, so the caller's object is shared with this
            // instance until Clone is used.
            get { return this.m_Max; }
            set { this.m_Max = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/userDefinedSizeList/customSize/min
        ///  スキャンできる原稿サイズ（最小値）。
        /// Generated from element 'min'
        ///
        /// Get
        ///返却値: CustomSizeMin
        /// Set
        ///Parameters[value]: CustomSizeMin
        /// </summary>
        public CustomSizeMin Min
        {
            get { return this.m_Min; }
            set { this.m_Min = value; }
        }
    }
}
