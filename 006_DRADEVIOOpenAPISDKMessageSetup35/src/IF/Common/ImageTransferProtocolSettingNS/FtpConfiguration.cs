/*
 * Holds one set of FTP transfer settings as eight independent strings: Address, PortNo, Folder,
 * User, Password, Anonymous, Proxy and Passive. Nothing is parsed or checked, so every value,
 * numbers included, is kept and compared as text. Clone builds a new instance through the public
 * setters, and Equals walks the same fields in the same order, stopping at the first difference.
 * Because strings cannot be changed, a clone shares no mutable state with its source, so later
 * assignments on either side do not affect the other.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ImageTransferProtocolSettingNS
{
        /// <summary>
        /// There are no constructor arguments; callers create an empty instance and fill it through
        /// the properties, which is the same pattern Clone uses.
        /// </summary>
        public class FtpConfiguration
        {
            /// <summary>
            /// アドレス
            /// 値の範囲:
            ///  Trust
            /// </summary>
            private string m_Address;
            /// <summary>
            /// ポート番号
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_PortNo;
            /// <summary>
            /// フォルダー
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Folder;
            /// <summary>
            /// ユーザー名
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_User;
            /// <summary>
            /// パスワード
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Password;
            /// <summary>
            /// ユーザー名設定
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Anonymous;
            /// <summary>
            /// プロキシーを使用する
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Proxy;
            /// <summary>
            /// パッシブモード
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Passive;

            /// <summary>
            /// All eight fields start null, and in Equals a null field only matches another null
            /// field.
            /// </summary>
            public FtpConfiguration()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new FtpConfiguration object which is the exact copy of this object</returns>
            public FtpConfiguration Clone()
            {
                // Each field is copied by reference, which still gives a full copy because string
                // instances cannot be altered.
                FtpConfiguration result = new FtpConfiguration();
                result.Address = this.m_Address;
                result.PortNo = this.m_PortNo;
                result.Folder = this.m_Folder;
                result.User = this.m_User;
                result.Password = this.m_Password;
                result.Anonymous = this.m_Anonymous;
                result.Proxy = this.m_Proxy;
                result.Passive = this.m_Passive;
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(FtpConfiguration obj)
            {
                // A null argument makes the result false rather than throwing.
                if(obj != null)
                {
                // Null on one side only is a mismatch; null on both sides counts as equal and
                // moves on to the next field.
                if (null == m_Address && null != obj.Address
                    || null != m_Address && null == obj.Address)
                {
                    return false;
                }
                if (null != m_Address && null != obj.Address)
                {
                    // String.Equals(string) compares ordinally and case-sensitively, so values
                    // that differ only in letter case, such as "abc" and "ABC", are unequal.
                    if (!obj.Address.Equals(this.m_Address))
                    {
                        return false;
                    }
                }

                // PortNo repeats the Address pattern: first the one-side-null test, then an exact
                // text comparison, which runs only when both values are present.
                if (null == m_PortNo && null != obj.PortNo
                    || null != m_PortNo && null == obj.PortNo)
                {
                    return false;
                }
                if (null != m_PortNo && null != obj.PortNo)
                {
                    // Port numbers are text here, so "21" and "021" are unequal even though they
                    // name the same number, and surrounding spaces also count.
                    if (!obj.PortNo.Equals(this.m_PortNo))
                    {
                        return false;
                    }
                }

                if (null == m_Folder && null != obj.Folder
                    || null != m_Folder && null == obj.Folder)
                {
                    return false;
                }
                if (null != m_Folder && null != obj.Folder)
                {
                    if (!obj.Folder.Equals(this.m_Folder))
                    {
                        return false;
                    }
                }

                if (null == m_User && null != obj.User
                    || null != m_User && null == obj.User)
                {
                    return false;
                }
                if (null != m_User && null != obj.User)
                {
                    if (!obj.User.Equals(this.m_User))
                    {
                        return false;
                    }
                }

                if (null == m_Password && null != obj.Password
                    || null != m_Password && null == obj.Password)
                {
                    return false;
                }
                if (null != m_Password && null != obj.Password)
                {
                    if (!obj.Password.Equals(this.m_Password))
                    {
                        return false;
                    }
                }

                // Anonymous, Proxy and Passive are compared as exact text like the rest, so any
                // difference in spelling or case, for example "On" against "on", makes the objects
                // unequal.
                if (null == m_Anonymous && null != obj.Anonymous
                    || null != m_Anonymous && null == obj.Anonymous)
                {
                    return false;
                }
                if (null != m_Anonymous && null != obj.Anonymous)
                {
                    if (!obj.Anonymous.Equals(this.m_Anonymous))
                    {
                        return false;
                    }
                }

                if (null == m_Proxy && null != obj.Proxy
                    || null != m_Proxy && null == obj.Proxy)
                {
                    return false;
                }
                if (null != m_Proxy && null != obj.Proxy)
                {
                    if (!obj.Proxy.Equals(this.m_Proxy))
                    {
                        return false;
                    }
                }

                if (null == m_Passive && null != obj.Passive
                    || null != m_Passive && null == obj.Passive)
                {
                    return false;
                }
                if (null != m_Passive && null != obj.Passive)
                {
                    if (!obj.Passive.Equals(this.m_Passive))
                    {
                        return false;
                    }
                }

                // This is reached only when all eight fields have passed both checks.
                return true;
                }
                else
                {
                    return false;
                }
            }


            /// <summary>
            /// アドレス
            /// 値の範囲:
            ///  Trust
            /// </summary>
            public string Address
            {
                get { return m_Address; }
                // Like every setter here, it stores the value as given, with no validation or
                // trimming; null is allowed and clears the field.
                set { m_Address = value; }
            }

            /// <summary>
            /// ポート番号
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string PortNo
            {
                get { return m_PortNo; }
                set { m_PortNo = value; }
            }

            /// <summary>
            /// フォルダー
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Folder
            {
                get { return m_Folder; }
                set { m_Folder = value; }
            }

            /// <summary>
            /// ユーザー名
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string User
            {
                get { return m_User; }
                set { m_User = value; }
            }

            /// <summary>
            /// パスワード
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Password
            {
                get { return m_Password; }
                set { m_Password = value; }
            }

            /// <summary>
            /// ユーザー名設定
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Anonymous
            {
                get { return m_Anonymous; }
                set { m_Anonymous = value; }
            }

            /// <summary>
            /// プロキシーを使用する
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Proxy
            {
                get { return m_Proxy; }
                set { m_Proxy = value; }
            }

            /// <summary>
            /// パッシブモード
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Passive
            {
                // Like all getters here, it returns the stored reference directly, so the value
                // read back is exactly what was last set, including null.
                get { return m_Passive; }
                set { m_Passive = value; }
            }
        }
}
