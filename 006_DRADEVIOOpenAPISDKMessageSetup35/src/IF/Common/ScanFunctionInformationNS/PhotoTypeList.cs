/*
 * Manages an array of PhotoType strings that starts as null, offering copying, positional
 * comparison, append and remove-by-index. Both Add and RemoveAt replace the array with a newly
 * sized one instead of changing it. String entries are shared by reference, which is enough
 * because they cannot be modified. ArraySize shows the entry count as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    public class PhotoTypeList
    {
        #region private member
        /// <summary>
        /// This holds null before any Add or assignment. Removing the final entry leaves a
        /// zero-length array, which Equals does not treat as equal to null.
        /// </summary>
        private string[] m_PhotoType;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化对象
        /// </summary>
        public PhotoTypeList()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// 复制PhotoTypeList
        /// </summary>
        /// <returns>PhotoTypeList类型</returns>
        public PhotoTypeList Clone()
        {
            PhotoTypeList theObj = new PhotoTypeList();
            if(m_PhotoType != null){
                // The new array keeps every slot, null ones included, so indexes match.
                theObj.PhotoType = new string[m_PhotoType.Length];
                for(int i=0; i<m_PhotoType.Length; i++){
                    theObj.PhotoType[i] = m_PhotoType[i];
                }
            }
            return theObj;
        }
        /// <summary>
        /// 比较PhotoTypeList
        /// </summary>
        /// <param name="obj">PhotoTypeList类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(PhotoTypeList obj)
        {
            if(obj != null){
                if(obj != null)
                {
                    if(m_PhotoType == null && obj.PhotoType != null || m_PhotoType != null && obj.PhotoType == null)
                    {return false;}
                    if(m_PhotoType != null && obj.PhotoType != null)
                    {
                        // Different lengths are unequal at once. Otherwise entries are matched
                        // slot by slot with an ordinal, case-sensitive compare.
                        if(m_PhotoType.Length != obj.PhotoType.Length)
                        {return false;}
                        for(int i=0; i<m_PhotoType.Length; i++)
                        {
                            if(m_PhotoType[i] == null && obj.PhotoType[i] != null || m_PhotoType[i] != null && obj.PhotoType[i] == null)
                            {return false;}
                            if(m_PhotoType[i] != null && obj.PhotoType[i] != null && !obj.PhotoType[i].Equals(m_PhotoType[i]))
                            {return false;}
                        }
                    }
                }else{
                    return false;
                }
                return true;
            }else{
                return false;
            }
        }
        /// <summary>
        /// 添加指定的 string 对象到列表最後
        /// </summary>
        /// <param name="target">添加的 string 对象</param>
        /// <returns>添加到的 index 值</returns>
        public int Add(string target)
        {
            // Adding to a null array starts from an empty one, giving index 0.
            if(m_PhotoType == null)
            {
                m_PhotoType = new string[0];
            }
            // Null targets are allowed and kept as null entries. The returned index equals the old
            // length, e.g. 1 when one entry already exists.
            string[] tmpdata = new string[m_PhotoType.Length + 1];
            //旧的数据: 重新设定
            for(int i=0; i<m_PhotoType.Length; i++){
                if(m_PhotoType[i] != null){
                    tmpdata[i] = m_PhotoType[i];
                }
            }
            //新的数据
            tmpdata[m_PhotoType.Length] = target;
            //更新值
            m_PhotoType = tmpdata;
            //返回最新的Index
            return m_PhotoType.Length - 1;
        }
        /// <summary>
        /// 移除指定 index 位置的一个 string 对象
        /// </summary>
        /// <param name="target">移除的指定位置</param>
        public void RemoveAt(int target)
        {
            if(m_PhotoType == null){
                return;
            }
            // Invalid indexes and a null array are ignored without an error.
            if(target < 0 || target >= m_PhotoType.Length){
                return;
            }
            int count = 0;
            // Example: removing index 0 from "x","y" leaves a single-slot array holding "y".
            string[] tmpdata = new string[m_PhotoType.Length - 1];
            for(int i=0; i<m_PhotoType.Length; i++){
                if(target != i){
                    if(m_PhotoType[i] != null && count < tmpdata.Length){
                        tmpdata[count] = m_PhotoType[i];
                    }
                    count++;
                }
            }
            m_PhotoType = tmpdata;
        }
        #endregion
        #region public member
        /// <summary>
        /// PhotoType对象列表的长度
        /// </summary>
        public string ArraySize
        {
            get
            {
                if(m_PhotoType == null)
                {
                    return "0";
                }
                return m_PhotoType.Length.ToString();
            }
            // Writes have no effect, so the count cannot disagree with the array.
            set
            {
            }
        }
        /// <summary>
        /// Entries serialize as repeated PhotoType elements with no wrapper. The property exposes
        /// and stores the array itself, without copying.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PhotoType")]
        public string[] PhotoType
        {
            get { return m_PhotoType;  }
            set { m_PhotoType = value; }
        }
        #endregion
    }
}
