/*
 * Records an application type and a major, minor and special version, all as strings, with a copy
 * method and a field-by-field equality check. Every member is text, so versions can only be tested
 * for exact equality. There is no numeric parsing and no ordering, and nothing here can tell which
 * of two versions is newer. Clone shares the immutable strings, and Equals stops at the first
 * member that differs.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS
{
        public class FunctionVersion
        {
            /// <summary>
            /// アプリケーションタイプ
            /// 値の範囲:
            ///  Trust
            /// </summary>
            private string m_ApplicationType;
            /// <summary>
            /// メジャーバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Major;
            /// <summary>
            /// マイナーバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Minor;
            /// <summary>
            /// スペシャルバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Special;

            /// <summary>
            /// All four fields start null, so two new instances are equal.
            /// </summary>
            public FunctionVersion()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new FunctionVersion object which is the exact copy of this object</returns>
            public FunctionVersion Clone()
            {
                // Copying the references gives an independent result, because strings cannot be
                // changed in place.
                FunctionVersion result = new FunctionVersion();
                result.ApplicationType = this.m_ApplicationType;
                result.Major = this.m_Major;
                result.Minor = this.m_Minor;
                result.Special = this.m_Special;
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(FunctionVersion obj)
            {
                // This is a concrete-type overload. A null argument returns false, and a call made
                // through object falls back to reference comparison.
                if(obj != null)
                {
                // A null on one side only is a mismatch, and nulls on both sides count as equal.
                if (null == m_ApplicationType && null != obj.ApplicationType
                    || null != m_ApplicationType && null == obj.ApplicationType)
                {
                    return false;
                }
                if (null != m_ApplicationType && null != obj.ApplicationType)
                {
                    if (!obj.ApplicationType.Equals(this.m_ApplicationType))
                    {
                        return false;
                    }
                }

                if (null == m_Major && null != obj.Major
                    || null != m_Major && null == obj.Major)
                {
                    return false;
                }
                if (null != m_Major && null != obj.Major)
                {
                    // Major is compared as text, so "1" and "01" are unequal. "10" against "9" is
                    // simply a mismatch, with no sense of which is larger.
                    if (!obj.Major.Equals(this.m_Major))
                    {
                        return false;
                    }
                }

                if (null == m_Minor && null != obj.Minor
                    || null != m_Minor && null == obj.Minor)
                {
                    return false;
                }
                if (null != m_Minor && null != obj.Minor)
                {
                    if (!obj.Minor.Equals(this.m_Minor))
                    {
                        return false;
                    }
                }

                if (null == m_Special && null != obj.Special
                    || null != m_Special && null == obj.Special)
                {
                    return false;
                }
                if (null != m_Special && null != obj.Special)
                {
                    // The special part is held to the same exact ordinal match as the other three
                    // parts.
                    if (!obj.Special.Equals(this.m_Special))
                    {
                        return false;
                    }
                }

                // Reached only when the application type and all three version parts match.
                return true;
                }
                else
                {
                    return false;
                }
            }


            /// <summary>
            /// アプリケーションタイプ
            /// 値の範囲:
            ///  Trust
            /// </summary>
            public string ApplicationType
            {
                get { return m_ApplicationType; }
                set { m_ApplicationType = value; }
            }

            /// <summary>
            /// メジャーバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Major
            {
                get { return m_Major; }
                set { m_Major = value; }
            }

            /// <summary>
            /// マイナーバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Minor
            {
                get { return m_Minor; }
                set { m_Minor = value; }
            }

            /// <summary>
            /// スペシャルバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Special
            {
                get { return m_Special; }
                set { m_Special = value; }
            }
        }
}
