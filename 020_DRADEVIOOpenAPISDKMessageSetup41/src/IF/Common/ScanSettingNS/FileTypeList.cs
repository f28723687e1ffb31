/*
 * Keeps file-type strings in a plain array that is rebuilt on every change. Add and RemoveAt each
 * build a new array one slot longer or shorter and copy the surviving entries across, so the
 * indexes of later entries shift down after a removal. ArraySize reports the current count as
 * text, Clone copies the array into a new one, and Equals requires the same length and equal
 * entries in the same order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanSettingNS
{
	/// <summary>
	/// ︙ﾌｧｲﾙ形式要素情報をあつかうクラスです。
	/// 複数のﾌｧｲﾙ形式要素情報はこのクラスの配列またはリストを用いて保持します。
	/// </summary>
	public class FileTypeList
	{
		/// <summary>ﾌｧｲﾙ形式</summary>
		private string[] m_FileType;

		public FileTypeList() 
		{

		}

		public FileTypeList Clone()
		{
			FileTypeList c = new FileTypeList();
            if (m_FileType != null)
            {
                // A fresh array means a later Add or RemoveAt on the copy leaves the original
                // untouched.
                c.FileType = new string[m_FileType.Length];
                for (int i = 0; i < m_FileType.Length; i++)
                {
                    c.FileType[i] = m_FileType[i];
                }
            }
            return c;
		}
		
		public bool Equals(FileTypeList obj)
		{
			if (obj != null)
			{
                //FileType()
                if ((this.m_FileType == null) && (obj.m_FileType != null))
                {return false;}
                if ((this.m_FileType != null) && (obj.m_FileType == null))
                {return false;}
                if ((this.m_FileType != null) && (obj.m_FileType != null))
                {
                    // Order matters: the same types listed in a different order compare unequal.
                    if (this.m_FileType.Length != obj.m_FileType.Length)
                    {return false;}
                    for (int i = 0; i < this.m_FileType.Length; i++)
                    {
                        if ((this.m_FileType[i] == null) && (obj.m_FileType[i] != null))
                        {return false;}
                        if ((this.m_FileType[i] != null) && (obj.m_FileType[i] == null))
                        {return false;}
                        if ((this.m_FileType[i] != null) && (obj.m_FileType[i] != null))
                        {if (! obj.m_FileType[i].Equals(this.m_FileType[i]))
                            {return false;}
                        }
                    }
                }
                return true;
			}
			else
			{
			    return false;
			}
		}
		
        /// <summary>
        /// m_FileTypeへの要素追加
        /// </summary>
        /// <param name="target">追加先</param>
        /// <returns>追加された要素のインデックス</returns>
        public int Add(string target) {
            // A null array is treated as empty, so the first Add returns index 0.
            if (m_FileType == null) {
                m_FileType = new string[0];
            }
            string[] wk = new string[m_FileType.Length + 1];
            for (int i = 0; i < m_FileType.Length; i++) {
                if (m_FileType[i] != null) {
                    wk[i] = m_FileType[i];
                }
            }
            // For example, with two entries the new array has length 3, the target goes to slot 2,
            // and 2 is returned.
            wk[m_FileType.Length] = target;
            m_FileType = wk;

            return m_FileType.Length - 1;
        }

        /// <summary>
        /// m_FileTypeからの要素削除
        /// </summary>
        /// <param name="target">要素のインデックス</param>
   		public void RemoveAt(int target) {
            if (m_FileType == null) {
                return;
            }
            // An index outside 0 to Length-1, negatives included, is ignored without error and the
            // array is left as it was.
            if ((target < 0) || (target >= m_FileType.Length)) {
                return;
            }
                
            int j = 0;
            string[] wk = new string[m_FileType.Length - 1];
            // For example, removing index 1 from three entries copies entries 0 and 2 into a
            // two-slot array, so the former entry 2 is now at index 1.
            for (int i = 0; i < m_FileType.Length; i++) {
                if (target != i) {
                    if ((m_FileType[i] != null) && (j<wk.Length)) {
                        wk[j] = m_FileType[i];
                    }
                    j++;
                }
            }
            m_FileType = wk;
   		}
   		   		
	   	/// <summary>配列のサイズ</summary>
        public string ArraySize
        {
		    get
		    {
                // A null array reports "0", the same as an empty one.
                if (m_FileType == null) {
                   return "0";
                } else {
                   return m_FileType.Length.ToString();
                }
		    }
		    // Assigned values are discarded; the count always follows the array.
		    set
		    {}
	   	}

		/// <summary>ﾌｧｲﾙ形式</summary>
        [XmlElement("FileType")]
		public string[] FileType
		{
			// XmlElement makes XmlSerializer write each entry as its own FileType element, with no
			// wrapping element around the array.
			get {return m_FileType;} 
			set {m_FileType = value;}
		}
	}
}
