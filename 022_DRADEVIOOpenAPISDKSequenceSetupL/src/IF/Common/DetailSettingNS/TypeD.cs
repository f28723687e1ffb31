/*
 * Groups three optional settings objects (an OpenAPI protocol setting, a Type D scan function
 * setting and a searchable-PDF additional file name setting) with Clone and Equals. Both methods
 * delegate to the members' own Clone and Equals. Clone deep-copies each non-null member and leaves
 * null members null. Equals counts a member as matching when both sides are null, or when the
 * other side's Equals accepts this side's member. The two-argument constructor leaves the file
 * name setting null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// 詳細設定Type D
    /// </summary>
	public class TypeD
	{
        /// <summary>
        /// OpenAPIプロトコル設定クラス
        /// </summary>
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        /// <summary>
        /// Type D スキャン機能設定
        /// </summary>
        private ScanTypeDFunction m_ScanTypeDFunction;
        /// <summary>
        /// 検索用できるPDFファイルの追加ファイル名設定
        /// </summary>
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;

        /// <summary>
		/// デフォルトコンストラクタ
	    /// <returns>なし</returns>
	    /// </summary>
		public TypeD()
		{
			// A default instance has all three members null. Clone relies on this so that members
			// missing in the source stay null.
			m_OpenAPIProtocolSetting=null;
			m_ScanTypeDFunction=null;
			m_SearchablePdfAdditionalFileName=null;
			
		}


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="openAPIProtocolSetting">OpenAPIプロトコル設定クラス</param>
        /// <param name="scanTypeDFunction">Type D スキャン機能設定</param>
        /// <returns>なし</returns>
        public TypeD(
            OpenAPIProtocolSetting openAPIProtocolSetting,
            ScanTypeDFunction scanTypeDFunction
            )
        {
            // The file name setting is not set here, so it stays null. The arguments are stored by
            // reference and remain shared with the caller.
            m_OpenAPIProtocolSetting = openAPIProtocolSetting;
            m_ScanTypeDFunction = scanTypeDFunction;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="openAPIProtocolSetting">OpenAPIプロトコル設定クラス</param>
        /// <param name="scanTypeDFunction">Type D スキャン機能設定</param>
        /// <param name="searchablePdfAdditionalFileName">検索用できるPDFファイルの追加ファイル名設定</param>
        /// <returns>なし</returns>
        public TypeD(
            OpenAPIProtocolSetting openAPIProtocolSetting,
            ScanTypeDFunction scanTypeDFunction,
            SearchablePdfAdditionalFileName searchablePdfAdditionalFileName
            )
        {
            // All three references are stored as given, without cloning, so caller and instance
            // share the same member objects.
            m_OpenAPIProtocolSetting = openAPIProtocolSetting;
            m_ScanTypeDFunction = scanTypeDFunction;
            m_SearchablePdfAdditionalFileName = searchablePdfAdditionalFileName;
        }

        /// <summary>
        /// クローン生成
        /// </summary>
        /// <returns>TypeDクラス</returns>
        public TypeD Clone()
        {
            // Each member is cloned only when present. The copy's members are separate objects, so
            // editing them leaves the source unchanged.
            TypeD temp = new TypeD();
            if (m_OpenAPIProtocolSetting != null)
            {
                temp.OpenAPIProtocolSetting = m_OpenAPIProtocolSetting.Clone();
            }
            if (m_ScanTypeDFunction != null)
            {
                temp.ScanTypeDFunction = m_ScanTypeDFunction.Clone();
            }
            if (m_SearchablePdfAdditionalFileName != null)
            {
                temp.SearchablePdfAdditionalFileName = m_SearchablePdfAdditionalFileName.Clone();
            }
            return temp;
        }

        /// <summary>
        /// 内容一致比較処理
        /// </summary>
        /// <param name="obj">TypeDクラス</param>
        /// <returns>true:一致、false：不一致</returns>
        public bool Equals(TypeD obj)
        {
            // A null argument returns false without checking any member.
            if (obj != null)
            {
                // Fails when exactly one side has the protocol setting, for example when this
                // object has one and the other has none.
                if ((m_OpenAPIProtocolSetting == null && obj.OpenAPIProtocolSetting != null) ||
                     (m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting == null))
                {
                    return false;
                }
                // Equals is called on the other object's member with this object's member as the
                // argument, so the result rests on that type's Equals.
                if ((m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting != null) &&
                     !obj.OpenAPIProtocolSetting.Equals(m_OpenAPIProtocolSetting))
                {
                    return false;
                }
                if ((m_ScanTypeDFunction == null && obj.ScanTypeDFunction != null) ||
                     (m_ScanTypeDFunction != null && obj.ScanTypeDFunction == null))
                {
                    return false;
                }
                if ((m_ScanTypeDFunction != null && obj.ScanTypeDFunction != null) &&
                     !obj.ScanTypeDFunction.Equals(m_ScanTypeDFunction))
                {
                    return false;
                }
                // The file name setting is compared the same way. An object built with the
                // two-argument constructor only matches one whose setting is also null.
                if ((m_SearchablePdfAdditionalFileName == null && obj.SearchablePdfAdditionalFileName != null) ||
                     (m_SearchablePdfAdditionalFileName != null && obj.SearchablePdfAdditionalFileName == null))
                {
                    return false;
                }
                if ((m_SearchablePdfAdditionalFileName != null && obj.SearchablePdfAdditionalFileName != null) &&
                     !obj.SearchablePdfAdditionalFileName.Equals(m_SearchablePdfAdditionalFileName))
                {
                    return false;
                }
                // Reached only when all three members matched, with both-null counting as a match.
                return true;
            }
            return false;
        }
	
		/// <summary>
        /// OpenAPIプロトコル設定クラス
		/// </summary>
		public OpenAPIProtocolSetting OpenAPIProtocolSetting
		{
			// The setter keeps the caller's reference, so later changes to that object show up
			// here unless Clone is used.
			set{m_OpenAPIProtocolSetting = value;}
			get{return m_OpenAPIProtocolSetting;}
		}

		/// <summary>
        ///  Type D スキャン機能設定
		/// </summary>
		public ScanTypeDFunction ScanTypeDFunction
		{
			set{m_ScanTypeDFunction = value;}
			get{return m_ScanTypeDFunction;}
		}

        /// <summary>
        /// 検索用できるPDFファイルの追加ファイル名設定
        /// </summary>
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            // A null value is allowed here and handled by both Clone and Equals.
            set { m_SearchablePdfAdditionalFileName = value; }
            get { return m_SearchablePdfAdditionalFileName; }
        }

    }
}
