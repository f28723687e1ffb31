/*
 * Carries the login response, which consists of a single Result. XML conversion is delegated to
 * DataModelsBase, and Clone deep-copies the Result through its own Clone when it is present.
 * Equals treats two null results as equal and otherwise defers to Result.Equals.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResLoginNS
{
    /// <summary>
    /// ResLogin
    /// </summary>
    public class ResLogin : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private Common.ResultNS.Result m_Result;
        #region コンストラクタ
        public ResLogin()
        {
            m_Result = null;
        }
        #endregion

        #region Stringにシリアライズ（XML生成）/Stringからデシリアライズ（XML解析）
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public ResLogin XmlDeserialize(string s)
        {
            // The cast assumes the base returns a ResLogin; any other runtime type makes it throw
            // InvalidCastException.
            return (ResLogin)base.XmlDeserialize(s);
        }
        #endregion

        /// <summary>
        /// Copy
        /// </summary>
        public ResLogin Clone()
        {
            ResLogin ret = new ResLogin();
            // Guarded so a null Result stays null in the copy.
            if(m_Result != null) ret.Result = m_Result.Clone();

            return ret;
        }

        /// <summary>
        /// 等価判定
        /// </summary>
        public bool Equals(ResLogin obj)
        {
            if(obj != null)
            {
                if( ( m_Result == null && obj.Result != null ) || ( m_Result != null && obj.Result == null ) ) return false;
                if( m_Result != null && obj.Result != null )
                {
                    if( obj.Result.Equals( m_Result ) == false ) return false;
                }
                
                return true;
            }

            // A null argument never matches, even when this instance's Result is also null.
            return false;
        }

        /// <summary>
        /// Result 
        /// NumParameters=1
        /// </summary>
        public Common.ResultNS.Result Result
        {
            get{ return this.m_Result; }
            set{ this.m_Result = value; }
        }
        
    }
}
