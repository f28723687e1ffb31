/*
 * Keeps an array of ScreenListScreen items, initially null, with deep copy, position-by-position
 * comparison, append and remove-by-index. Add and RemoveAt never edit the array in place. Each
 * builds a new array filled with clones of the kept items, so item references read from the
 * ScreenListScreen property before the call no longer belong to the list afterwards. ArraySize
 * reports the length as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    public class ScreenList
    {
        #region private member
        /// <summary>
        /// This stays null until the first Add or assignment. Once RemoveAt empties the list it
        /// becomes a zero-length array instead, and Equals treats null and empty as different.
        /// </summary>
        private ScreenListScreen[] m_ScreenListScreen;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化对象
        /// </summary>
        public ScreenList()
        {
            m_ScreenListScreen = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// 对象的复制
        /// </summary>
        /// <returns>ScreenList类型</returns>
        public ScreenList Clone()
        {
            ScreenList theObj = new ScreenList();
            if(m_ScreenListScreen != null)
            {
                // The copy keeps the original length and leaves null slots null, so positions
                // match the source.
                theObj.ScreenListScreen = new ScreenListScreen[m_ScreenListScreen.Length];
                for(int i=0; i<m_ScreenListScreen.Length; i++){
                    if(m_ScreenListScreen[i] != null){
                        theObj.ScreenListScreen[i] = m_ScreenListScreen[i].Clone();
                    }
                }
            }
            return theObj;
        }
        /// <summary>
        /// 对象的比较
        /// </summary>
        /// <param name="obj">ScreenList类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(ScreenList obj)
        {
            if(obj != null){
                if(obj != null)
                {
                    if(m_ScreenListScreen == null && obj.ScreenListScreen != null || m_ScreenListScreen != null && obj.ScreenListScreen == null)
                    {return false;}
                    if(m_ScreenListScreen != null && obj.ScreenListScreen != null)
                    {
                        // Lengths must match before items are compared pairwise, so the same items
                        // in a different order are unequal.
                        if(m_ScreenListScreen.Length != obj.ScreenListScreen.Length)
                        {return false;}
                        for(int i=0; i<m_ScreenListScreen.Length; i++)
                        {
                            if(m_ScreenListScreen[i] == null && obj.ScreenListScreen[i] != null || m_ScreenListScreen[i] != null && obj.ScreenListScreen[i] == null)
                            {return false;}
                            if(m_ScreenListScreen[i] != null && obj.ScreenListScreen[i] != null && !obj.ScreenListScreen[i].Equals(m_ScreenListScreen[i]))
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
        /// 添加指定的 ScreenListScreen 对象到列表最後
        /// </summary>
        /// <param name="target">添加的 ScreenListScreen 对象</param>
        /// <returns>添加到的 index 值</returns>
        public int Add(ScreenListScreen target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if(m_ScreenListScreen == null)
            {
                m_ScreenListScreen = new ScreenListScreen[0];
            }
            // The target is stored as a clone, so it must not be null, and later changes to it do
            // not reach the list. Every existing item is cloned again into the larger array.
            ScreenListScreen[] tmpdata = new ScreenListScreen[m_ScreenListScreen.Length + 1];
            //旧的数据: 重新设定
            for(int i=0; i<m_ScreenListScreen.Length; i++){
                if(m_ScreenListScreen[i] != null){
                    tmpdata[i] = m_ScreenListScreen[i].Clone();
                }
            }
            //新的数据
            tmpdata[m_ScreenListScreen.Length] = target.Clone();
            //更新值
            m_ScreenListScreen = tmpdata;
            //返回最新的Index
            return m_ScreenListScreen.Length - 1;
        }
        /// <summary>
        /// 移除指定 index 位置的一个 ScreenListScreen 对象
        /// </summary>
        /// <param name="target">移除的指定位置</param>
        public void RemoveAt(int target)
        {
            if(m_ScreenListScreen == null){
                return;
            }
            // A null array or an index outside 0..Length-1 leaves the list unchanged, with no
            // error.
            if(target < 0 || target >= m_ScreenListScreen.Length){
                return;
            }
            int count = 0;
            // Example: with length 3 and target 1, the new array has length 2. Item 0 goes to slot
            // 0, item 1 is skipped, and item 2 goes to slot 1, because count only advances for
            // kept items.
            ScreenListScreen[] tmpdata = new ScreenListScreen[m_ScreenListScreen.Length - 1];
            for(int i=0; i<m_ScreenListScreen.Length; i++){
                if(target != i){
                    if(m_ScreenListScreen[i] != null && count < tmpdata.Length){
                        tmpdata[count] = m_ScreenListScreen[i].Clone();
                    }
                    count++;
                }
            }
            m_ScreenListScreen = tmpdata;
        }
        #endregion
        #region public member
        /// <summary>
        /// ScreenListScreen对象列表的长度
        /// </summary>
        public string ArraySize
        {
            get
            {
                if(m_ScreenListScreen == null)
                {
                    // A null array reports "0", the same as an empty one.
                    return "0";
                }
                return m_ScreenListScreen.Length.ToString();
            }
            // Assigned values are discarded, so the reported count always comes from the array
            // itself.
            set
            {
            }
        }
        /// <summary>
        /// Each item becomes its own ScreenListScreen element with no wrapping element. The getter
        /// hands out the live array and the setter stores the given array without copying it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ScreenListScreen")]
        public ScreenListScreen[] ScreenListScreen
        {
            get { return m_ScreenListScreen;  }
            set { m_ScreenListScreen = value; }
        }
        #endregion
    }
}
