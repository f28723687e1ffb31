/*
 * Holds per-side frame-erase bounds for the top, bottom, left and right edges. It is the per-edge
 * alternative to FrameAll inside FrameEraseSettingRange.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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
		/// Each side is a separate object and stays null until assigned, so a consumer must check
		/// every side on its own.
		/// </summary>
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
