/*
 * Defines plain data classes for a device description: a version with a major and minor byte and
 * an implementation string, an ID holder, a service entry of five strings, a device configuration
 * with nested color and function-list objects, a panel entry, and a group list. Every class
 * follows the same pattern: fields behind get/set properties, a Clone that builds a new instance
 * and copies each field, and an Equals overload that compares field by field. Clone calls Clone on
 * nested objects where a class has them. Equals treats two nulls as equal and one null as
 * different. GroupList also grows and shrinks its array by building a new one each time, cloning
 * the elements it keeps.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{

    /// <summary>
    /// File configuration version information.
    /// </summary>
    public class Version
    {

        /// <summary>
        /// Major version.
        /// </summary>  
        private byte m_Major;

        /// <summary>
        /// Minor version.
        /// </summary>  
        private byte m_Minor;

        /// <summary>
        /// Base version described in which various standards.
        /// </summary>  
        private string m_Implement;


        /// <summary>
        /// Create a instance of Version class.
        /// </summary>
        public Version()
        {
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns>     
        public Version Clone()
        {
            // Major and Minor are value types and Implement is an immutable string, so assigning
            // them gives the clone its own values, and changing one instance never changes the
            // other.
            Version target = new Version();
            target.Major = m_Major;
            target.Minor = m_Minor;
            target.Implement = m_Implement;
            return target;
        }


        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">Version class.</param>
        /// <returns>Version class.</returns>
        public bool Equals(Version obj)
        {
            // These Equals methods overload Object.Equals(object) rather than override it, so they
            // run only when the argument is statically typed as the class. Hash-based collections
            // and calls through object still use reference equality. A null argument returns
            // false, and the first differing field ends the check.
            if (obj != null)
            {
                byte m_MajorTemp = obj.Major;
                if (!m_MajorTemp.Equals(m_Major))
                {
                    return false;
                }
                if (!obj.Minor.Equals(m_Minor))
                {
                    return false;
                }
                // The three Implement checks form one null-aware string comparison: two nulls
                // count as equal and exactly one null as different. Two strings must match under
                // string.Equals, which is ordinal and case-sensitive, so "A" and "a" differ.
                if ((m_Implement == null) && (obj.Implement != null))
                {
                    return false;
                }
                if ((m_Implement != null) && (obj.Implement == null))
                {
                    return false;
                }
                if ((m_Implement != null) && (obj.Implement != null))
                {
                    if (!obj.Implement.Equals(m_Implement))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Major version.
        /// </summary>
        public byte Major
        {
            get
            {
                return (m_Major);
            }
            set
            {
                // Major and Minor are bytes, so each part ranges from 0 to 255; larger numbers
                // need an explicit cast, which in an unchecked context wraps, e.g. (byte)256 is 0.
                m_Major = value;
            }
        }


        /// <summary>
        /// Minor version.
        /// </summary>
        public byte Minor
        {
            get
            {
                return (m_Minor);
            }
            set
            {
                m_Minor = value;
            }
        }


        /// <summary>
        /// Base version described in which various standards.
        /// </summary>
        public string Implement
        {
            get
            {
                return (m_Implement);
            }
            set
            {
                m_Implement = value;
            }
        }
    }


    /// <summary>
    /// List corresponding to the WS-Device function.
    /// </summary>
    public class WsdlInfo
    {

        /// <summary>
        /// ID. 
        /// </summary>
        private string m_ID;


        /// <summary>
        /// Create a instance of WsdlInfo class.
        /// </summary>
        public WsdlInfo()
        {
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns>    
        public WsdlInfo Clone()
        {
            WsdlInfo target = new WsdlInfo();
            target.ID = m_ID;
            return target;
        }


        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">WsdlInfo class.</param>
        /// <returns>WsdlInfo class.</returns>      
        public bool Equals(WsdlInfo obj)
        {
            // ID follows the same null-aware rule as Implement, so two WsdlInfo objects whose IDs
            // are both null are equal.
            if (obj != null)
            {
                if ((m_ID == null) && (obj.ID != null))
                {
                    return false;
                }
                if ((m_ID != null) && (obj.ID == null))
                {
                    return false;
                }
                if ((m_ID != null) && (obj.ID != null))
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// ID.
        /// </summary>
        public string ID
        {
            get
            {
                return (m_ID);
            }
            set
            {
                m_ID = value;
            }
        }
    }


    /// <summary>
    /// Setting of the Service.
    /// </summary>
    public class service
    {

        #region Field define

        /// <summary>
        /// Service type.
        /// </summary>
        private string m_serviceType;
        
        
        /// <summary>
        /// Service id.
        /// </summary> 
        private string m_serviceId;
        

        /// <summary>
        /// SCPD URL.
        /// </summary>
        private string m_SCPDURL;

        
        /// <summary>
        /// Control URL.
        /// </summary> 
        private string m_controlURL;
        
        
        /// <summary>
        /// Event sub URL. 
        /// </summary>
        private string m_eventSubURL;

        #endregion


        
        /// <summary>
        /// Create a instance of service class.
        /// </summary>
        public service()
        {
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns>            
        public service Clone()
        {
            // Each of the five strings is assigned directly; .NET strings are immutable, so the
            // clone and the source cannot change each other through these fields.
            service target = new service();

            target.serviceType = m_serviceType;
            target.serviceId = m_serviceId;
            target.SCPDURL = m_SCPDURL;
            target.controlURL = m_controlURL;
            target.eventSubURL = m_eventSubURL;

            return target;
        }


        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">service class.</param>
        /// <returns>service class.</returns>     
        public bool Equals(service obj)
        {
            // Fields are checked in the order serviceType, serviceId, SCPDURL, controlURL,
            // eventSubURL, each with the null-aware rule. The match is exact and case-sensitive,
            // so URLs that differ only in letter case or a trailing slash count as different.
            if (obj != null)
            {
                if ((m_serviceType == null) && (obj.serviceType != null))
                {
                    return false;
                }
                if ((m_serviceType != null) && (obj.serviceType == null))
                {
                    return false;
                }
                if ((m_serviceType != null) && (obj.serviceType != null))
                {
                    if (!obj.serviceType.Equals(m_serviceType))
                    {
                        return false;
                    }
                }
                if ((m_serviceId == null) && (obj.serviceId != null))
                {
                    return false;
                }
                if ((m_serviceId != null) && (obj.serviceId == null))
                {
                    return false;
                }
                if ((m_serviceId != null) && (obj.serviceId != null))
                {
                    if (!obj.serviceId.Equals(m_serviceId))
                    {
                        return false;
                    }
                }
                if ((m_SCPDURL == null) && (obj.SCPDURL != null))
                {
                    return false;
                }
                if ((m_SCPDURL != null) && (obj.SCPDURL == null))
                {
                    return false;
                }
                if ((m_SCPDURL != null) && (obj.SCPDURL != null))
                {
                    if (!obj.SCPDURL.Equals(m_SCPDURL))
                    {
                        return false;
                    }
                }
                if ((m_controlURL == null) && (obj.controlURL != null))
                {
                    return false;
                }
                if ((m_controlURL != null) && (obj.controlURL == null))
                {
                    return false;
                }
                if ((m_controlURL != null) && (obj.controlURL != null))
                {
                    if (!obj.controlURL.Equals(m_controlURL))
                    {
                        return false;
                    }
                }
                if ((m_eventSubURL == null) && (obj.eventSubURL != null))
                {
                    return false;
                }
                if ((m_eventSubURL != null) && (obj.eventSubURL == null))
                {
                    return false;
                }
                if ((m_eventSubURL != null) && (obj.eventSubURL != null))
                {
                    if (!obj.eventSubURL.Equals(m_eventSubURL))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Service type.
        /// </summary>
        public string serviceType
        {
            get
            {
                return (m_serviceType);
            }
            set
            {
                m_serviceType = value;
            }
        }
        

        /// <summary>
        /// Service id.
        /// </summary>
        public string serviceId
        {
            get
            {
                return (m_serviceId);
            }
            set
            {
                m_serviceId = value;
            }
        }
      

        /// <summary>
        /// SCPD URL.
        /// </summary>
        public string SCPDURL
        {
            get
            {
                return (m_SCPDURL);
            }
            set
            {
                m_SCPDURL = value;
            }
        }
       
        
        /// <summary>
        /// Control URL. 
        /// </summary>
        public string controlURL
        {
            get
            {
                return (m_controlURL);
            }
            set
            {
                m_controlURL = value;
            }
        }
       

        /// <summary>
        /// Event sub URL.
        /// </summary>
        public string eventSubURL
        {
            get
            {
                return (m_eventSubURL);
            }
            set
            {
                m_eventSubURL = value;
            }
        }
    }


    /// <summary>
    /// Device configuration information
    /// </summary>
    public class DeviceConfiguration
    {

        #region Field define

        /// <summary>
        /// Product ID.
        /// </summary> 
        private string m_ProductID;


        /// <summary>
        /// Product name.
        /// </summary>  
        private string m_ProductName;


        /// <summary>
        /// Company name.
        /// </summary>  
        private string m_CompanyName;


        /// <summary>
        /// Device description of equipment supporting color multi-function peripheral.
        /// </summary> 
        private Color m_Color;


        /// <summary>
        /// Device description of the list of functions supported by the device.
        /// </summary>
        private SupportFunctionList m_SupportFunctionList;
        #endregion
        

        /// <summary>
        /// Create a instance of DeviceConfiguration class.
        /// </summary>
        public DeviceConfiguration()
        {
            // Color and SupportFunctionList start out null; Clone and Equals both treat null as
            // its own state, not as an empty object.
            m_Color = null;
            m_SupportFunctionList = null;
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns>      
        public DeviceConfiguration Clone()
        {
            // The three strings are copied by reference, while the nested objects are duplicated
            // through their own Clone methods instead of being shared.
            DeviceConfiguration target = new DeviceConfiguration();
            target.ProductID = m_ProductID;
            target.ProductName = m_ProductName;
            target.CompanyName = m_CompanyName;

            // A null Color or SupportFunctionList is skipped, leaving the null the constructor
            // already set in the clone.
            if (m_Color != null)
            {
                target.Color = m_Color.Clone();
            }
            if (m_SupportFunctionList != null)
            {
                target.SupportFunctionList = m_SupportFunctionList.Clone();
            }
            return target;
        }
        

        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">DeviceConfiguration class.</param>
        /// <returns>DeviceConfiguration class.</returns>      
        public bool Equals(DeviceConfiguration obj)
        {
            // Strings are compared first, then the nested objects. For a nested object, the
            // argument's instance runs Equals with this instance's value, and its answer decides
            // the result.
            if (obj != null)
            {
                if ((m_ProductID == null) && (obj.ProductID != null))
                {
                    return false;
                }
                if ((m_ProductID != null) && (obj.ProductID == null))
                {
                    return false;
                }
                if ((m_ProductID != null) && (obj.ProductID != null))
                {
                    if (!obj.ProductID.Equals(m_ProductID))
                    {
                        return false;
                    }
                }
                if ((m_ProductName == null) && (obj.ProductName != null))
                {
                    return false;
                }
                if ((m_ProductName != null) && (obj.ProductName == null))
                {
                    return false;
                }
                if ((m_ProductName != null) && (obj.ProductName != null))
                {
                    if (!obj.ProductName.Equals(m_ProductName))
                    {
                        return false;
                    }
                }
                if ((m_CompanyName == null) && (obj.CompanyName != null))
                {
                    return false;
                }
                if ((m_CompanyName != null) && (obj.CompanyName == null))
                {
                    return false;
                }
                if ((m_CompanyName != null) && (obj.CompanyName != null))
                {
                    if (!obj.CompanyName.Equals(m_CompanyName))
                    {
                        return false;
                    }
                }

                if ((m_Color == null) && (obj.Color != null))
                {
                    return false;
                }
                if ((m_Color != null) && (obj.Color == null))
                {
                    return false;
                }
                if ((m_Color != null) && (obj.Color != null))
                {
                    if (!obj.Color.Equals(m_Color))
                    {
                        return false;
                    }
                }
                if ((m_SupportFunctionList == null) && (obj.SupportFunctionList != null))
                {
                    return false;
                }
                if ((m_SupportFunctionList != null) && (obj.SupportFunctionList == null))
                {
                    return false;
                }
                if ((m_SupportFunctionList != null) && (obj.SupportFunctionList != null))
                {
                    if (!obj.SupportFunctionList.Equals(m_SupportFunctionList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        

        /// <summary>
        /// Product ID.
        /// </summary>
        public string ProductID
        {
            get
            {
                return (m_ProductID);
            }
            set
            {
                m_ProductID = value;
            }
        }


        /// <summary>
        /// Product name.
        /// </summary>
        public string ProductName
        {
            get
            {
                return (m_ProductName);
            }
            set
            {
                m_ProductName = value;
            }
        }


        /// <summary>
        /// Company name.
        /// </summary>
        public string CompanyName
        {
            get
            {
                return (m_CompanyName);
            }
            set
            {
                m_CompanyName = value;
            }
        }

      
        /// <summary>
        /// Device description of equipment supporting color multi-function peripheral.
        /// </summary>
        public Color Color
        {
            get
            {
                return (m_Color);
            }
            set
            {
                m_Color = value;
            }
        }


        /// <summary>
        /// Device description of the list of functions supported by the device.
        /// </summary>
        public SupportFunctionList SupportFunctionList
        {
            get
            {
                return (m_SupportFunctionList);
            }
            set
            {
                m_SupportFunctionList = value;
            }
        }
    }
    
    /// <summary>
    /// My panel information
    /// </summary>
    public class MyPanel
    {

        /// <summary>
        /// Is extended memory board must be mounted.
        /// </summary>
        private string m_NeedExtendMemory;


        /// <summary>
        /// Does utilize the extended memory board. 
        /// </summary>
        private string m_State;


        /// <summary>
        /// Create a instance of MyPanel class.
        /// </summary>
        public MyPanel()
        {
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns>
        public MyPanel Clone()
        {
            // NeedExtendMemory and State are free-form strings, not booleans; they are copied as
            // they are.
            MyPanel target = new MyPanel();
            target.NeedExtendMemory = m_NeedExtendMemory;
            target.State = m_State;
            return target;
        }

        
        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">MyPanel class.</param>
        /// <returns>MyPanel class.</returns>
        public bool Equals(MyPanel obj)
        {
            // Both strings are compared with the null-aware rule and an exact, case-sensitive
            // match, so the same word in different letter case counts as a difference.
            if (obj != null)
            {
                if ((m_NeedExtendMemory == null) && (obj.NeedExtendMemory != null))
                {
                    return false;
                }
                if ((m_NeedExtendMemory != null) && (obj.NeedExtendMemory == null))
                {
                    return false;
                }
                if ((m_NeedExtendMemory != null) && (obj.NeedExtendMemory != null))
                {
                    if (!obj.NeedExtendMemory.Equals(m_NeedExtendMemory))
                    {
                        return false;
                    }
                }

                if ((m_State == null) && (obj.State != null))
                {
                    return false;
                }
                if ((m_State != null) && (obj.State == null))
                {
                    return false;
                }
                if ((m_State != null) && (obj.State != null))
                {
                    if (!obj.State.Equals(m_State))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
     

        /// <summary>
        /// Is extended memory board must be mounted.
        /// </summary>
        public string NeedExtendMemory
        {
            get
            {
                return (m_NeedExtendMemory);
            }
            set
            {
                m_NeedExtendMemory = value;
            }
        }


        /// <summary>
        /// Does utilize the extended memory board. 
        /// </summary>
        public string State
        {
            get
            {
                return (m_State);
            }
            set
            {
                m_State = value;
            }
        }
    }

    /// <summary>
    /// Device Group information.
    /// </summary>
    public class GroupList
    {
        /// <summary>
        /// Group information list.
        /// </summary>
        private Group[] m_Group;

        /// <summary>
        /// Create a instance of GroupList class.
        /// </summary>
        public GroupList()
        {
            // A null array means no groups. ArraySize reports "0" for it, while Equals treats null
            // and an empty array as different.
            m_Group = null;
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns> 
        public GroupList Clone()
        {
            // Builds a new array of the same length and clones each element, so the copy shares no
            // Group objects with this list.
            GroupList target = new GroupList();
            if (m_Group != null)
            {
                target.Group = new Group[m_Group.Length];
                for (int i = 0; i < m_Group.Length; i++)
                {
                    // Null slots stay null at the same index, so element positions are preserved.
                    if (m_Group[i] != null)
                    {
                        target.Group[i] = m_Group[i].Clone();
                    }
                }
            }
            return target;
        }


        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">GroupList class.</param>
        /// <returns>GroupList class.</returns>      
        public bool Equals(GroupList obj)
        {
            // Two lists match only when both arrays are null, or both have the same length and
            // every slot matches its partner at the same index. For example, two-element lists
            // holding the same groups in swapped order are not equal.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_Group == null) && (obj.Group != null))
                    {
                        return false;
                    }
                    if ((m_Group != null) && (obj.Group == null))
                    {
                        return false;
                    }
                    if ((m_Group != null) && (obj.Group != null))
                    {
                        if (m_Group.Length != obj.Group.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_Group.Length; i++)
                        {
                            if ((m_Group[i] == null) && (obj.Group[i] != null))
                            {
                                return false;
                            }
                            if ((m_Group[i] != null) && (obj.Group[i] == null))
                            {
                                return false;
                            }
                            if ((m_Group[i] != null) && (obj.Group[i] != null))
                            {
                                if (!obj.Group[i].Equals(m_Group[i]))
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
                return true;
            }
            return false;
        }


        /// <summary>
        /// Extend the length of Group.
        /// </summary>
        /// <param name="target">Stored data.</param>
        /// <returns>Number of index</returns>
        public int Add(Group target)
        {
            // Each call replaces the whole array: it allocates Length + 1 slots, clones every
            // existing element into it and appends a clone of target. The caller's object is never
            // stored, and Group references read earlier no longer point at the stored elements.
            // Every call costs a full copy of the list.
            if (m_Group == null)
            {
                m_Group = new Group[0];
            }
            Group[] tmpElement = new Group[m_Group.Length + 1];
            for (int i = 0; i < m_Group.Length; i++)
            {
                if (m_Group[i] != null)
                {
                    tmpElement[i] = m_Group[i].Clone();
                }
            }
            // A null target throws NullReferenceException here, after the new array is built but
            // before m_Group is replaced, so the list stays unchanged.
            tmpElement[m_Group.Length] = target.Clone();
            m_Group = tmpElement;
            // Returns the new element's index: with two groups stored, the new array has length 3,
            // target sits at index 2, and 2 is returned.
            return m_Group.Length - 1;
        }
        
        /// <summary>
        /// Remove an element from Group.
        /// </summary>
        /// <param name="target">Index</param>
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0..Length-1 is ignored silently; the caller gets no
            // sign that nothing was removed.
            if (m_Group == null)
            {
                return;
            }
            if (target < 0 || target >= m_Group.Length)
            {
                return;
            }
            int index = 0;
            // The kept elements are cloned into an array one slot shorter. index advances for
            // every kept slot, nulls included, so order is preserved: removing index 1 from [a, b,
            // c] yields clones of [a, c] at indexes 0 and 1.
            Group[] tmpElement = new Group[m_Group.Length - 1];
            for (int i = 0; i < m_Group.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                if (m_Group[i] != null && index < tmpElement.Length)
                {
                    tmpElement[index] = m_Group[i].Clone();
                }
                index++;
            }
            // Removing the only element leaves an empty array rather than null, and Equals tells
            // that apart from a list that never had groups.
            m_Group = tmpElement;
        }
                
        /// <summary>
        /// Reports the element count as decimal text, "0" when the array is null; three groups give
        /// "3".
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Group == null)
                {
                    return "0";
                }
                else
                {
                    return m_Group.Length.ToString();
                }
            }
            // The empty setter makes the property read/write, which XmlSerializer needs before it
            // writes the value out. Any value read back is discarded, because the count always
            // comes from Group.
            set
            {
            }
        }
                       
        /// <summary>
        /// XmlElement on an array makes XmlSerializer write each group as its own Group element
        /// directly inside the parent, with no wrapping array element.
        /// </summary>
        [XmlElement("Group")]
        public Group[] Group
        {
            get
            {
                return m_Group;
            }
            set
            {
                // The setter stores the given array itself, without the cloning that Add and
                // RemoveAt do, so later changes the caller makes to that array show up in this
                // list.
                m_Group = value;
            }
        }
    }
}
