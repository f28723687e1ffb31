/*
 * Holds four optional sides, Top, Bottom, Left and Right, each its own object, and copies them
 * through Clone. Each side starts null and is set only through its property.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines FrameSeparate.
	/// </summary>
	public class FrameSeparate {
		/// <summary>
		/// The Constructor
		/// </summary>
		public FrameSeparate() {
			m_Top = null;
			m_Bottom = null;
			m_Left = null;
			m_Right = null;
		}


		/// <summary>
		/// Builds a new instance and fills in each side that is non-null here with that side's own
		/// Clone, so the copy shares no side object with this one. Null sides stay null in the
		/// copy.
		/// </summary>
		public FrameSeparate Clone() {
			FrameSeparate ret = new FrameSeparate();
			if (this.m_Top != null) {
			    ret.Top = m_Top.Clone();
			}
			if (this.m_Bottom != null) {
			    ret.Bottom = m_Bottom.Clone();
			}
			if (this.m_Left != null) {
			    ret.Left = m_Left.Clone();
			}
			if (this.m_Right != null) {
			    ret.Right = m_Right.Clone();
			}
			return ret;
		}


		private Top                   m_Top;
		private Bottom                m_Bottom;
		private Left                  m_Left;
		private Right                 m_Right;

		public Top Top
		{
		    get { return this.m_Top; }
		    set { this.m_Top = value; }
		}
		public Bottom Bottom
		{
		    get { return this.m_Bottom; }
		    set { this.m_Bottom = value; }
		}
		public Left Left
		{
		    get { return this.m_Left; }
		    set { this.m_Left = value; }
		}
		public Right Right
		{
		    get { return this.m_Right; }
		    set { this.m_Right = value; }
		}  


   }
}
