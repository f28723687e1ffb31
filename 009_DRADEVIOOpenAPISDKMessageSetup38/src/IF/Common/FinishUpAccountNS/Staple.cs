/*
 * Holds two strings for stapling, one-point and multi-point, as plain get/set properties with no
 * validation.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FinishUpAccountNS
{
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

            /// <summary>
            /// The constructor sets nothing, so both OnePoint and MultiPoint are null on a new
            /// instance; code that serializes or reads them must allow for that.
            /// </summary>
            public Staple()
	        {
	        }


            /// <summary>
            /// ステープル(1点綴じ)
            /// 値の範囲:
            ///  Trust
            /// </summary>
            public string OnePoint
            {
                // Each getter returns the stored reference unchanged, so an empty string and null
                // remain distinguishable.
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
