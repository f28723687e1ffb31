/*
 * Holds two string settings for a browser pull function: an application node and a
 * relay-server-authentication flag. Both are plain mutable fields behind pass-through properties.
 * Clone builds a fresh instance with the same string values. Equals compares the two fields one
 * after the other and returns false at the first difference. Neither method checks or converts the
 * strings, so any text, including null, is kept and compared as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
        public class GeneralBrowserPullFunction
        {
            /// <summary>
            /// アプリケーションノード
            /// </summary>
            private string m_AppNode;
            /// <summary>
            /// 中継サーバー認証有りで運用する
            /// </summary>
            private string m_WithRelayServerAuthentication;

            public GeneralBrowserPullFunction()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new GeneralBrowserPullFunction object which is the exact copy of this object</returns>
            public GeneralBrowserPullFunction Clone()
            {
                // Strings are immutable, so sharing the references leaves the copy unaffected when
                // either object later has a property reassigned.
                GeneralBrowserPullFunction result = new GeneralBrowserPullFunction();
                result.AppNode = this.m_AppNode;
                result.WithRelayServerAuthentication = this.m_WithRelayServerAuthentication;
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(GeneralBrowserPullFunction obj)
            {
                // A null argument gives false instead of throwing. Being an overload that takes
                // this class, it is chosen only when the argument's static type is
                // GeneralBrowserPullFunction; a call through object goes to Object.Equals.
                if(obj != null)
                {
                // If exactly one side is null the objects are unequal. If both are null the value
                // check below is skipped and the pair counts as a match.
                if (null == m_AppNode && null != obj.AppNode
                    || null != m_AppNode && null == obj.AppNode)
                {
                    return false;
                }
                if (null != m_AppNode && null != obj.AppNode)
                {
                    // String.Equals is ordinal and case-sensitive, so "true" against "True"
                    // returns false here.
                    if (!obj.AppNode.Equals(this.m_AppNode))
                    {
                        return false;
                    }
                }

                if (null == m_WithRelayServerAuthentication && null != obj.WithRelayServerAuthentication
                    || null != m_WithRelayServerAuthentication && null == obj.WithRelayServerAuthentication)
                {
                    return false;
                }
                if (null != m_WithRelayServerAuthentication && null != obj.WithRelayServerAuthentication)
                {
                    if (!obj.WithRelayServerAuthentication.Equals(this.m_WithRelayServerAuthentication))
                    {
                        return false;
                    }
                }

                // Reached only when both fields matched or were null on both sides; for example,
                // two freshly constructed instances compare equal.
                return true;
                }
                else
                {
                    return false;
                }
            }


            /// <summary>
            /// アプリケーションノード
            /// </summary>
            public string AppNode
            {
                get { return m_AppNode; }
                set { m_AppNode = value; }
            }

            /// <summary>
            /// 中継サーバー認証有りで運用する
            /// </summary>
            public string WithRelayServerAuthentication
            {
                get { return m_WithRelayServerAuthentication; }
                set { m_WithRelayServerAuthentication = value; }
            }
        }
}
