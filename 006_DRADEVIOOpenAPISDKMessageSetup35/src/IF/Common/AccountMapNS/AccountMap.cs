/*
 * Groups four optional account maps (copy, print, scan and a fax map list) into one object that
 * can be deep-copied and compared by value. Every map starts as null. Clone and Equals handle the
 * four maps in the same fixed order, leaving each map's work to its own Clone or Equals. A missing
 * map is kept as null in copies and matches only another missing map.
 */
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS
{
    public class AccountMap
    {
        #region private member
                                                                                /// <summary>
                                                                                /// Each of these may stay null. Clone and Equals
                                                                                /// check for null before touching any of them.
                                                                                /// </summary>
                                                                                private CopyMap m_CopyMap;
                                                                                private PrintMap m_PrintMap;
                                                                                private ScanMap m_ScanMap;
                                                                                private FaxMapList m_FaxMapList;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化AccountMap
        /// </summary>
        public AccountMap()
        {
            m_CopyMap = null;
            m_PrintMap = null;
            m_ScanMap = null;
            m_FaxMapList = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// 复制AccountMap
        /// </summary>
        /// <returns>AccountMap类型</returns>
        public AccountMap Clone()
        {
            AccountMap theObj = new AccountMap();
            // Only non-null maps are cloned, so the copy holds its own map objects and no
            // references into the original.
            if(m_CopyMap != null){ theObj.CopyMap = m_CopyMap.Clone(); }
            if(m_PrintMap != null){ theObj.PrintMap = m_PrintMap.Clone(); }
            if(m_ScanMap != null){ theObj.ScanMap = m_ScanMap.Clone(); }
            if(m_FaxMapList != null){ theObj.FaxMapList = m_FaxMapList.Clone(); }
            return theObj;
        }
        /// <summary>
        /// 比较AccountMap
        /// </summary>
        /// <param name="obj">AccountMap类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(AccountMap obj)
        {
            // A null argument returns false. The checks stop at the first map that differs.
            if(obj != null){
                // A map present on one side only makes the objects unequal, while two absent maps
                // are treated as equal.
                if(m_CopyMap == null && obj.CopyMap != null || m_CopyMap != null && obj.CopyMap == null)
                {return false;}
                if(m_CopyMap != null && obj.CopyMap != null && !obj.CopyMap.Equals(m_CopyMap))
                {return false;}

                if(m_PrintMap == null && obj.PrintMap != null || m_PrintMap != null && obj.PrintMap == null)
                {return false;}
                if(m_PrintMap != null && obj.PrintMap != null && !obj.PrintMap.Equals(m_PrintMap))
                {return false;}

                if(m_ScanMap == null && obj.ScanMap != null || m_ScanMap != null && obj.ScanMap == null)
                {return false;}
                if(m_ScanMap != null && obj.ScanMap != null && !obj.ScanMap.Equals(m_ScanMap))
                {return false;}

                if(m_FaxMapList == null && obj.FaxMapList != null || m_FaxMapList != null && obj.FaxMapList == null)
                {return false;}
                // When both fax map lists exist, FaxMapList.Equals on the argument's list settles
                // the match.
                if(m_FaxMapList != null && obj.FaxMapList != null && !obj.FaxMapList.Equals(m_FaxMapList))
                {return false;}

                return true;
            }else{
                return false;
            }
        }
        #endregion
        #region public member
        /// <summary>
        /// 复印账户映射
        /// </summary>
        public CopyMap CopyMap
        {
            get { return m_CopyMap;  }
            set { m_CopyMap = value; }
        }
        /// <summary>
        /// 打印账户映射
        /// </summary>
        public PrintMap PrintMap
        {
            get { return m_PrintMap;  }
            set { m_PrintMap = value; }
        }
        /// <summary>
        /// 扫描账户映射
        /// </summary>
        public ScanMap ScanMap
        {
            get { return m_ScanMap;  }
            set { m_ScanMap = value; }
        }
        /// <summary>
        /// 传真账户映射列表
        /// </summary>
        public FaxMapList FaxMapList
        {
            get { return m_FaxMapList;  }
            set { m_FaxMapList = value; }
        }
        #endregion
    }
}
