using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FinishUpAccountNS
{
        /// <summary>
        /// Staple finishing options: one-point and multi-point, each a string.
        /// </summary>
        public class Staple
        {
            /// <summary>
            /// ステープル(1点綴じ)
            /// 値の範囲:
            ///  Trust
            /// </summary>
            private string m_OnePoint;
            /// <summary>
            /// ステープル(多点綴じ)
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_MultiPoint;

            public Staple()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new Staple object which is the exact copy of this object</returns>
            public Staple Clone()
            {
                Staple result = new Staple();
                result.OnePoint = this.m_OnePoint;
                result.MultiPoint = this.m_MultiPoint;
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(Staple obj)
            {
                if(obj != null)
                {
                if (null == m_OnePoint && null != obj.OnePoint
                    || null != m_OnePoint && null == obj.OnePoint)
                {
                    return false;
                }
                if (null != m_OnePoint && null != obj.OnePoint)
                {
                    if (!obj.OnePoint.Equals(this.m_OnePoint))
                    {
                        return false;
                    }
                }

                // Reached only when OnePoint matched.
                if (null == m_MultiPoint && null != obj.MultiPoint
                    || null != m_MultiPoint && null == obj.MultiPoint)
                {
                    return false;
                }
                if (null != m_MultiPoint && null != obj.MultiPoint)
                {
                    if (!obj.MultiPoint.Equals(this.m_MultiPoint))
                    {
                        return false;
                    }
                }

                return true;
                }
                else
                {
                    return false;
                }
            }


            /// <summary>
            /// ステープル(1点綴じ)
            /// 値の範囲:
            ///  Trust
            /// </summary>
            public string OnePoint
            {
                get { return m_OnePoint; }
                set { m_OnePoint = value; }
            }

            /// <summary>
            /// ステープル(多点綴じ)
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string MultiPoint
            {
                get { return m_MultiPoint; }
                set { m_MultiPoint = value; }
            }
        }
}
