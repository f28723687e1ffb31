/*
 * Provides two data holders: an array-backed list of ApplicationGroupingSetting items and an
 * AppButton with a single Name. Add and RemoveAt each allocate a replacement array filled with
 * clones, so the list never shares item objects with the caller who added them. Clone and Equals
 * on both types reach nested items through the items' own methods. AppButton's comparison is plain
 * ordinal string equality.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ApplicationGroupingSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetCustomApplicationSettingNS
{
    /// <summary>
    /// ApplicationGroupingSettingList
    /// </summary>
    public class ApplicationGroupingSettingList
    {
        /// <summary>
        /// モダンUIの配置設定
        /// </summary>
        private ApplicationGroupingSetting[] m_ApplicationGroupingSetting;

        /// <summary>
        /// ApplicationGroupingSettingListクラスのデフォルトコンストラクタ
        /// </summary>
        public ApplicationGroupingSettingList()
        {
            // Left null to mean no entries. In that state ArraySize reports "0", and Clone yields
            // a copy whose array is also null.
            m_ApplicationGroupingSetting = null;
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// ApplicationGroupingSettingListのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public ApplicationGroupingSettingList Clone()
        {
            ApplicationGroupingSettingList my = new ApplicationGroupingSettingList();
            if (m_ApplicationGroupingSetting != null)
            {
                // The copy array has the original length, so each slot index lines up with its
                // source.
                my.ApplicationGroupingSetting = new ApplicationGroupingSetting[m_ApplicationGroupingSetting.Length];
                for (int i = 0; i < m_ApplicationGroupingSetting.Length; i++)
                {
                    if (m_ApplicationGroupingSetting[i] != null)
                    {
                        my.ApplicationGroupingSetting[i] = m_ApplicationGroupingSetting[i].Clone();
                    }
                }
            }
            return my;
        }

        /// <summary>
        /// ApplicationGroupingSettingListのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるApplicationGroupingSettingList。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(ApplicationGroupingSettingList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and a zero-length array count as different here. Only the null
                    // check runs before the lengths are compared.
                    if(this.m_ApplicationGroupingSetting == null && obj.ApplicationGroupingSetting != null || this.m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting == null)
                    {
                        return false;
                    }
                    if (this.m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting != null)
                    {
                        if(this.m_ApplicationGroupingSetting.Length != obj.ApplicationGroupingSetting.Length)
                        {
                            return false;
                        }
                        // Order matters: the loop returns false at the first index whose items
                        // differ, so lists holding the same settings in another order are unequal.
                        for (int i = 0; i < m_ApplicationGroupingSetting.Length; i++)
                        {
                            if(this.m_ApplicationGroupingSetting[i] == null && obj.ApplicationGroupingSetting[i] != null || this.m_ApplicationGroupingSetting[i] != null && obj.ApplicationGroupingSetting[i] == null)
                            {
                                return false;
                            }
                            if (this.m_ApplicationGroupingSetting[i] != null && obj.ApplicationGroupingSetting[i] != null)
                            {
                                if (obj.ApplicationGroupingSetting[i].Equals(this.m_ApplicationGroupingSetting[i]) == false)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }

            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End


        /// <summary>
        /// 配列にデータを追加する
        /// </summary>
        /// <param name="target">追加するデータ</param>
        /// <returns>配列に追加されたデータのインデックス</returns>
        public int Add(ApplicationGroupingSetting target)
        {
            if (m_ApplicationGroupingSetting == null)
            {
                m_ApplicationGroupingSetting = new ApplicationGroupingSetting[ 0 ];
            }

            // The array grows by exactly one slot per call. After Add on a null list, the array
            // has length 1 and the method returns 0.
            ApplicationGroupingSetting[] mappingTmpArray = new ApplicationGroupingSetting[m_ApplicationGroupingSetting.Length + 1];

            for (int i = 0; i < m_ApplicationGroupingSetting.Length; i++)
            {
                if (m_ApplicationGroupingSetting[ i ] != null) 
                {
                    // Existing settings are cloned again into the new array. A reference taken
                    // from the ApplicationGroupingSetting property before this call then points to
                    // an object no longer stored in the list.
                    mappingTmpArray[ i ] = m_ApplicationGroupingSetting[ i ].Clone();
                }
            }

            // target.Clone() runs before the field is replaced, so a null target throws and leaves
            // the list as it was.
            mappingTmpArray[ m_ApplicationGroupingSetting.Length ] = target.Clone();
            m_ApplicationGroupingSetting = mappingTmpArray;

            return m_ApplicationGroupingSetting.Length - 1;
        }

        /// <summary>
        /// 配列からデータを削除する
        /// </summary>
        /// <param name="target">削除するデータのインデックス</param>
        public void RemoveAt(int target)
        {
            if (m_ApplicationGroupingSetting == null)
            {
                return;
            }

            // An index outside 0 to Length - 1 leaves the list untouched and reports nothing to
            // the caller.
            if (target < 0 || target >= m_ApplicationGroupingSetting.Length)
            {
                return;
            }

            int index = 0;
            ApplicationGroupingSetting[] mappingTmpArray = new ApplicationGroupingSetting[m_ApplicationGroupingSetting.Length - 1];
            for (int i = 0; i < m_ApplicationGroupingSetting.Length; i++)
            {
                // Every position except target is copied into the next free slot. For settings x,
                // y, z with target 0, y lands at slot 0 and z at slot 1.
                if(target != i)
                {
                    if (m_ApplicationGroupingSetting[ i ] != null && index < mappingTmpArray.Length) 
                    {
                        mappingTmpArray[index] = m_ApplicationGroupingSetting[i].Clone();
                    }
                    index++;
                }
            }

            m_ApplicationGroupingSetting = mappingTmpArray;
        }

        /// <summary>
        /// 配列のサイズを取得する
        /// </summary>
        public string ArraySize
        {
            // Gives the count as a string for XML output. The setter accepts and drops any value,
            // which keeps the property read/write for XmlSerializer.
            get { return m_ApplicationGroupingSetting == null ? "0" : m_ApplicationGroupingSetting.Length.ToString(); }
            set { }
        }
        /// <summary>
        /// モダンUIの配置設定
        /// </summary>
        [XmlElement("ApplicationGroupingSetting")]
        public ApplicationGroupingSetting[] ApplicationGroupingSetting
        {
            // Returns the live array, not a copy, so writes to its slots change the list directly
            // until the next Add or RemoveAt replaces it.
            get { return m_ApplicationGroupingSetting; }
            set { m_ApplicationGroupingSetting = value; }
        }
    }

    /// <summary>
    /// Holds one Name string; a new instance has Name null.
    /// </summary>
    public class AppButton
    {
        private string m_Name;

        public AppButton()
        {
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// AppButtonのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public AppButton Clone()
        {
            AppButton my = new AppButton();
            // Writes the copy's private field directly. This has the same effect as the Name
            // setter, which only stores the value.
            my.m_Name = m_Name;
            return my;
        }

        /// <summary>
        /// AppButtonのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるAppButton。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(AppButton obj)
        {
            // A null obj gives false. Otherwise the names match when both are null or when they
            // have the same characters in the same case.
            if (obj != null)
            {
                if(this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null)
                {
                    if (obj.Name.Equals(this.m_Name) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End


        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
