/*
 * A confirmation response message holding a function version, a result and an item string,
 * serialized to and from XML through the DataModelsBase base class. Clone copies the version and
 * the result through their own Clone methods and shares the item string. Equals walks the same
 * three fields in order, treats two nulls as equal, and stops at the first mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public AppResExtConfirm()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts whatever the base deserializer returns; an object of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public AppResExtConfirm XmlDeserialize(string s)
        {
            return (AppResExtConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// A null FunctionVersion or Result is skipped, leaving the copy's field null as the
        /// constructor set it.
        /// </summary>
        public AppResExtConfirm Clone()
        {
            AppResExtConfirm c = new AppResExtConfirm();
            if (null != m_FunctionVersion)
            {
                c.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (null != m_Result)
            {
                c.Result = m_Result.Clone();
            }
            c.Item = m_Item;
            return c;
        }

        /// <summary>
        /// Each member comparison calls the argument's member Equals with this instance's value.
        /// Example: two responses whose Result objects differ return false at the Result step,
        /// without the Item strings being read; a null argument returns false at once.
        /// </summary>
        public bool Equals(AppResExtConfirm obj)
        {
            if (null != obj)
            {
                if (null == m_FunctionVersion && null != obj.FunctionVersion ||
                        null != m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                else if (null != m_FunctionVersion && null != obj.FunctionVersion &&
                                !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (null == m_Result && null != obj.Result ||
                        null != m_Result && null == obj.Result)
                {
                    return false;
                }
                else if (null != m_Result && null != obj.Result &&
                                !obj.Result.Equals(m_Result))
                {
                    return false;
                }
                // Item is a string, so this step is an ordinal, case-sensitive comparison.
                if (null == m_Item && null != obj.Item ||
                        null != m_Item && null == obj.Item)
                {
                    return false;
                }
                else if (null != m_Item && null != obj.Item &&
                                !obj.Item.Equals(m_Item))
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
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> 
        /// Result 
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result m_Result;
        /// <summary> 
        /// Item
        /// </summary>
        private string m_Item;

        /// <summary> 
        /// FunctionVersion的存取子
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        /// <summary> 
        /// Result的存取子
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }

        /// <summary> 
        /// Item的存取子
        /// </summary>
        public string Item
        {
            set { m_Item = value; }
            get { return m_Item; }
        }
    }
}
