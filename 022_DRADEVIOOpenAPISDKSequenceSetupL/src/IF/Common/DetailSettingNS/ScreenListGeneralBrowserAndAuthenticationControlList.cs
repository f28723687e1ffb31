/*
 * Defines three XML-serializable data classes. ScreenList and AuthenticationControlList each wrap
 * a single array of Screen or Control items, and GeneralBrowser is a record of browser settings
 * made of strings and nested setting objects. Both lists keep their items in a plain array that
 * stays null until something is added. Add and RemoveAt build a new array on every call and clone
 * each element they keep, so after either call the list holds copies rather than objects the
 * caller passed in or read earlier. Clone and Equals walk the object graph by calling Clone and
 * Equals on each nested type, with null matching only null. ArraySize exposes the item count as
 * text and discards anything assigned to it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Screen List
    /// </summary>
    public class ScreenList
    {
        /// <summary>
        /// Backing array for the screens. Null means the list was never filled; ArraySize reports
        /// that as "0", and Add turns it into a real array. The array may also hold null slots,
        /// which every method skips or keeps as null rather than dereferencing.
        /// </summary>
        private Screen[] m_Screen;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ScreenList()
        {
            m_Screen = null;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="screen">Screen</param>
        public ScreenList(Screen[] screen)
        {
            // Stores the caller's array itself without copying, so later edits to that array show
            // up in the list until Add or RemoveAt replace it with a new one.
            m_Screen = screen;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public ScreenList Clone()
        {
            // Deep copy: the new array has the same length, each non-null Screen is copied through
            // its own Clone, and null slots stay null. A null array stays null in the copy rather
            // than becoming empty, which keeps the copy equal to the source under Equals.
            ScreenList t = new ScreenList();
            if (null != this.m_Screen)
            {
                t.Screen = new Screen[this.m_Screen.Length];
                for (int index = 0; index < this.m_Screen.Length; index++)
                {
                    if (null != this.m_Screen[index])
                    {
                        t.Screen[index] = this.m_Screen[index].Clone();
                    }
                }
            }
            return t;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(ScreenList obj)
        {
            // Two lists match only if both arrays are null, or if they have the same length and
            // pairwise equal slots. A null array does not match an empty one: with this.m_Screen
            // null and obj.Screen = new Screen[0], the first test returns false even though
            // ArraySize gives "0" for both.
            if (null != obj)
            {
                if (null != obj)
                {
                    if (((null == this.m_Screen) && (null != obj.Screen)) ||
                        ((null != this.m_Screen) && (null == obj.Screen)))
                    {
                        return false;
                    }
                    else if ((null != this.m_Screen) && (null != obj.Screen))
                    {
                        // Lengths are checked first so the loop below can index obj.Screen with
                        // the same indexes as this array without going out of range.
                        if (this.m_Screen.Length != obj.Screen.Length)
                        {
                            return false;
                        }

                        for (int index = 0; index < this.m_Screen.Length; index++)
                        {
                            if (((null == this.m_Screen[index]) && (null != obj.Screen[index])) ||
                                ((null != this.m_Screen[index]) && (null == obj.Screen[index])))
                            {
                                return false;
                            }
                            else if ((null != this.m_Screen[index]) && (null != obj.Screen[index]))
                            {
                                // Element comparison is delegated to Screen.Equals, called on
                                // obj's element with this list's element as the argument. Slots
                                // are compared by position, so the same screens in a different
                                // order make the lists unequal.
                                if (!obj.Screen[index].Equals(this.m_Screen[index]))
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

            // Reached only when every check passed, including the case where both arrays are null.
            return true;
        }
        
        /// <summary>
        /// Add one piece of data to the Screen array
        /// </summary>
        public int Add(Screen target)
        {
            // A null array is first replaced by an empty one, so the first Add on a new list
            // yields a one-element array and returns 0.
            if (null == this.m_Screen)
            {
                this.m_Screen = new Screen[0];
            }

            // The array is rebuilt one slot longer on every call. For example, with 2 screens a
            // 3-slot array is made, the old screens are cloned into slots 0 and 1, the new one
            // goes to slot 2, and 2 is returned.
            Screen[] t = new Screen[this.m_Screen.Length + 1];
            for (int i = 0; i < this.m_Screen.Length; i++)
            {
                if (null != this.m_Screen[i])
                {
                    // Existing screens are replaced by clones, so a Screen object read from the
                    // Screen property before this call is no longer part of the list afterwards.
                    // Null slots are left null.
                    t[i] = this.m_Screen[i].Clone();
                }
            }
            // The stored item is a clone of target, so later changes to target do not reach the
            // list. Clone is called on target directly, so a null target throws
            // NullReferenceException before the new array is stored. By then a null list has
            // already become an empty array.
            t[this.m_Screen.Length] = target.Clone();

            this.m_Screen = t;

            // Returns the index of the item just added, which is always the last slot.
            return (this.m_Screen.Length - 1);
        }
        
        /// <summary>
        /// Delete the data of an element in the Screen array
        /// </summary>
        public void RemoveAt(int target)
        {
            // Removal is silently skipped when the array is null or target is outside 0 to
            // Length-1. No exception is raised and the array is left as it was.
            if (null == this.m_Screen)
            {
                return;
            }

            if (0 > target)
            {
                return;
            }

            if (target >= this.m_Screen.Length)
            {
                return;
            }
            int j = 0;
            // The replacement array is one slot shorter. Removing the only screen leaves an empty
            // array, not null, so the list will then no longer match a list whose array is null.
            Screen[] t = new Screen[this.m_Screen.Length - 1];
            for (int index = 0; index < this.m_Screen.Length; index++)
            {
                // Every slot except target is copied in order. j advances even for null slots, so
                // they keep their place: removing index 1 from [A, B, null, D] gives [A', null,
                // D'].
                if (target != index)
                {
                    // Surviving screens are cloned, not moved, so references held from before the
                    // removal no longer point at list items.
                    if ((null != this.m_Screen[index]) && (j < t.Length))
                    {
                        t[j] = this.m_Screen[index].Clone();
                    }
                    j++;
                }
            }

            this.m_Screen = t;
        }


        /// <summary>
        /// Returns the number of data in the Screen array
        /// </summary>
        /// <value>0 or integers greater than 0; null invalid</value>
        public string ArraySize
        {
            // The count is computed from the array on each read and returned as a decimal string.
            // A null array counts as "0".
            get
            {
                if (null == this.m_Screen)
                {
                    return "0";
                }
                else
                {
                    return this.m_Screen.Length.ToString();
                }
            }
            // The setter is empty. It makes the property read/write, which XmlSerializer needs in
            // order to write it, but any value assigned, including one read back from XML, is
            // discarded, so the count always follows the array.
            set
            {
            }
        }

        /// <summary>
        /// Screen
        /// </summary>
        [XmlElement("Screen")]
        public Screen[] Screen
        {
            // Returns the live array, not a copy, so changes to its slots change the list. Because
            // of [XmlElement], each item serializes as its own Screen element directly under the
            // list, with no wrapping array element.
            get { return m_Screen; }
            set { m_Screen = value; }
        }
    }

    
    /// <summary>
    /// General Web Browser Custom Settings
    /// </summary>
    public class GeneralBrowser
    {
        /// <summary>
        /// Nested protocol settings, null when absent. Clone and Equals check for null before
        /// calling into it.
        /// </summary>
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        /// <summary>
        /// Held as plain text; nothing here checks it against the listed method names.
        /// </summary>
        private string m_AuthenticationType;
        /// <summary>
        /// Kept as the string given and never parsed to a boolean.
        /// </summary>
        private string m_ScanJobEnable;
        private string m_PullPrintJobEnable;
        private GeneralBrowserPullFunction m_GeneralBrowserPullFunction;
        private JobNotifySetting m_JobNotifySetting;
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public GeneralBrowser()
        {
            // Nested settings start null, and the string fields are left at their default of null
            // too, so two freshly constructed objects are equal under Equals.
            m_OpenAPIProtocolSetting = null;
            m_GeneralBrowserPullFunction = null;
            m_JobNotifySetting = null;
            m_SearchablePdfAdditionalFileName = null;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public GeneralBrowser Clone()
        {
            // Nested settings are deep-copied through their own Clone when present and stay null
            // otherwise. Strings are assigned directly, which is enough because strings are
            // immutable.
            GeneralBrowser t = new GeneralBrowser();
            
            if (null != this.m_OpenAPIProtocolSetting)
            {
                t.OpenAPIProtocolSetting = this.m_OpenAPIProtocolSetting.Clone();
            }
            t.AuthenticationType = this.m_AuthenticationType;
            t.ScanJobEnable = this.m_ScanJobEnable;
            t.PullPrintJobEnable = this.m_PullPrintJobEnable;
            if (null != this.m_GeneralBrowserPullFunction)
            {
                t.GeneralBrowserPullFunction = this.m_GeneralBrowserPullFunction.Clone();
            }
            if (null != this.m_JobNotifySetting)
            {
                t.JobNotifySetting = this.m_JobNotifySetting.Clone();
            }
            if (null != this.m_SearchablePdfAdditionalFileName)
            {
                t.SearchablePdfAdditionalFileName = this.m_SearchablePdfAdditionalFileName.Clone();
            }
            return t;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(GeneralBrowser obj)
        {
            // Fields are compared in declaration order, and the first mismatch returns false. A
            // pair matches when both are null or when the non-null values are equal; null against
            // a value never matches.
            if (null != obj)
            {
                if (((null == this.m_OpenAPIProtocolSetting) && (null != obj.OpenAPIProtocolSetting)) ||
                    ((null != this.m_OpenAPIProtocolSetting) && (null == obj.OpenAPIProtocolSetting)))
                {
                    return false;
                }
                else if ((null != this.m_OpenAPIProtocolSetting) && (null != obj.OpenAPIProtocolSetting))
                {
                    if (!obj.OpenAPIProtocolSetting.Equals(this.m_OpenAPIProtocolSetting))
                    {
                        return false;
                    }
                }

                if (((null == this.m_AuthenticationType) && (null != obj.AuthenticationType)) ||
                    ((null != this.m_AuthenticationType) && (null == obj.AuthenticationType)))
                {
                    return false;
                }
                else if ((null != this.m_AuthenticationType) && (null != obj.AuthenticationType))
                {
                    // String fields use string.Equals, which is ordinal and case-sensitive, so
                    // "AUTO" and "auto" are treated as different.
                    if (!obj.AuthenticationType.Equals(this.m_AuthenticationType))
                    {
                        return false;
                    }
                }

                if (((null == this.m_ScanJobEnable) && (null != obj.ScanJobEnable)) ||
                    ((null != this.m_ScanJobEnable) && (null == obj.ScanJobEnable)))
                {
                    return false;
                }
                else if ((null != this.m_ScanJobEnable) && (null != obj.ScanJobEnable))
                {
                    // Compared as text: a ScanJobEnable of "true" does not match one of "1",
                    // although both are listed as accepted values.
                    if (!obj.ScanJobEnable.Equals(this.m_ScanJobEnable))
                    {
                        return false;
                    }
                }

                if (((null == this.m_PullPrintJobEnable) && (null != obj.PullPrintJobEnable)) ||
                    ((null != this.m_PullPrintJobEnable) && (null == obj.PullPrintJobEnable)))
                {
                    return false;
                }
                else if ((null != this.m_PullPrintJobEnable) && (null != obj.PullPrintJobEnable))
                {
                    if (!obj.PullPrintJobEnable.Equals(this.m_PullPrintJobEnable))
                    {
                        return false;
                    }
                }

                if (((null == this.m_GeneralBrowserPullFunction) && (null != obj.GeneralBrowserPullFunction)) ||
                    ((null != this.m_GeneralBrowserPullFunction) && (null == obj.GeneralBrowserPullFunction)))
                {
                    return false;
                }
                else if ((null != this.m_GeneralBrowserPullFunction) && (null != obj.GeneralBrowserPullFunction))
                {
                    // Comparison of nested settings is delegated to their own Equals, called on
                    // obj's value with this object's value as the argument.
                    if (!obj.GeneralBrowserPullFunction.Equals(this.m_GeneralBrowserPullFunction))
                    {
                        return false;
                    }
                }

                if (((null == this.m_JobNotifySetting) && (null != obj.JobNotifySetting)) ||
                    ((null != this.m_JobNotifySetting) && (null == obj.JobNotifySetting)))
                {
                    return false;
                }
                else if ((null != this.m_JobNotifySetting) && (null != obj.JobNotifySetting))
                {
                    if (!obj.JobNotifySetting.Equals(this.m_JobNotifySetting))
                    {
                        return false;
                    }
                }

                if (((null == this.m_SearchablePdfAdditionalFileName) && (null != obj.SearchablePdfAdditionalFileName)) ||
                    ((null != this.m_SearchablePdfAdditionalFileName) && (null == obj.SearchablePdfAdditionalFileName)))
                {
                    return false;
                }
                else if ((null != this.m_SearchablePdfAdditionalFileName) && (null != obj.SearchablePdfAdditionalFileName))
                {
                    if (!obj.SearchablePdfAdditionalFileName.Equals(this.m_SearchablePdfAdditionalFileName))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            // Reached only when all seven fields matched, including when both objects have every
            // field null.
            return true;
        }
        
        /// <summary>
        /// openapi protocol Setting Contents
        /// </summary>
        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            get { return m_OpenAPIProtocolSetting; }
            // The setter stores the reference without copying; only Clone gives an independent
            // copy of the nested settings.
            set { m_OpenAPIProtocolSetting = value; }
        }
        
        /// <summary>
        /// Character string indicating authentication method
        /// Automatic selection
        ///  -> AUTO
        /// Basic Authentication
        ///  -> BASIC
        /// Kerberos Authentication
        ///  -> KERBEROS
        /// Digest Authentication
        ///  -> DIGEST
        /// NTLM Authentication
        ///  -> NTLM
        /// Azure Active Directory authentication
        ///  -> Azure
        /// Cloud Access Control Designation ID Authentication
        ///  -> KPOSID
        /// OAuth Authentication
        ///  -> OAUTH
        /// Default value [AUTO] 
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }
        
        /// <summary>
        /// Character string indicating the scan job setting
        /// [true: The Scanning Job settings of OpenAPI are supported.]
        /// [false: The Scanning Job settings of OpenAPI are not supported.]
        /// Default value [false] 
        /// </summary>
        /// <value>Either of the following string values; null acceptable
        /// true
        /// 1
        /// false
        /// 0
        /// </value>
        public string ScanJobEnable
        {
            get { return m_ScanJobEnable; }
            set { m_ScanJobEnable = value; }
        }
        
        /// <summary>
        /// Character string indicating the PullPrint job setting
        /// [true: The PullPrint job settings of OpenAPI are supported.]
        /// [false: The PullPrint job settings of OpenAPI are not supported.]
        /// Default value [false] 
        /// </summary>
        /// <value>Either of the following string values; null acceptable
        /// true
        /// 1
        /// false
        /// 0
        /// </value>
        public string PullPrintJobEnable
        {
            get { return m_PullPrintJobEnable; }
            set { m_PullPrintJobEnable = value; }
        }
        
        /// <summary>
        /// Function setting of browsing function
        /// </summary>
        public GeneralBrowserPullFunction GeneralBrowserPullFunction
        {
            get { return m_GeneralBrowserPullFunction; }
            set { m_GeneralBrowserPullFunction = value; }
        }
        
        /// <summary>
        /// Notify TellMe Job.
        /// </summary>
        public JobNotifySetting JobNotifySetting
        {
            get { return m_JobNotifySetting; }
            set { m_JobNotifySetting = value; }
        }

        /// <summary>
        /// Additional file name of PDF(for Save &amp; search)
        /// </summary>
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            get { return m_SearchablePdfAdditionalFileName; }
            set { m_SearchablePdfAdditionalFileName = value; }
        }
    
    }

    /// <summary>
    /// Authentication Control List
    /// </summary>
    public class AuthenticationControlList
    {
        /// <summary>
        /// Backing array for the controls, following the same rules as ScreenList: it is null until
        /// first filled, may hold null slots, and is replaced wholesale by Add and RemoveAt.
        /// </summary>
        private Control[] m_Control;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationControlList()
        {
            m_Control = null;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="control">Authentication Control</param>
        public AuthenticationControlList(Control[] control)
        {
            m_Control = control;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public AuthenticationControlList Clone()
        {
            // Builds an array of the same length and clones each non-null Control into the same
            // slot. A null array stays null.
            AuthenticationControlList t = new AuthenticationControlList();
            if (null != this.m_Control)
            {
                t.Control = new Control[this.m_Control.Length];
                for (int index = 0; index < this.m_Control.Length; index++)
                {
                    if (null != this.m_Control[index])
                    {
                        t.Control[index] = this.m_Control[index].Clone();
                    }
                }
            }
            return t;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(AuthenticationControlList obj)
        {
            if (null != obj)
            {
                if (null != obj)
                {
                    // A null array never matches an empty one. Otherwise the lengths must agree,
                    // and each slot must be null on both sides or equal by Control.Equals,
                    // compared position by position.
                    if (((null == this.m_Control) && (null != obj.Control)) ||
                        ((null != this.m_Control) && (null == obj.Control)))
                    {
                        return false;
                    }
                    else if ((null != this.m_Control) && (null != obj.Control))
                    {
                        if (this.m_Control.Length != obj.Control.Length)
                        {
                            return false;
                        }

                        for (int index = 0; index < this.m_Control.Length; index++)
                        {
                            if (((null == this.m_Control[index]) && (null != obj.Control[index])) ||
                                ((null != this.m_Control[index]) && (null == obj.Control[index])))
                            {
                                return false;
                            }
                            else if ((null != this.m_Control[index]) && (null != obj.Control[index]))
                            {
                                if (!obj.Control[index].Equals(this.m_Control[index]))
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
        
        /// <summary>
        /// Add one piece of data to the Control array
        /// </summary>
        public int Add(Control target)
        {
            if (null == this.m_Control)
            {
                this.m_Control = new Control[0];
            }

            // Rebuilds the array one slot longer and clones every existing Control into it. With 0
            // controls, the result has 1 slot holding a clone of target, and 0 is returned. A null
            // target throws when Clone is called on it.
            Control[] t = new Control[this.m_Control.Length + 1];
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (null != this.m_Control[i])
                {
                    t[i] = this.m_Control[i].Clone();
                }
            }
            t[this.m_Control.Length] = target.Clone();

            this.m_Control = t;

            return (this.m_Control.Length - 1);
        }
        
        /// <summary>
        /// Delete the data of an element in the Control array
        /// </summary>
        public void RemoveAt(int target)
        {
            // Nothing happens for a null array or for a target outside 0 to Length-1.
            if (null == this.m_Control)
            {
                return;
            }

            if (0 > target)
            {
                return;
            }

            if (target >= this.m_Control.Length)
            {
                return;
            }
            int j = 0;
            // The new array is one slot shorter, and j tracks the write position, skipping only
            // the removed index. With 3 controls and target 0, old slots 1 and 2 become slots 0
            // and 1.
            Control[] t = new Control[this.m_Control.Length - 1];
            for (int index = 0; index < this.m_Control.Length; index++)
            {
                if (target != index)
                {
                    if ((null != this.m_Control[index]) && (j < t.Length))
                    {
                        t[j] = this.m_Control[index].Clone();
                    }
                    j++;
                }
            }

            this.m_Control = t;
        }


        /// <summary>
        /// Returns the number of data in the Control array
        /// </summary>
        /// <value>0 or integers greater than 0; null invalid</value>
        public string ArraySize
        {
            // The count is read from the array each time and returned as text; it is "0" when the
            // array is null.
            get
            {
                if (null == this.m_Control)
                {
                    return "0";
                }
                else
                {
                    return this.m_Control.Length.ToString();
                }
            }
            // The empty setter gives XmlSerializer a read/write property it will write out, while
            // any value assigned is discarded.
            set
            {
            }
        }

        /// <summary>
        /// Authentication Control
        /// </summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            // Returns the live array as is. Each item serializes as a Control element directly
            // under the list.
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
