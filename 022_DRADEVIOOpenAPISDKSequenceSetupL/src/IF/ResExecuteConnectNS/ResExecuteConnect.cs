using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS
{
    /// <summary>
    /// This class is about the response of executeConnect.
    /// </summary>
    /// <version> 3.6.0 </version>
    public class ResExecuteConnect : DataModelsBase
    {
        #region PrivateMember
        /// <summary>
        /// This field has no doc comment of its own; it holds the FunctionVersion part and is
        /// cloned and compared like the other parts.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// This member stores the value of Result element.
        /// </summary>
        /// <version> 3.6.0 </version>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// This member stores the value of ConnectionResult element.
        /// </summary>
        /// <version> 4.7.0 </version>
        private ConnectionResult m_ConnectionResult;
        #endregion

        #region PrivateMethod

        /// <summary>
        /// This method is the empty constructor.
        /// </summary>
        /// <version> 3.6.0 </version>
        public ResExecuteConnect()
        {
            // All parts start out null, meaning absent; there is no constructor that takes initial
            // values.
            m_FunctionVersion = null;
            m_Result = null;
            m_ConnectionResult = null;
        }

        /// <summary>
        /// This method serializes ResExecuteConnect to an XML file.
        /// </summary>
        /// <returns>traget object is serialized.</returns>
        /// <version> 3.6.0 </version>
        public string XmlSerialize()
        {
            // The base class does the conversion; the cast only gives callers a typed string
            // result.
            return (string)base.XmlSerialize();
        }


        /// <summary>
        /// This method deserializes ResExecuteConnect.
        /// </summary>
        /// <param name="s">traget XML to be deserialized.</param>
        /// <returns>returns the ResExecuteConnect.</returns>
        /// <version> 3.6.0 </version>
        public ResExecuteConnect XmlDeserialize(string s)
        {
            // The cast assumes the base class returns an object of this type; any other type
            // raises InvalidCastException.
            return (ResExecuteConnect)base.XmlDeserialize(s);
        }


        /// <summary>
        /// This method does a deep-copy of the ResExecuteConnect object.
        /// </summary>
        /// <returns>returns the ResExecuteConnect.</returns>
        /// <version> 3.6.0 </version>
        public ResExecuteConnect Clone()
        {
            // Parts that are null in the source stay null in the copy.
            ResExecuteConnect newResExecuteConnect = new ResExecuteConnect();
            #region FunctionVersionCopy
            if (this.m_FunctionVersion != null)
            {
                // Each part is cloned rather than shared, so the copy is independent of this
                // response.
                newResExecuteConnect.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            #endregion
            #region ResultCopy
            if (this.m_Result != null)
            {
                newResExecuteConnect.Result = this.m_Result.Clone();
            }
            #endregion
            #region ConnectionResultCopy
            if (this.m_ConnectionResult != null)
            {
                newResExecuteConnect.ConnectionResult = this.m_ConnectionResult.Clone();
            }
            #endregion
            return newResExecuteConnect;
        }




        /// <summary>
        /// This method evaluates content equivalence of two ResExecuteConnect objects.
        /// </summary>
        /// <param name="obj">ResExecuteConnect object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 3.6.0 </version>
        public bool Equals(ResExecuteConnect obj)
        {
            // The cast to Object makes this a reference null check; a null argument always returns
            // false.
            if ((Object)obj != null)
            {
                #region FunctionVersionComparison
                // A part that is null on one side and present on the other makes the two responses
                // unequal.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                #endregion
                #region ResultComparison
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                #endregion
                #region ConnectionResultComparison
                if ((this.m_ConnectionResult == null && obj.ConnectionResult != null) || (this.m_ConnectionResult != null && obj.ConnectionResult == null))
                {
                    return false;
                }
                else if (this.m_ConnectionResult != null && obj.ConnectionResult != null)
                {
                    if (!obj.ConnectionResult.Equals(this.m_ConnectionResult))
                    {
                        return false;
                    }
                }
                #endregion
                // True only after FunctionVersion, Result and ConnectionResult all match.
                return true;
            }
            return false;
        }
        #endregion




        #region PublicAccesor

        /// <summary>
        /// This property is a FunctionVersion to/from the XML serializer.
        /// </summary>
        /// <version> 3.6.0 </version>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>
        /// This property is a Result to/from the XML serializer.
        /// </summary>
        /// <version> 3.6.0 </version>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }

        /// <summary>
        /// This property is a ConnectionResult to/from the XML serializer.
        /// </summary>
        /// <version> 4.7.0 </version>
        public ConnectionResult ConnectionResult
        {
            get { return this.m_ConnectionResult; }
            set { this.m_ConnectionResult = value; }
        }
        #endregion
    }
}
