using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SupportFunctionNS
{
	/// <summary>
	/// Definition of SupportFunction.<br />
	/// 
	/// 対象API：connect/device/v2/information<br />
	/// 
	/// 生成元： RFC3414対応＿DeviceSettingSDK_API概要リスト_ver03＿20130918.xlsx<br />
	/// 型名： swschedule.copy-nw1-devicesettingsetlist.ReqSetDeviceSettingDataModel.SupportFunction<br />
	/// バージョン： 3.0<br />
	/// 
	/// </summary>
	public partial class SupportFunction
	{

		//Definition of private members
		private string m_Scan;
		private string m_Print;
		private string m_Copy;
		private string m_Fax;
		private string m_Fax2;
		private string m_Fax3;
        private string m_Fax4;
		private string m_SipFax;
		private string m_IFax;
		private string m_IpAddressFax;
		private string m_UsbHostBoard;
        /// <summary>
        /// Initialize instance<br />
        /// 
        /// </summary>
        public SupportFunction()
        {
        }
        /// <summary>
        /// Arguments are taken positionally in declaration order; swapping two of the fax strings
        /// is not detected.
        /// </summary>
        public SupportFunction(string scan, string print, string copy, string fax, string fax2, string fax3, string fax4 ,
                                string sipFax, string iFax, string ipAddressFax, string usbHostBoard)
        {
            this.m_Scan = scan;
            this.m_Print = print;
            this.m_Copy = copy;
            this.m_Fax = fax;
            this.m_Fax2 = fax2;
            this.m_Fax3 = fax3;
            this.m_Fax4 = fax4;
            this.m_SipFax = sipFax;
            this.m_IFax = iFax;
            this.m_IpAddressFax = ipAddressFax;
            this.m_UsbHostBoard = usbHostBoard;
        }
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public SupportFunction Clone()
		{
			// Every field is an immutable string, so this member-by-member copy is already a full
			// deep copy.
			SupportFunction cp = new SupportFunction();
			cp.Scan = this.m_Scan;
			cp.Print = this.m_Print;
			cp.Copy = this.m_Copy;
			cp.Fax = this.m_Fax;
			cp.Fax2 = this.m_Fax2;
			cp.Fax3 = this.m_Fax3;
            cp.Fax4 = this.m_Fax4;
			cp.SipFax = this.m_SipFax;
			cp.IFax = this.m_IFax;
			cp.IpAddressFax = this.m_IpAddressFax;
			cp.UsbHostBoard = this.m_UsbHostBoard;
			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		/// <summary>
		///  Definition of SupportFunctionProperty<br />
		/// 
		/// node名: Scan<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public string Scan
		{
			get
			{
				return this.m_Scan;
			}
			set
			{
				this.m_Scan = value;
			}
		}
		/// <summary>
		///  Definition of SupportFunctionProperty<br />
		/// 
		/// node名: Print<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public string Print
		{
			get
			{
				return this.m_Print;
			}
			set
			{
				this.m_Print = value;
			}
		}
		/// <summary>
		///  Definition of SupportFunctionProperty<br />
		/// 
		/// node名: Copy<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public string Copy
		{
			get
			{
				return this.m_Copy;
			}
			set
			{
				this.m_Copy = value;
			}
		}
		/// <summary>
		///  Definition of SupportFunctionProperty<br />
		/// 
		/// node名: Fax<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public string Fax
		{
			get
			{
				return this.m_Fax;
			}
			set
			{
				this.m_Fax = value;
			}
		}
		/// <summary>
		///  Definition of SupportFunctionProperty<br />
		/// 
		/// node名: Fax2<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>
		public string Fax2
		{
			get
			{
				return this.m_Fax2;
			}
			set
			{
				this.m_Fax2 = value;
			}
		}
		/// <summary>
		///  Definition of SupportFunctionProperty<br />
        /// 
        /// node名: Fax3<br />
        /// 
        /// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>
		public string Fax3
		{
			get
			{
				return this.m_Fax3;
			}
			set
			{
				this.m_Fax3 = value;
			}
		}
        /// <summary>
        /// Fax4 through IpAddressFax have no node constraint documented here; their mandatory
        /// status is not stated.
        /// </summary>
        public string Fax4
        {
            get
            {
                return this.m_Fax4;
            }
            set
            {
                this.m_Fax4 = value;
            }
        }
        public string SipFax
        {
            get
            {
                return this.m_SipFax;
            }
            set
            {
                this.m_SipFax = value;
            }
        }
        public string IFax
        {
            get
            {
                return this.m_IFax;
            }
            set
            {
                this.m_IFax = value;
            }
        }
        public string IpAddressFax
        {
            get
            {
                return this.m_IpAddressFax;
            }
            set
            {
                this.m_IpAddressFax = value;
            }
        }
		/// <summary>
		///  Definition of SupportFunctionProperty<br />
		/// 
		/// node名: UsbHostBoard<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>
		public string UsbHostBoard
		{
			get
			{
				return this.m_UsbHostBoard;
			}
			set
			{
				this.m_UsbHostBoard = value;
			}
		}
	}
}
