/*
 * Holds an array of SingleSignOnSettingInfo entries as a DeviceSettingInfo, growing it one slot
 * per Add and exposing its length to XML serialization as the ArraySize attribute. The array
 * starts null, which ArraySize reports as "0".
 */
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SingleSignOnSettingInfos : DeviceSettingInfo
    {
        private SingleSignOnSettingInfo[] m_SingleSignOnSettingInfo;
        private string m_ArraySize;

        public SingleSignOnSettingInfos()
		{
            this.m_SingleSignOnSettingInfo = null;
		}

        /// <summary>
        /// singleSignOnSettingInfo配列を追加します。
        /// </summary>
        /// <param name="singleSignOnSettingInfo"></param>
        public int Add(SingleSignOnSettingInfo singleSignOnSettingInfo)
        {
            if (this.m_SingleSignOnSettingInfo == null)
            {
                // A null array is treated as empty, so the first Add yields length 1.
                this.m_SingleSignOnSettingInfo = new SingleSignOnSettingInfo[0];
            }

            // The array is rebuilt one slot longer on every Add, filling each old slot with Clone
            // of its entry; null slots stay null. Adding to 3 entries builds a length-4 array and
            // returns index 3.
            SingleSignOnSettingInfo[] singleSignOnSettingInfoTemp
                = new SingleSignOnSettingInfo[this.m_SingleSignOnSettingInfo.Length + 1];
            for (int iCnt = 0; iCnt < this.m_SingleSignOnSettingInfo.Length; iCnt++)
            {
                if (this.m_SingleSignOnSettingInfo[iCnt] != null)
                {
                    singleSignOnSettingInfoTemp[iCnt] = this.m_SingleSignOnSettingInfo[iCnt].Clone();
                }
            }

            // A null argument throws here, since Clone is called on it, before the stored array is
            // replaced.
            singleSignOnSettingInfoTemp[this.m_SingleSignOnSettingInfo.Length] = singleSignOnSettingInfo.Clone();
            this.m_SingleSignOnSettingInfo = singleSignOnSettingInfoTemp;

            return (this.m_SingleSignOnSettingInfo.Length - 1);
        }

        /// <summary>
        /// SingleSignOnSettingInfo配列を設定します。
        /// </summary>
        public SingleSignOnSettingInfo[] SingleSignOnSettingInfo
		{
            get {return (this.m_SingleSignOnSettingInfo);}
            set 
            { 
                // Unlike Add, the setter stores the caller's array itself, without cloning its
                // entries.
                this.m_SingleSignOnSettingInfo = value; 
            }
		}

        /// <summary>
        /// SingleSignOnSettingInfo配列サイズ
        /// </summary>
        [XmlAttribute("ArraySize")]
        public string ArraySize
        {
            get
            {
                if (this.m_SingleSignOnSettingInfo == null)
                {
                    return ("0");
                }
                else
                {
                    return (this.m_SingleSignOnSettingInfo.Length.ToString());
                }
            }
            // XmlSerializer only serializes public properties that have both accessors, so this
            // setter lets ArraySize be written as an attribute; the incoming value is not used,
            // and m_ArraySize is set from the array length instead.
            set
            {
                if (this.m_SingleSignOnSettingInfo != null)
                {
                    this.m_ArraySize = this.m_SingleSignOnSettingInfo.Length.ToString();
                }
                else
                {
                    this.m_ArraySize = "0";
                }
            }
        }
    }
}
