using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DistinguishedNameNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DateNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserCertificateDetailsNS
{
	//ブラウザー証明書で使用するクラス
	// ブラウザー証明書を詳細でアクセスする時にのみ使う
	//Class to use in browser certificate
	//Use only when accessing browser certificate with details
	public class BrowserCertificateDetails
	{
		//証明書ID
		//Certificate ID
		private string m_CertificateID;

		//有効状態
		//Valid status
		private string m_Enable;

		//発行者
		//Publisher
		private DistinguishedName m_IssuerDN;

		//被発行者
		//Issuer
		private DistinguishedName m_SubjectDN;

		//証明書のシリアル番号
		//Certificate serial number
		private string m_SerialNumber;

		//有効期限
		//Expiration date
		private Date m_Validity;

		/// <summary>
		/// All three nested objects start as null. Strings get their default of null.
		/// </summary>
		public BrowserCertificateDetails()
		{
			m_IssuerDN = null;
			m_SubjectDN = null;
			m_Validity = null;
		}
		//ブラウザー証明書で使用するクラス
		// ブラウザー証明書を詳細でアクセスする時にのみ使う
		//Class to use in browser certificate
		//Use only when accessing browser certificate with details
		public BrowserCertificateDetails Clone()
		{
			// Strings are assigned directly, and the distinguished names and the validity date are
			// cloned. Editing the copy's nested objects never affects this instance.
			BrowserCertificateDetails t = new BrowserCertificateDetails();
			t.CertificateID = this.m_CertificateID;
			t.Enable = this.m_Enable;
			if (null != this.m_IssuerDN)
				t.IssuerDN = this.m_IssuerDN.Clone();
			if (null != this.m_SubjectDN)
				t.SubjectDN = this.m_SubjectDN.Clone();
			t.SerialNumber = this.m_SerialNumber;
			if (null != this.m_Validity)
				t.Validity = this.m_Validity.Clone();
			return t;
		}

		//ブラウザー証明書で使用するクラス
		// ブラウザー証明書を詳細でアクセスする時にのみ使う
		//Class to use in browser certificate
		//Use only when accessing browser certificate with details
		public bool Equals(BrowserCertificateDetails obj)
		{
			// All six fields must match. The first one that differs ends the check, in the order
			// the fields are declared.
			if (null != obj)
			{

				//証明書ID
				//Certificate ID
				if (null == this.m_CertificateID && null != obj.CertificateID ||
					null != this.m_CertificateID && null == obj.CertificateID)
				{
					return false;
				}
				if (null != this.m_CertificateID && null != obj.CertificateID)
				{
					if (!obj.CertificateID.Equals(this.m_CertificateID))
					{
						return false;
					}
				}

				//有効状態
				//Valid status
				if (null == this.m_Enable && null != obj.Enable ||
					null != this.m_Enable && null == obj.Enable)
				{
					return false;
				}
				if (null != this.m_Enable && null != obj.Enable)
				{
					if (!obj.Enable.Equals(this.m_Enable))
					{
						return false;
					}
				}

				//発行者
				//Publisher
				if (null == this.m_IssuerDN && null != obj.IssuerDN ||
					null != this.m_IssuerDN && null == obj.IssuerDN)
				{
					return false;
				}
				if (null != this.m_IssuerDN && null != obj.IssuerDN)
				{
					// The comparison uses the DistinguishedName type's own Equals on obj's
					// instance.
					if (!obj.IssuerDN.Equals(this.m_IssuerDN))
					{
						return false;
					}
				}

				//被発行者
				//Issuer
				if (null == this.m_SubjectDN && null != obj.SubjectDN ||
					null != this.m_SubjectDN && null == obj.SubjectDN)
				{
					return false;
				}
				if (null != this.m_SubjectDN && null != obj.SubjectDN)
				{
					if (!obj.SubjectDN.Equals(this.m_SubjectDN))
					{
						return false;
					}
				}

				//証明書のシリアル番号
				//Certificate serial number
				if (null == this.m_SerialNumber && null != obj.SerialNumber ||
					null != this.m_SerialNumber && null == obj.SerialNumber)
				{
					return false;
				}
				if (null != this.m_SerialNumber && null != obj.SerialNumber)
				{
					if (!obj.SerialNumber.Equals(this.m_SerialNumber))
					{
						return false;
					}
				}

				//有効期限
				//Expiration date
				if (null == this.m_Validity && null != obj.Validity ||
					null != this.m_Validity && null == obj.Validity)
				{
					return false;
				}
				if (null != this.m_Validity && null != obj.Validity)
				{
					// The comparison uses the Date type's own Equals, so equality of the validity
					// depends on how that type defines it.
					if (!obj.Validity.Equals(this.m_Validity))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//証明書ID
		//Certificate ID
		public string CertificateID
		{
			set { this.m_CertificateID = value; }
			get { return this.m_CertificateID; }
		}

		//有効状態
		//Valid status
		public string Enable
		{
			set { this.m_Enable = value; }
			get { return this.m_Enable; }
		}

		//発行者
		//Publisher
		public DistinguishedName IssuerDN
		{
			set { this.m_IssuerDN = value; }
			get { return this.m_IssuerDN; }
		}

		//被発行者
		//Issuer
		public DistinguishedName SubjectDN
		{
			set { this.m_SubjectDN = value; }
			get { return this.m_SubjectDN; }
		}

		//証明書のシリアル番号
		//Certificate serial number
		public string SerialNumber
		{
			set { this.m_SerialNumber = value; }
			get { return this.m_SerialNumber; }
		}

		//有効期限
		//Expiration date
		public Date Validity
		{
			set { this.m_Validity = value; }
			get { return this.m_Validity; }
		}
	}
}
