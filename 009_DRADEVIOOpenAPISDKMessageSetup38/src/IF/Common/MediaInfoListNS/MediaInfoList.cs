/*
 * Wraps an array of MediaInfo items so it serializes as repeated MediaInfo elements, with
 * ArraySize giving the item count as text. Clone builds a new list whose array has the same length
 * and holds MediaInfo.Clone of each non-null item, so the copy shares no MediaInfo objects with
 * the source.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.MediaInfoListNS
{
    /// <summary>
    /// This is the class of MediaInfoList.
    /// </summary>
    public class MediaInfoList
    {
        #region -Members-
        /// <summary>
        /// Null means no items; ArraySize reports that as "0".
        /// </summary>
        private MediaInfo[] m_MediaInfo = null;
        #endregion

        #region -Constructor-
        /// <summary>
        /// This is the constructor of MediaInfoList.
        /// </summary>
        public MediaInfoList()
        {
            m_MediaInfo = null;
        }
        #endregion

        #region -Public Methods-

        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public MediaInfoList Clone()
        {
            MediaInfoList tObj = new MediaInfoList();
            // A null source array leaves the copy's array null rather than empty, keeping the two
            // states distinct.
            if (this.m_MediaInfo != null)
            {
                tObj.MediaInfo = new MediaInfo[this.m_MediaInfo.Length];
                for (int intIndex = 0; intIndex < this.m_MediaInfo.Length; intIndex++)
                {
                    // Null slots are skipped, so the new array keeps null at the same index; a
                    // source of [a, null, b] yields [a', null, b'].
                    if (this.m_MediaInfo[intIndex] != null)
                    {
                        tObj.MediaInfo[intIndex] = this.m_MediaInfo[intIndex].Clone();
                    }
                }
            }
            return tObj;
        }

        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of MediaInfoList
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_MediaInfo == null)
                {
                    return "0";
                }
                // Null slots are counted too: [a, null, b] reports "3".
                return (this.m_MediaInfo.Length.ToString());
            }
            // The value is discarded; the count follows the array alone, so assigning ArraySize
            // changes nothing.
            set
            {
            }
        }

        /// <summary>
        ///   Media Information.
        /// </summary>
        [XmlElement("MediaInfo")]
        public MediaInfo[] MediaInfo
        {
            get
            {
                return this.m_MediaInfo;
            }
            set
            {
                // Stores the given array reference, not a copy, so later changes to that array
                // show through this list.
                this.m_MediaInfo = value;
            }
        }
        #endregion
    }
}
