/*
 * Keeps an array of BackgroundRemoval strings, initially null, with copying, position-by-position
 * comparison, append and remove-by-index. Add and RemoveAt never edit the array in place; each
 * allocates a new array and copies the kept strings into it. Strings are immutable, so copying
 * references is enough for an independent copy. ArraySize reports the length as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    public class BackgroundRemovalList
    {
        #region private member
        /// <summary>
        /// This is null until the first Add or assignment. After RemoveAt takes out the last entry
        /// it is a zero-length array instead, and Equals treats null and empty as different.
        /// </summary>
        private string[] m_BackgroundRemoval;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化对象
        /// </summary>
        public BackgroundRemovalList()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// 复制BackgroundRemovalList
        /// </summary>
        /// <returns>BackgroundRemovalList类型</returns>
        public BackgroundRemovalList Clone()
        {
            BackgroundRemovalList theObj = new BackgroundRemovalList();
            if(m_BackgroundRemoval != null){
                // The copy has the same length, null entries included, so positions line up with
                // the original.
                theObj.BackgroundRemoval = new string[m_BackgroundRemoval.Length];
                for(int i=0; i<m_BackgroundRemoval.Length; i++){
                    theObj.BackgroundRemoval[i] = m_BackgroundRemoval[i];
                }
            }
            return theObj;
        }
        /// <summary>
        /// 比较BackgroundRemovalList
        /// </summary>
        /// <param name="obj">BackgroundRemovalList类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(BackgroundRemovalList obj)
        {
            if(obj != null){
                if(obj != null)
                {
                    if(m_BackgroundRemoval == null && obj.BackgroundRemoval != null || m_BackgroundRemoval != null && obj.BackgroundRemoval == null)
                    {return false;}
                    if(m_BackgroundRemoval != null && obj.BackgroundRemoval != null)
                    {
                        // Lengths must match first. Then entries are compared pairwise, ordinally
                        // and case-sensitively, so order and letter case both matter.
                        if(m_BackgroundRemoval.Length != obj.BackgroundRemoval.Length)
                        {return false;}
                        for(int i=0; i<m_BackgroundRemoval.Length; i++)
                        {
                            if(m_BackgroundRemoval[i] == null && obj.BackgroundRemoval[i] != null || m_BackgroundRemoval[i] != null && obj.BackgroundRemoval[i] == null)
                            {return false;}
                            if(m_BackgroundRemoval[i] != null && obj.BackgroundRemoval[i] != null && !obj.BackgroundRemoval[i].Equals(m_BackgroundRemoval[i]))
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
            // A null array counts as empty, so the first Add returns index 0.
            if(m_BackgroundRemoval == null)
            {
                m_BackgroundRemoval = new string[0];
            }
            // Unlike the object lists, a null target is accepted here and stored as a null entry.
            // For example, adding to 2 entries builds 3 slots and returns 2.
            string[] tmpdata = new string[m_BackgroundRemoval.Length + 1];
            //旧的数据: 重新设定
            for(int i=0; i<m_BackgroundRemoval.Length; i++){
                if(m_BackgroundRemoval[i] != null){
                    tmpdata[i] = m_BackgroundRemoval[i];
                }
            }
            //新的数据
            tmpdata[m_BackgroundRemoval.Length] = target;
            //更新值
            m_BackgroundRemoval = tmpdata;
            //返回最新的Index
            return m_BackgroundRemoval.Length - 1;
        }
        /// <summary>
        /// 移除指定 index 位置的一个 string 对象
        /// </summary>
        /// <param name="target">移除的指定位置</param>
        public void RemoveAt(int target)
        {
            if(m_BackgroundRemoval == null){
                return;
            }
            // A null array or an index outside 0..Length-1 returns without changing anything.
            if(target < 0 || target >= m_BackgroundRemoval.Length){
                return;
            }
            int count = 0;
            // Example: entries "a","b","c" with target 2 give a 2-slot array "a","b". Because
            // count only advances for kept entries, later entries shift down by one.
            string[] tmpdata = new string[m_BackgroundRemoval.Length - 1];
            for(int i=0; i<m_BackgroundRemoval.Length; i++){
                if(target != i){
                    if(m_BackgroundRemoval[i] != null && count < tmpdata.Length){
                        tmpdata[count] = m_BackgroundRemoval[i];
                    }
                    count++;
                }
            }
            m_BackgroundRemoval = tmpdata;
        }
        #endregion
        #region public member
        /// <summary>
        /// BackgroundRemoval对象列表的长度
        /// </summary>
        public string ArraySize
        {
            get
            {
                if(m_BackgroundRemoval == null)
                {
                    // A null array reports "0", the same as an empty one.
                    return "0";
                }
                return m_BackgroundRemoval.Length.ToString();
            }
            // Assigned values are dropped, so the count always comes from the array.
            set
            {
            }
        }
        /// <summary>
        /// Each string is written as its own BackgroundRemoval element with no wrapper. The getter
        /// returns the live array and the setter stores the given array without copying.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BackgroundRemoval")]
        public string[] BackgroundRemoval
        {
            get { return m_BackgroundRemoval;  }
            set { m_BackgroundRemoval = value; }
        }
        #endregion
    }
}
