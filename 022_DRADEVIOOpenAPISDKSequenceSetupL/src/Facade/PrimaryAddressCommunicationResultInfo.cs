/*
 * Wraps one CommunicationConfirmationResultInfo for the first destination and converts to and from
 * the IF type PrimaryAddressCommunicationResult by delegating to that object's own conversion
 * methods.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// 第1宛先へ通信実施結果情報クラス
	/// </summary>
	public class PrimaryAddressCommunicationResultInfo
	{
		/// <summary>
		/// 疎通確認結果情報
		/// </summary>
		private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;


		public PrimaryAddressCommunicationResultInfo()
		{
			// Created here because both conversion methods call into this object without a null
			// check.
			m_CommunicationConfirmationResultInfo = new CommunicationConfirmationResultInfo();
		}

		/// <summary>
		///  PrimaryAddressCommunicationResult変換メソッド
		/// </summary>
		/// <returns>変換したPrimaryAddressCommunicationResult</returns>
		public PrimaryAddressCommunicationResult ToPrimaryAddressCommunicationResult()
		{
            PrimaryAddressCommunicationResult ret = new PrimaryAddressCommunicationResult();

			// Always written; if Parse never ran, the values come from the freshly constructed
			// object.
			ret.CommunicationConfirmationResultInfo = m_CommunicationConfirmationResultInfo.ToCommunicationConfirmationResultInfo();
			
			return ret;
		}

		/// <summary>
		/// PrimaryAddressCommunicationResultを変換するメソッド
		/// </summary>
		/// <param name="source">変換するPrimaryAddressCommunicationResult</param>
		public void Parse(PrimaryAddressCommunicationResult source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			if (source.CommunicationConfirmationResultInfo != null)
			{
				// Parses into the existing object instead of replacing it; a source without result
				// info leaves the current values untouched.
				m_CommunicationConfirmationResultInfo.Parse(source.CommunicationConfirmationResultInfo);
			}
		}

		/// <summary>
		/// 疎通確認結果情報
		/// </summary>
		public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
		{
			get { return m_CommunicationConfirmationResultInfo; }
			set { m_CommunicationConfirmationResultInfo = value; }
		}
	}
}
