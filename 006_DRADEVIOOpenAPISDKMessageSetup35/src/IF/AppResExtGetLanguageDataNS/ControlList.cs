/*
 * Manages an array of Control items that starts as null, offering deep copy, positional
 * comparison, append and remove-by-index. Neither Add nor RemoveAt changes the current array. Both
 * replace it with a new one holding clones, so Control objects obtained from the property earlier
 * stop being part of the list after either call. ArraySize exposes the item count as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
    public class ControlList
    {
        #region private member
        /// <summary>
        /// This is null until the first Add or assignment, and it becomes a zero-length array when
        /// RemoveAt takes out the last item. Equals sees those two states as unequal even though
        /// ArraySize shows "0" for both.
        /// </summary>
        private Control[] m_Control;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化对象
        /// </summary>
        public ControlList()
        {
            m_Control = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// 对象的复制
        /// </summary>
        /// <returns>ControlList类型</returns>
        public ControlList Clone()
        {
            ControlList theObj = new ControlList();
            if(m_Control != null)
            {
                // The new array has the same length, and null slots are left empty so indexes
                // still line up.
                theObj.Control = new Control[m_Control.Length];
                for(int i=0; i<m_Control.Length; i++){
                    if(m_Control[i] != null){
                        theObj.Control[i] = m_Control[i].Clone();
                    }
                }
            }
            return theObj;
        }
        /// <summary>
        /// 对象的比较
        /// </summary>
        /// <param name="obj">ControlList类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(ControlList obj)
        {
            if(obj != null){
                if(obj != null)
                {
                    if(m_Control == null && obj.Control != null || m_Control != null && obj.Control == null)
                    {return false;}
                    if(m_Control != null && obj.Control != null)
                    {
                        // Arrays of different length are unequal at once. Otherwise items are
                        // matched slot by slot, so order matters.
                        if(m_Control.Length != obj.Control.Length)
                        {return false;}
                        for(int i=0; i<m_Control.Length; i++)
                        {
                            if(m_Control[i] == null && obj.Control[i] != null || m_Control[i] != null && obj.Control[i] == null)
                            {return false;}
                            if(m_Control[i] != null && obj.Control[i] != null && !obj.Control[i].Equals(m_Control[i]))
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
        /// 添加指定的 Control 对象到列表最後
        /// </summary>
        /// <param name="target">添加的 Control 对象</param>
        /// <returns>添加到的 index 值</returns>
        public int Add(Control target)
        {
            // The first Add on a null array starts from an empty one and returns index 0.
            if(m_Control == null)
            {
                m_Control = new Control[0];
            }
            // The added object is cloned, so it must be non-null, and editing it afterwards does
            // not change the list. For example, with 2 items, Add builds a 3-slot array and
            // returns 2.
            Control[] tmpdata = new Control[m_Control.Length + 1];
            //旧的数据: 重新设定
            for(int i=0; i<m_Control.Length; i++){
                if(m_Control[i] != null){
                    tmpdata[i] = m_Control[i].Clone();
                }
            }
            //新的数据
            tmpdata[m_Control.Length] = target.Clone();
            //更新值
            m_Control = tmpdata;
            //返回最新的Index
            return m_Control.Length - 1;
        }
        /// <summary>
        /// 移除指定 index 位置的一个 Control 对象
        /// </summary>
        /// <param name="target">移除的指定位置</param>
        public void RemoveAt(int target)
        {
            if(m_Control == null){
                return;
            }
            // Out-of-range indexes and a null array are ignored silently.
            if(target < 0 || target >= m_Control.Length){
                return;
            }
            int count = 0;
            // Example: removing index 0 from 2 items leaves a 1-slot array holding a clone of the
            // former item 1.
            Control[] tmpdata = new Control[m_Control.Length - 1];
            for(int i=0; i<m_Control.Length; i++){
                if(target != i){
                    if(m_Control[i] != null && count < tmpdata.Length){
                        tmpdata[count] = m_Control[i].Clone();
                    }
                    count++;
                }
            }
            m_Control = tmpdata;
        }
        #endregion
        #region public member
        /// <summary>
        /// Control对象列表的长度
        /// </summary>
        public string ArraySize
        {
            get
            {
                if(m_Control == null)
                {
                    return "0";
                }
                return m_Control.Length.ToString();
            }
            // Writes are ignored, so the count cannot drift from the array length.
            set
            {
            }
        }
        /// <summary>
        /// Items serialize as repeated Control elements with no wrapper. The property exposes and
        /// stores the array itself, with no copying.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Control")]
        public Control[] Control
        {
            get { return m_Control;  }
            set { m_Control = value; }
        }
        #endregion
    }
}
