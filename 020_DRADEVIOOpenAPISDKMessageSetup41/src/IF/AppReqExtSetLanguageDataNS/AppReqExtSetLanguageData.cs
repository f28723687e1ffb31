/*
 * Data types for a request that sets language data: a text value holder, a growable list of ID and
 * name selections, and the request message itself. The request holds a function version, operator
 * information, a specified language, a control list, a screen and a screen list, and its Clone and
 * Equals walk these members through each type's own Clone and Equals. SelectionList keeps its
 * items in a plain array that Add and RemoveAt replace with a resized copy, cloning every kept
 * item. It reports its item count as a string through ArraySize, and the request gets its XML
 * handling from DataModelsBase.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    public class TextControl
    {

        public TextControl()
        {
        }

        /// <summary>
        /// The immutable string is shared, so the copy is unaffected by later property assignments
        /// on the original.
        /// </summary>
        public TextControl Clone()
        {
            TextControl c = new TextControl();
            c.Value = m_Value;
            return c;
        }

        /// <summary>
        /// A null value on both sides counts as equal; a null on one side, a different value, or a
        /// null argument gives false.
        /// </summary>
        public bool Equals(TextControl obj)
        {
            if (null != obj)
            {
                if (null == m_Value && null != obj.Value ||
                        null != m_Value && null == obj.Value)
                {
                    return false;
                }
                else if (null != m_Value && null != obj.Value &&
                                !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary> 
        /// Value的存取子
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    public class SelectionList
    {

        public SelectionList()
        {
            m_Selection = null;
        }

        /// <summary>
        /// Makes a new array of the same length and fills each non-null slot with a clone, so null
        /// slots stay null and the copy shares no Selection objects with the original. Example: [a,
        /// null, b] becomes [a', null, b'].
        /// </summary>
        public SelectionList Clone()
        {
            SelectionList c = new SelectionList();
            if (null != m_Selection)
            {
                c.Selection = new Selection[m_Selection.Length];
                for (int i = 0; i < m_Selection.Length; i++)
                {
                    if (null != m_Selection[i])
                    {
                        c.Selection[i] = m_Selection[i].Clone();
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// The arrays must have the same length and match slot by slot: null against null passes,
        /// null against an item fails, and two items are compared with Selection.Equals. A null
        /// array on both sides counts as equal, while an empty array and a null array do not.
        /// </summary>
        public bool Equals(SelectionList obj)
        {
            if (null != obj)
            {
                if (null != obj)
                {
                    if (null == m_Selection && null != obj.Selection ||
                            null != m_Selection && null == obj.Selection)
                    {
                        return false;
                    }
                    else if (null != m_Selection && null != obj.Selection)
                    {
                        if (m_Selection.Length != obj.Selection.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Selection.Length; i++)
                        {
                            if (null == m_Selection[i] && null != obj.Selection[i] ||
                                    null != m_Selection[i] && null == obj.Selection[i])
                            {
                                return false;
                            }
                            else if (null != m_Selection[i] && null != obj.Selection[i] &&
                                            !obj.Selection[i].Equals(m_Selection[i]))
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
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The array grows by one on each call: it is rebuilt with one more slot, the existing
        /// items are cloned into it, and a clone of target goes last; the return value is the new
        /// item's index. Example: with two items, three slots are built and 2 is returned. Because
        /// every item is replaced by a clone, Selection objects obtained earlier no longer belong
        /// to the list. A null target throws NullReferenceException at target.Clone().
        /// </summary>
        public int Add(Selection target)
        {
            if (null == m_Selection)
            {
                // Starting from an empty array lets the first Add take the same copy path, and
                // that first call returns 0.
                m_Selection = new Selection[0];
            }
            Selection[] o = new Selection[m_Selection.Length + 1];
            for (int i = 0; i < m_Selection.Length; i++)
            {
                if (null != m_Selection[i])
                {
                    o[i] = m_Selection[i].Clone();
                }
            }
            o[m_Selection.Length] = target.Clone();
            m_Selection = o;
            return m_Selection.Length - 1;
        }

        /// <summary>
        /// A null array, or an index outside 0 to Length-1, leaves the list unchanged without
        /// raising an error.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (null == m_Selection)
            {
                return;
            }
            if (target < 0 || m_Selection.Length <= target)
            {
                return;
            }
            // k is the write position in the shorter array. It advances for every kept slot, null
            // ones included, so nulls keep their relative place. Example: removing index 1 of [a,
            // b, c] writes a to 0 and c to 1.
            int k = 0;
            Selection[] o = new Selection[m_Selection.Length - 1];
            for (int i = 0; i < m_Selection.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_Selection[i])
                    {
                        // k never reaches o.Length here, because exactly one in-range index is
                        // skipped and Length-1 slots are kept.
                        if (k < o.Length)
                        {
                            o[k] = m_Selection[i].Clone();
                        }
                    }
                    k++;
                }
            }
            // Removing the only item leaves an empty array rather than null, so ArraySize then
            // reports "0" from the length branch.
            m_Selection = o;
        }

        /// <summary>
        /// ArraySize的存取子
        /// </summary>
        public string ArraySize
        {
            // The count is derived from the array on each read: a null array gives "0", and
            // otherwise the length is returned as text, such as "3" for three items.
            get
            {
                if (null == m_Selection)
                {
                    return "0";
                }
                else
                {
                    return m_Selection.Length.ToString();
                }
            }
            // XmlSerializer writes only public properties that have both accessors, so this empty
            // setter lets the count appear in the XML; a count read back from XML is discarded.
            set
            {
            }
        }

        /// <summary> 
        /// Selection 
        /// </summary>
        private Selection[] m_Selection;

        /// <summary> 
        /// Selection的存取子
        /// </summary>
        [XmlElement("Selection")]
        public Selection[] Selection
        {
            // With the XmlElement attribute, each item is written as a repeated Selection element
            // directly inside the list, with no wrapping array element. The setter stores the
            // given array itself, so later changes to that array show through the list until Add
            // or RemoveAt replaces it.
            set { m_Selection = value; }
            get { return m_Selection; }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    public class Selection
    {

        public Selection()
        {
        }

        /// <summary>
        /// Copies both strings into a fresh Selection. SelectionList's Clone, Add and RemoveAt rely
        /// on this to keep their items separate from the caller's.
        /// </summary>
        public Selection Clone()
        {
            Selection c = new Selection();
            c.ID = m_ID;
            c.Name = m_Name;
            return c;
        }

        /// <summary>
        /// ID is checked before Name; each field passes when it is null on both sides or equal by
        /// ordinal comparison.
        /// </summary>
        public bool Equals(Selection obj)
        {
            if (null != obj)
            {
                if (null == m_ID && null != obj.ID ||
                        null != m_ID && null == obj.ID)
                {
                    return false;
                }
                else if (null != m_ID && null != obj.ID &&
                                !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if (null == m_Name && null != obj.Name ||
                        null != m_Name && null == obj.Name)
                {
                    return false;
                }
                else if (null != m_Name && null != obj.Name &&
                                !obj.Name.Equals(m_Name))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// ID
        /// </summary>
        private string m_ID;
        /// <summary> 
        /// Name
        /// </summary>
        private string m_Name;

        /// <summary> 
        /// ID的存取子
        /// </summary>
        public string ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        /// <summary> 
        /// Name的存取子
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

    /// <summary>
    /// Request message for setting language data: the function version, the operator's key and the
    /// language data; XML serialization through DataModelsBase.
    /// </summary>
    public class AppReqExtSetLanguageData : DataModelsBase
    {
        /// <summary>
        /// All six fields start null unless set, and the four-argument constructor fills every
        /// field except FunctionVersion and OperatorInfo.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private string m_SpecifiedLanguage;
        private ControlList m_ControlList;
        private Screen m_Screen;
        private ScreenList m_ScreenList;

        /// <summary>
        /// Assigns null to three fields that already default to null, so a new instance has every
        /// member null.
        /// </summary>
        public AppReqExtSetLanguageData()
        {
            m_ControlList = null;
            m_Screen = null;
            m_ScreenList = null;
        }

        /// <summary>
        /// The arguments are stored as given, not cloned, so the request shares these objects with
        /// the caller.
        /// </summary>
        public AppReqExtSetLanguageData(string specifiedLanguage, ControlList controlList, Screen screen, ScreenList screenList)
        {
            m_SpecifiedLanguage = specifiedLanguage;
            m_ControlList = controlList;
            m_Screen = screen;
            m_ScreenList = screenList;
        }

        /// <summary>
        /// Declared with new, so it hides the base method rather than overriding it. A call through
        /// a DataModelsBase reference runs the base method, which produces the same XML because
        /// this one only forwards.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The base result, an object, is cast so that it can be returned as this type.
        /// </summary>
        public new AppReqExtSetLanguageData XmlDeserialize(string s)
        {
            return (AppReqExtSetLanguageData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Reference members are copied through their own Clone methods; a null member is skipped,
        /// which leaves the copy's field null. The language string is shared.
        /// </summary>
        public AppReqExtSetLanguageData Clone()
        {
            AppReqExtSetLanguageData copy = new AppReqExtSetLanguageData();
            if (m_FunctionVersion != null)
                copy.FunctionVersion = m_FunctionVersion.Clone();
            if (m_OperatorInfo != null)
                copy.OperatorInfo = m_OperatorInfo.Clone();
            copy.SpecifiedLanguage = m_SpecifiedLanguage;
            if (m_ControlList != null)
                copy.ControlList = m_ControlList.Clone();
            if (m_Screen != null)
                copy.Screen = m_Screen.Clone();
            if (m_ScreenList != null)
                copy.ScreenList = m_ScreenList.Clone();
            return copy;
        }

        /// <summary>
        /// FunctionVersion and OperatorInfo are compared only inside the null check on obj. A null
        /// obj then returns false at the ReferenceEquals test, before any of its members are read.
        /// </summary>
        public bool Equals(AppReqExtSetLanguageData obj)
        {
            if (obj != null)
            {
                if ((m_FunctionVersion == null) != (obj.FunctionVersion == null) || (m_FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion)))
                    return false;
                if ((m_OperatorInfo == null) != (obj.OperatorInfo == null) || (m_OperatorInfo != null && !obj.OperatorInfo.Equals(m_OperatorInfo)))
                    return false;
            }
            if (object.ReferenceEquals(obj, null))
                return false;

            // The two-sided null test is true when exactly one value is null. Example: a null
            // SpecifiedLanguage here and "en" on obj gives true != false, so false is returned.
            if ((m_SpecifiedLanguage == null) != (obj.SpecifiedLanguage == null))
                return false;
            if (m_SpecifiedLanguage != null && !obj.SpecifiedLanguage.Equals(m_SpecifiedLanguage))
                return false;

            // The remaining members follow the same two steps, so their results depend on the
            // Equals methods of ControlList, Screen and ScreenList.
            if ((m_ControlList == null) != (obj.ControlList == null))
                return false;
            if (m_ControlList != null && !obj.ControlList.Equals(m_ControlList))
                return false;

            if ((m_Screen == null) != (obj.Screen == null))
                return false;
            if (m_Screen != null && !obj.Screen.Equals(m_Screen))
                return false;

            if ((m_ScreenList == null) != (obj.ScreenList == null))
                return false;
            if (m_ScreenList != null && !obj.ScreenList.Equals(m_ScreenList))
                return false;

            return true;
        }

        public string SpecifiedLanguage
        {
            get { return m_SpecifiedLanguage; }
            set { m_SpecifiedLanguage = value; }
        }

        public ControlList ControlList
        {
            get { return m_ControlList; }
            set { m_ControlList = value; }
        }

        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        public ScreenList ScreenList
        {
            get { return m_ScreenList; }
            set { m_ScreenList = value; }
        }
    
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }
    }
}
