/*
 * Holds five device description members (two strings and three object references) along with copy
 * and comparison helpers. Clone makes a shallow copy: the strings are immutable, but the clone
 * shares the same MyPanel, EnhancedMemory and SpecifiedApplicationMode objects as the source, so
 * changing one of them through either instance affects both. Equals compares the five members in
 * turn, treating two nulls as equal and a null against a non-null as different.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    #region     DeviceState
    public class DeviceState
    {
        private MyPanel m_MyPanel;
        private String m_Storage;
        private EnhancedMemory m_EnhancedMemory;
        private String m_ModelConfiguration;
        private SpecifiedApplicationMode m_SpecifiedApplicationMode;

        
        #region	Constructor
        /// <summary>
        /// DeviceState class constructor method.<br/>
        /// DeviceState クラスのコンストラクタメソッドです。
        /// </summary>
        public DeviceState() 
        {
        }
        #endregion
            
        #region	Public Methods
        /// <summary>
        ///     DeviceState class clone method.  <br/>
        ///     DeviceState クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned DeviceState class instance.<br/>
        ///     クローンされたDeviceState クラスのインスタンスを返します。
        /// </returns>
        public DeviceState Clone() 
        {
            DeviceState cloneClass = new DeviceState();
            // Reference copy: the clone and the source point at the same MyPanel object.
            cloneClass.MyPanel = m_MyPanel;
            cloneClass.Storage = m_Storage;
            // EnhancedMemory is shared in the same way, and so is SpecifiedApplicationMode below.
            cloneClass.EnhancedMemory = m_EnhancedMemory;
            cloneClass.ModelConfiguration = m_ModelConfiguration;
            cloneClass.SpecifiedApplicationMode = m_SpecifiedApplicationMode;
            return cloneClass;
        }
        /// <summary>
        ///     DeviceState class compare method.  <br/>
        ///     DeviceState クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">DeviceState class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the DeviceState, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがDeviceState クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(DeviceState obj)
        {
            // A null argument is never equal. Equals(DeviceState) only overloads object.Equals,
            // and the class implements no equality interface, so hash-based collections and
            // default comparers still use reference equality.
            if (obj != null) 
            {
                
                #region     Equals Check
                // First check of each member pair: if exactly one side is null, the instances are
                // unequal.
                if (((m_MyPanel == null) && (obj.MyPanel != null))
                    || ((m_MyPanel != null) && (obj.MyPanel == null)))
                {
                    return false;
                }
                // Second check: when both sides are non-null, the member's own Equals decides,
                // called on obj's value with this instance's value as the argument.
                if (((m_MyPanel != null) && (obj.MyPanel != null))
                    && (!obj.MyPanel.Equals(m_MyPanel))
                )
                {
                    return false;
                }
                // Strings follow the same two-step pattern.
                if (((m_Storage == null) && (obj.Storage != null))
                    || ((m_Storage != null) && (obj.Storage == null)))
                {
                    return false;
                }
                // String members use String.Equals, which is an ordinal, case-sensitive
                // comparison.
                if (((m_Storage != null) && (obj.Storage != null))
                    && (!obj.Storage.Equals(m_Storage)))
                {
                    return false;
                }
                if (((m_EnhancedMemory == null) && (obj.EnhancedMemory != null))
                    || ((m_EnhancedMemory != null) && (obj.EnhancedMemory == null)))
                {
                    return false;
                }
                if (((m_EnhancedMemory != null) && (obj.EnhancedMemory != null))
                    && (!obj.EnhancedMemory.Equals(m_EnhancedMemory))
                )
                {
                    return false;
                }
                if (((m_ModelConfiguration == null) && (obj.ModelConfiguration != null))
                    || ((m_ModelConfiguration != null) && (obj.ModelConfiguration == null)))
                {
                    return false;
                }
                if (((m_ModelConfiguration != null) && (obj.ModelConfiguration != null))
                    && (!obj.ModelConfiguration.Equals(m_ModelConfiguration)))
                {
                    return false;
                }
                if (((m_SpecifiedApplicationMode == null) && (obj.SpecifiedApplicationMode != null))
                    || ((m_SpecifiedApplicationMode != null) && (obj.SpecifiedApplicationMode == null)))
                {
                    return false;
                }
                if (((m_SpecifiedApplicationMode != null) && (obj.SpecifiedApplicationMode != null))
                    && (!obj.SpecifiedApplicationMode.Equals(m_SpecifiedApplicationMode))
                )
                {
                    return false;
                }
                #endregion
                // Reached only when all five members matched, so two fresh instances with every
                // member null are equal.
                return true;
            }
            return false;
        }

        #endregion
        #region     Property
        
        ///<summary>
        ///     MyPanel getter/setter. <br/>
        ///     MyPanel のgetter/setter です。
        ///</summary>
        public MyPanel MyPanel
        {
            set 
            {
                // Stores the given reference, null included, without copying it.
                this.m_MyPanel = value;
            }
            get
            {
                return m_MyPanel;
            }
        }

        ///<summary>
        ///     Storage getter/setter. <br/>
        ///     Storage のgetter/setter です。
        ///</summary>
        public String Storage
        {
            set 
            {
                this.m_Storage = value;
            }
            get
            {
                return m_Storage;
            }
        }

        ///<summary>
        ///     EnhancedMemory getter/setter. <br/>
        ///     EnhancedMemory のgetter/setter です。
        ///</summary>
        public EnhancedMemory EnhancedMemory
        {
            set 
            {
                this.m_EnhancedMemory = value;
            }
            get
            {
                return m_EnhancedMemory;
            }
        }

        ///<summary>
        ///     ModelConfiguration getter/setter. <br/>
        ///     ModelConfiguration のgetter/setter です。
        ///</summary>
        public String ModelConfiguration
        {
            set 
            {
                this.m_ModelConfiguration = value;
            }
            get
            {
                return m_ModelConfiguration;
            }
        }

        ///<summary>
        ///     SpecifiedApplicationMode getter/setter. <br/>
        ///     SpecifiedApplicationMode のgetter/setter です。
        ///</summary>
        public SpecifiedApplicationMode SpecifiedApplicationMode
        {
            set 
            {
                this.m_SpecifiedApplicationMode = value;
            }
            get
            {
                return m_SpecifiedApplicationMode;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
