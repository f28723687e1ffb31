/*
 * Groups seven optional list objects about PDF encryption settings, each held in its own field and
 * exposed through a plain property. Clone builds a copy by calling each member's Clone only when
 * that member is set. Equals walks the members in declaration order and returns false at the first
 * one that differs. No member's handling depends on another, so any subset may be set.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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
		/// Every member starts null, so a fresh instance clones to another all-null instance and
		/// equals it.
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

		/// <summary>
		/// The copy holds each set member's Clone result rather than the source object. Null
		/// members are skipped so that Clone is never called on null, and the copy's field then
		/// stays null from its constructor.
		/// </summary>
		public PdfEncryptionList Clone()
		{
			PdfEncryptionList PdfEncryptionList = new PdfEncryptionList();
			if(m_EnableList != null)
			{
				PdfEncryptionList.EnableList = m_EnableList.Clone();
			}
			if(m_EncryptionLevelList != null)
			{
				PdfEncryptionList.EncryptionLevelList = m_EncryptionLevelList.Clone();
			}
			if(m_PrintingAllowedLevelList != null)
			{
				PdfEncryptionList.PrintingAllowedLevelList = m_PrintingAllowedLevelList.Clone();
			}
			if(m_ExtractionList != null)
			{
				PdfEncryptionList.ExtractionList = m_ExtractionList.Clone();
			}
			if(m_EncryptionTargetList != null)
			{
				PdfEncryptionList.EncryptionTargetList = m_EncryptionTargetList.Clone();
			}
			if(m_ChangePermissionLevelList != null)
			{
				PdfEncryptionList.ChangePermissionLevelList = m_ChangePermissionLevelList.Clone();
			}
			if(m_EncryptionTypeSettingList != null)
			{
				PdfEncryptionList.EncryptionTypeSettingList = m_EncryptionTypeSettingList.Clone();
			}
			return PdfEncryptionList;
		}

		/// <summary>
		/// Returns false for a null argument. For each of the seven members, null on both sides
		/// passes, null on exactly one side fails, and otherwise the member's own Equals decides.
		/// Example: if both have only EnableList set and those lists are equal, every other pair is
		/// null on both sides and the result is true. Setting EncryptionLevelList on just one of
		/// them fails the second check and returns false before later members are looked at.
		/// </summary>
		public bool Equals(PdfEncryptionList obj)
		{
			if(obj != null)
			{
				// This first check of each pair rejects the case where exactly one side is null.
				// That guarantees the Equals call in the next check never runs on a null member.
				if((this.m_EnableList == null && obj.EnableList != null) || (this.m_EnableList != null && obj.EnableList == null))
				{
					return false;
				}
				// Note the direction: a.Equals(b) calls b's member Equals with a's member as its
				// argument.
				if(this.m_EnableList != null && obj.EnableList != null && !obj.EnableList.Equals(this.m_EnableList))
				{
					return false;
				}
				if((this.m_EncryptionLevelList == null && obj.EncryptionLevelList != null) || (this.m_EncryptionLevelList != null && obj.EncryptionLevelList == null))
				{
					return false;
				}
				if(this.m_EncryptionLevelList != null && obj.EncryptionLevelList != null && !obj.EncryptionLevelList.Equals(this.m_EncryptionLevelList))
				{
					return false;
				}
				if((this.m_PrintingAllowedLevelList == null && obj.PrintingAllowedLevelList != null) || (this.m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList == null))
				{
					return false;
				}
				if(this.m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList != null && !obj.PrintingAllowedLevelList.Equals(this.m_PrintingAllowedLevelList))
				{
					return false;
				}
				if((this.m_ExtractionList == null && obj.ExtractionList != null) || (this.m_ExtractionList != null && obj.ExtractionList == null))
				{
					return false;
				}
				if(this.m_ExtractionList != null && obj.ExtractionList != null && !obj.ExtractionList.Equals(this.m_ExtractionList))
				{
					return false;
				}
				if((this.m_EncryptionTargetList == null && obj.EncryptionTargetList != null) || (this.m_EncryptionTargetList != null && obj.EncryptionTargetList == null))
				{
					return false;
				}
				if(this.m_EncryptionTargetList != null && obj.EncryptionTargetList != null && !obj.EncryptionTargetList.Equals(this.m_EncryptionTargetList))
				{
					return false;
				}
				if((this.m_ChangePermissionLevelList == null && obj.ChangePermissionLevelList != null) || (this.m_ChangePermissionLevelList != null && obj.ChangePermissionLevelList == null))
				{
					return false;
				}
				if(this.m_ChangePermissionLevelList != null && obj.ChangePermissionLevelList != null && !obj.ChangePermissionLevelList.Equals(this.m_ChangePermissionLevelList))
				{
					return false;
				}
				if((this.m_EncryptionTypeSettingList == null && obj.EncryptionTypeSettingList != null) || (this.m_EncryptionTypeSettingList != null && obj.EncryptionTypeSettingList == null))
				{
					return false;
				}
				if(this.m_EncryptionTypeSettingList != null && obj.EncryptionTypeSettingList != null && !obj.EncryptionTypeSettingList.Equals(this.m_EncryptionTypeSettingList))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// The setters store the given reference, including null, without copying. The caller and
		/// this object therefore share the list afterward.
		/// </summary>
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
