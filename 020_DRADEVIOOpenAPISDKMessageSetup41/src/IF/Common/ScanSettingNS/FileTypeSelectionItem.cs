using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanSettingNS
{
        /// <summary>
        /// Holder for a single FileTypeList. The field starts as null, and null is a valid state.
        /// </summary>
        public class FileTypeSelectionItem
        {
            //基本ファイルタイプ
            private FileTypeList m_FileTypeList;

            public FileTypeSelectionItem()
	        {
		        m_FileTypeList = null;
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new FileTypeSelectionItem object which is the exact copy of this object</returns>
            public FileTypeSelectionItem Clone()
            {
                FileTypeSelectionItem result = new FileTypeSelectionItem();
                if(this.m_FileTypeList != null)
                {
                    result.FileTypeList = this.m_FileTypeList.Clone();
                }
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(FileTypeSelectionItem obj)
            {
                if(obj != null)
                {
                if (null == m_FileTypeList && null != obj.FileTypeList
                    || null != m_FileTypeList && null == obj.FileTypeList)
                {
                    return false;
                }
                if(null != m_FileTypeList && null != obj.FileTypeList)
                {
                    if (!obj.FileTypeList.Equals(this.m_FileTypeList))
                    {
                        return false;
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
            /// 基本ファイルタイプ
            /// 値の範囲:
            ///  Trust
            /// </summary>
            public FileTypeList FileTypeList
            {
                get { return m_FileTypeList; }
                set { m_FileTypeList = value; }
            }
        }
}
