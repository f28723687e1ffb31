/*
 * Collects the seven option lists that make up PDF encryption: enable state, encryption level,
 * printing permission, extraction, encryption target, change permission and encryption type. The
 * class stores only references and sets no defaults. The lists are independent, so assigning one
 * never touches the others, and XmlSerializer treats each as its own element.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	public class PdfEncryptionList
	{
		private EnableList m_EnableList;
		private EncryptionLevelList m_EncryptionLevelList;
		private PrintingAllowedLevelList m_PrintingAllowedLevelList;
		private ExtractionList m_ExtractionList;
		private EncryptionTargetList m_EncryptionTargetList;
		private ChangePermissionLevelList m_ChangePermissionLevelList;
		private EncryptionTypeSettingList m_EncryptionTypeSettingList;

		/// <summary>
		/// All seven lists begin null. Code reading any of them must null-check, because no list is
		/// created on demand.
		/// </summary>
		public PdfEncryptionList()
		{
			m_EnableList = null;
			m_EncryptionLevelList = null;
			m_PrintingAllowedLevelList = null;
			m_ExtractionList = null;
			m_EncryptionTargetList = null;
			m_ChangePermissionLevelList = null;
			m_EncryptionTypeSettingList = null;
		}

		public EnableList EnableList
		{
			get { return m_EnableList; }
			set { m_EnableList = value; }
		}

		public EncryptionLevelList EncryptionLevelList
		{
			get { return m_EncryptionLevelList; }
			set { m_EncryptionLevelList = value; }
		}

		public PrintingAllowedLevelList PrintingAllowedLevelList
		{
			get { return m_PrintingAllowedLevelList; }
			set { m_PrintingAllowedLevelList = value; }
		}

		public ExtractionList ExtractionList
		{
			get { return m_ExtractionList; }
			set { m_ExtractionList = value; }
		}

		public EncryptionTargetList EncryptionTargetList
		{
			get { return m_EncryptionTargetList; }
			set { m_EncryptionTargetList = value; }
		}

		public ChangePermissionLevelList ChangePermissionLevelList
		{
			get { return m_ChangePermissionLevelList; }
			set { m_ChangePermissionLevelList = value; }
		}

		public EncryptionTypeSettingList EncryptionTypeSettingList
		{
			get { return m_EncryptionTypeSettingList; }
			set { m_EncryptionTypeSettingList = value; }
		}
	}
}
