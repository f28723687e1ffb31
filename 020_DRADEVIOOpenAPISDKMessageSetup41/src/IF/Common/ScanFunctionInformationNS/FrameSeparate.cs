using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines FrameSeparate.
	/// </summary>
	public class FrameSeparate {
		/// <summary>
		/// The Constructor
		/// </summary>
		public FrameSeparate() {
			// All four sides start null, and Clone and Equals treat a null side as absent.
			m_Top = null;
			m_Bottom = null;
			m_Left = null;
			m_Right = null;
		}


		/// <summary>
		/// Each side that is not null is cloned through its own Clone; null sides stay null in the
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


		/// <summary>
		/// Compares top, bottom, left and right in that order; a side that is null in only one
		/// object makes them unequal.
		/// </summary>
		public bool Equals(FrameSeparate obj) {
			if (obj != null) {
				if((m_Top == null && obj.Top != null)		|| (m_Top != null && obj.Top == null)) {
					return false;
				}
				if(m_Top != null && obj.Top != null) {
					if(!obj.Top.Equals(m_Top)) {
						return false;
					}
				}
				if((m_Bottom == null && obj.Bottom != null)		|| (m_Bottom != null && obj.Bottom == null)) {
					return false;
				}
				if(m_Bottom != null && obj.Bottom != null) {
					if(!obj.Bottom.Equals(m_Bottom)) {
						return false;
					}
				}
				if((m_Left == null && obj.Left != null)		|| (m_Left != null && obj.Left == null)) {
					return false;
				}
				if(m_Left != null && obj.Left != null) {
					if(!obj.Left.Equals(m_Left)) {
						return false;
					}
				}
				if((m_Right == null && obj.Right != null)		|| (m_Right != null && obj.Right == null)) {
					return false;
				}
				if(m_Right != null && obj.Right != null) {
					if(!obj.Right.Equals(m_Right)) {
						return false;
					}
				}
				return true;
			} else {
				return false;
			}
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
