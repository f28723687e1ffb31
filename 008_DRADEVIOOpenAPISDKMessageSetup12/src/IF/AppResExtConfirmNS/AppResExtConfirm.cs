/*
 * Models a response made of a FunctionVersion, a Result and an Item string, built on
 * DataModelsBase. XmlDeserialize hands the text to the base class's XmlDeserialize and casts what
 * comes back to this type, so callers get a typed object without casting themselves. The
 * properties are plain pass-throughs to their fields with no validation.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        /// <summary>
        /// FunctionVersion and Result are nulled here and Item is null by default, so readers must
        /// check all three for null before use.
        /// </summary>
        public AppResExtConfirm()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// A null result from the base call passes through the cast as null. Any other object that
        /// is not an AppResExtConfirm makes the cast throw InvalidCastException.
        /// </summary>
        public AppResExtConfirm XmlDeserialize(string s)
        {
            return (AppResExtConfirm)base.XmlDeserialize(s);
        }

        /// <summary> 
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> 
        /// Result 
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS.Result m_Result;
        /// <summary> 
        /// Item
        /// </summary>
        private string m_Item;

        /// <summary> 
        /// FunctionVersion的存取子
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        /// <summary> 
        /// Result的存取子
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS.Result Result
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
