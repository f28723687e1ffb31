using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
   ///<summary>
    ///アカウント情報をマッピングするXpath情報
    ///</summary>
    public class AccountMap
    {

        // メンバ変数
        ///<summary>
        ///コピー用アカウント情報をマッピングするXpath情報
        ///</summary>
        private CopyMap m_CopyMap;

        ///<summary>
        ///印刷用アカウント情報をマッピングするXpath情報
        ///</summary>
        private PrintMap m_PrintMap;

        ///<summary>
        ///読取用アカウント情報をマッピングするXpath情報
        ///</summary>
        private ScanMap m_ScanMap;

        ///<summary>
        ///ファクス用アカウント情報をマッピングするXpath情報リスト
        ///</summary>
        private FaxMapList m_FaxMapList;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public AccountMap()
        {
            // All four maps start null, so a new instance maps no accounts until the caller
            // assigns them.
            m_CopyMap = null;
            m_PrintMap = null;
            m_ScanMap = null;
            m_FaxMapList = null;
        }

        // メソッド

        //プロパティ
        ///<summary>
        ///コピー用アカウント情報をマッピングするXpath情報
        ///</summary>
        public CopyMap CopyMap
        {
            set {m_CopyMap = value;}
            get {return m_CopyMap;}
        }

        ///<summary>
        ///印刷用アカウント情報をマッピングするXpath情報
        ///</summary>
        public PrintMap PrintMap
        {
            set {m_PrintMap = value;}
            get {return m_PrintMap;}
        }

        ///<summary>
        ///読取用アカウント情報をマッピングするXpath情報
        ///</summary>
        public ScanMap ScanMap
        {
            set {m_ScanMap = value;}
            get {return m_ScanMap;}
        }

        ///<summary>
        ///ファクス用アカウント情報をマッピングするXpath情報リスト
        ///</summary>
        public FaxMapList FaxMapList
        {
            set {m_FaxMapList = value;}
            get {return m_FaxMapList;}
        }
    }
}
