/*
 * Holds the connectivity-check result reached through the second address and converts it in both
 * directions with the protocol's SecondaryAddressCommunicationResult. The constructor creates an
 * empty CommunicationConfirmationResultInfo. ToSecondaryAddressCommunicationResult and Parse both
 * work on that object, so the property must not be set to null before either method is called.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// 第2宛先へ通信実施結果情報クラス
	/// </summary>
	public class SecondaryAddressCommunicationResultInfo
	{
		/// <summary>
		/// 疎通確認結果情報
		/// </summary>
		private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;


		public SecondaryAddressCommunicationResultInfo()
		{
			// Created up front so that Parse can fill the existing object in place instead of
			// replacing it.
			m_CommunicationConfirmationResultInfo = new CommunicationConfirmationResultInfo();
		}

		/// <summary>
		///  SecondaryAddressCommunicationResult変換メソッド
		/// </summary>
		/// <returns>変換したSecondaryAddressCommunicationResult</returns>
		public SecondaryAddressCommunicationResult ToSecondaryAddressCommunicationResult()
		{
            SecondaryAddressCommunicationResult ret = new SecondaryAddressCommunicationResult();

			// The nested info does its own conversion, and this wrapper adds no field of its own
			// to the result.
			ret.CommunicationConfirmationResultInfo = m_CommunicationConfirmationResultInfo.ToCommunicationConfirmationResultInfo();
			
			return ret;
		}

		/// <summary>
		/// SecondaryAddressCommunicationResultを変換するメソッド
		/// </summary>
		/// <param name="source">変換するSecondaryAddressCommunicationResult</param>
		public void Parse(SecondaryAddressCommunicationResult source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			// A reply without the nested element leaves the current values as they are instead of
			// clearing them.
			if (source.CommunicationConfirmationResultInfo != null)
			{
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
