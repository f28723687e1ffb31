/*
 * Wraps the selectable file types of a file type setting in a single FileTypeList, which stays
 * null until a caller assigns one.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanSettingNS
{
        public class FileTypeSelectionItem
        {
            //基本ファイルタイプ
            private FileTypeList m_FileTypeList;

            public FileTypeSelectionItem()
	        {
		        // Null here means no selectable list.
		        m_FileTypeList = null;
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
