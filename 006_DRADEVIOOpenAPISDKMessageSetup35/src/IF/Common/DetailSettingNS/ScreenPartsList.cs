/*
 * Keeps an ordered array of ScreenParts entries, where the array may be null, empty or hold null
 * slots. Clone and Equals go slot by slot and pass each non-null entry to ScreenParts.Clone or
 * ScreenParts.Equals, so copying and comparison reach down through each entry's nested parts. Add
 * and RemoveAt rebuild the array one longer or one shorter, clone every kept entry into it and
 * then replace the field, so entries or arrays taken out earlier no longer belong to the list
 * afterwards. The second constructor and the ScreenParts property store the caller's array as is,
 * without copying it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using OpenAPI = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common;
using OpenAPIA = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationDeviceLoginInfoNS;
using OpenAPIBrowser = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.BrowserHardKeySettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
public class ScreenPartsList
{
    /// <summary>
    /// Null means no entries were set, and Equals treats that as different from an empty array.
    /// </summary>
    private ScreenParts[] m_ScreenParts;
        public ScreenPartsList()
        {
            m_ScreenParts = null;
        }
        public ScreenPartsList(ScreenParts[] screenParts)
        {
            // The caller's array is kept by reference, so changes the caller later makes to it
            // show up in this list until Add or RemoveAt replaces it.
            m_ScreenParts = screenParts;
        }
        /// <summary>
        /// Return a copy of this class instance
        /// </summary>
        public ScreenPartsList Clone()
        {
            var clone = new ScreenPartsList();
            // A null array stays null, and null slots stay null at the same index, so the copy
            // compares equal to the source under Equals.
            if (m_ScreenParts != null)
            {
                clone.ScreenParts = new ScreenParts[m_ScreenParts.Length];
                for (int i = 0; i < m_ScreenParts.Length; i++)
                {
                    if (m_ScreenParts[i] != null)
                    {
                        clone.ScreenParts[i] = m_ScreenParts[i].Clone();
                    }
                }
            }
            return clone;
        }
        /// <summary>
        /// Equality comparison with specified class instance
        /// </summary>
        public bool Equals(ScreenPartsList obj)
        {
            // A null argument returns false. Two lists whose arrays are both null are equal.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_ScreenParts == null && obj.ScreenParts != null)
                        || (this.m_ScreenParts != null && obj.ScreenParts == null))
                    {
                        return false;
                    }
                    if (this.m_ScreenParts != null && obj.ScreenParts != null)
                    {
                        // Different lengths mean the lists are not equal, whatever the shared
                        // entries hold.
                        if (this.m_ScreenParts.Length != obj.ScreenParts.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_ScreenParts.Length; i++)
                        {
                            if ((this.m_ScreenParts[i] == null && obj.ScreenParts[i] != null) || (this.m_ScreenParts[i] != null && obj.ScreenParts[i] == null))
                            {
                                return false;
                            }
                            // Each pair of non-null entries must match field by field under
                            // ScreenParts.Equals.
                            if (this.m_ScreenParts[i] != null && obj.ScreenParts[i] != null && !obj.ScreenParts[i].Equals(this.m_ScreenParts[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        public int Add(ScreenParts target)
        {
            // Treating a null array as empty lets the first Add follow the same path as later
            // ones.
            if (this.m_ScreenParts == null)
            {
                this.m_ScreenParts = new ScreenParts[0];
            }
            ScreenParts[] arrayScreenParts = new ScreenParts[this.m_ScreenParts.Length + 1];
            for (int i = 0; i < this.m_ScreenParts.Length; i++)
            {
                if (this.m_ScreenParts[i] != null)
                {
                    arrayScreenParts[i] = this.m_ScreenParts[i].Clone();
                }
            }
            // target must not be null, because its Clone is called. For example, with an array of
            // 2 the new array has length 3, the copy goes to index 2, and 2 is returned.
            arrayScreenParts[this.m_ScreenParts.Length] = target.Clone();
            this.m_ScreenParts = arrayScreenParts;
            return this.m_ScreenParts.Length - 1;
        }
        public void RemoveAt(int target)
        {
            if (this.m_ScreenParts == null)
            {
                return;
            }
            // A null array or an index outside 0..Length-1 returns with the list unchanged.
            if (target < 0 || target >= this.m_ScreenParts.Length)
            {
                return;
            }
            int newIndex = 0;
            // Removing the only entry leaves an empty array, not null.
            ScreenParts[] arrayScreenParts = new ScreenParts[this.m_ScreenParts.Length - 1];
            for (int i = 0; i < this.m_ScreenParts.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_ScreenParts[i] != null && newIndex < arrayScreenParts.Length)
                    {
                        arrayScreenParts[newIndex] = this.m_ScreenParts[i].Clone();
                    }
                    // newIndex advances for null slots too, keeping gaps in place. For example,
                    // with Length 3 and target 0, slot 1 moves to 0 and slot 2 moves to 1.
                    newIndex++;
                }
            }
            this.m_ScreenParts = arrayScreenParts;
        }
        /// <summary>
        /// ScreenParts array's size
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_ScreenParts == null)
                {
                    return "0";
                }
                return this.m_ScreenParts.Length.ToString();
            }
            // XmlSerializer writes only public properties with a setter, so this empty setter lets
            // ArraySize appear in output, while values read back are dropped.
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Screen information array
        /// </summary>
        [XmlElement("ScreenParts")]
        public ScreenParts[] ScreenParts
        {
            get
            {
                return this.m_ScreenParts;
            }
            set
            {
                this.m_ScreenParts = value;
            }
        }
    }
}
