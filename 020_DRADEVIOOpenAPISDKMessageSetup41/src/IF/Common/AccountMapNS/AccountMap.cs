// PRQA S 1050 EOF
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS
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
            // Only the four map references are reset here, and Clone and Equals both read null as
            // "this map is absent". Two newly built instances therefore compare equal, and a clone
            // of a new instance has all four maps null.
            m_CopyMap = null;
            m_PrintMap = null;
            m_ScanMap = null;
            m_FaxMapList = null;
        }

        // メソッド

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        /// <remarks>
        /// 自身のクローンを作成する。
        /// ※サブクラスのオブジェクト参照はサブクラスでのCloneを用いて実施すること。
        /// </remarks>
        public AccountMap Clone()
        {
            // The copy is filled through the public setters. It starts with every map null, and
            // only the maps that are present on this instance are set.
            AccountMap c = new AccountMap();
            // A null map is skipped rather than cloned, so the copy keeps null in the same place.
            // Equals then matches that field as "both null".
            if ( m_CopyMap != null)
            {
               	// The copy gets whatever CopyMap.Clone returns, so how deep the copy goes is
               	// decided by that class. The other three maps follow the same rule through their
               	// own Clone methods.
               	c.CopyMap = m_CopyMap.Clone();
            }
            if ( m_PrintMap != null)
            {
               	c.PrintMap = m_PrintMap.Clone();
            }
            if ( m_ScanMap != null)
            {
               	c.ScanMap = m_ScanMap.Clone();
            }
            if ( m_FaxMapList != null)
            {
               	c.FaxMapList = m_FaxMapList.Clone();
            }

            return c;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果（True：一致、False：不一致）</returns>
        /// <remarks>
        /// 自身のインスタンス変数値と引数のインスタンス変数値が同じであることを確認する。
        /// ※サブクラスを持つフィールドは、サブクラスの Equals 関数を利用。
        /// </remarks>
        public bool Equals(AccountMap obj)
        {
            // This is an overload taking AccountMap, not an override of object.Equals. It is
            // picked only when the argument's static type is AccountMap; calls through an object
            // reference, or from collections using the default comparer, fall back to reference
            // equality. A null argument returns false.
            if (obj != null)
            {
                // Each field takes two steps. First, exactly one side being null means unequal.
                // Then, if both are set, the nested Equals decides. If both are null, the field
                // counts as equal and checking moves on.
                if (((m_CopyMap == null) && (obj.CopyMap != null)) || ((m_CopyMap != null) && (obj.CopyMap == null)))
                {
                    return false;
                }
                // The argument's map is asked to compare itself against this instance's map. The
                // result depends on that class's Equals(CopyMap) overload.
                if ((m_CopyMap != null) && (obj.CopyMap != null) && (obj.CopyMap.Equals(m_CopyMap) == false))
                {
                    return false;
                }
                if (((m_PrintMap == null) && (obj.PrintMap != null)) || ((m_PrintMap != null) && (obj.PrintMap == null)))
                {
                    return false;
                }
                if ((m_PrintMap != null) && (obj.PrintMap != null) && (obj.PrintMap.Equals(m_PrintMap) == false))
                {
                    return false;
                }
                if (((m_ScanMap == null) && (obj.ScanMap != null)) || ((m_ScanMap != null) && (obj.ScanMap == null)))
                {
                    return false;
                }
                if ((m_ScanMap != null) && (obj.ScanMap != null) && (obj.ScanMap.Equals(m_ScanMap) == false))
                {
                    return false;
                }
                // The fax map list is checked last. Because each check returns at the first
                // mismatch, an earlier difference means this comparison never runs.
                if (((m_FaxMapList == null) && (obj.FaxMapList != null)) || ((m_FaxMapList != null) && (obj.FaxMapList == null)))
                {
                    return false;
                }
                if ((m_FaxMapList != null) && (obj.FaxMapList != null) && (obj.FaxMapList.Equals(m_FaxMapList) == false))
                {
                    return false;
                }
                // This is reached only when all four pairs are either both null or equal by their
                // own Equals.
                return true;
            }
            return false;

        }

        //プロパティ
        ///<summary>
        ///コピー用アカウント情報をマッピングするXpath情報
        ///</summary>
        public CopyMap CopyMap
        {
            // The setter stores the caller's reference without copying it, so later changes to
            // that map object show up here too. Use Clone to get a separate copy.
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
