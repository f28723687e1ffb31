/*
 * Models a reply holding a function version, a result and an icon, each of which may be null, on
 * top of DataModelsBase, which supplies the XML conversion. Clone deep-copies each non-null part
 * through that part's own Clone. Equals walks the three parts in the same order, comparing
 * presence first and then values through each part's own Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetIconNS
{
	public class AppResExtSetIcon : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private Result m_Result;
		private Icon m_Icon;

		public AppResExtSetIcon() : base()
		{
			m_FunctionVersion = null;
			m_Result = null;
			m_Icon = null;
		}

		/// <summary>
		/// Declared with new so it hides the base member; it only forwards the call to the base
		/// serializer.
		/// </summary>
		public new string XmlSerialize()
		{
			return base.XmlSerialize();
        }

		/// <summary>
		/// Narrows the base result to AppResExtSetIcon so callers need no cast; a null from the
		/// base stays null through the cast.
		/// </summary>
		public new AppResExtSetIcon XmlDeserialize(string s)
		{
            return (AppResExtSetIcon)base.XmlDeserialize(s);
        }

		/// <summary>
		/// Parts that are null here stay null in the copy, because the new instance's constructor
		/// sets all three to null.
		/// </summary>
		public AppResExtSetIcon Clone()
		{
			var c = new AppResExtSetIcon();
			if (this.m_FunctionVersion != null) c.FunctionVersion = this.m_FunctionVersion.Clone();
			if (this.m_Result != null) c.Result = this.m_Result.Clone();
			if (this.m_Icon != null) c.Icon = this.m_Icon.Clone();
			return c;
		}

        public bool Equals(AppResExtSetIcon obj)
        {
			if (obj!=null) {
                // The checks stop at the first part that differs. For example, two replies with
                // equal FunctionVersion but a Result on only one side return false at the Result
                // presence check.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null)) return false;
				if ((this.m_FunctionVersion != null && obj.FunctionVersion != null) && (!(obj.FunctionVersion.Equals(this.m_FunctionVersion)))) return false;
				if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null)) return false;
				if ((this.m_Result != null && obj.Result != null) && (!(obj.Result.Equals(this.m_Result)))) return false;
				if ((this.m_Icon == null && obj.Icon != null) || (this.m_Icon != null && obj.Icon == null)) return false;
				if ((this.m_Icon != null && obj.Icon != null) && (!(obj.Icon.Equals(this.m_Icon)))) return false;
				return true;
			}
			else
			{
				return false;
			}
		}

		public FunctionVersion FunctionVersion {
			get { return this.m_FunctionVersion; }
			set { this.m_FunctionVersion = value; }
		}


		public Result Result {
			get { return this.m_Result; }
			set { this.m_Result = value; }
		}


		public Icon Icon {
			get { return this.m_Icon; }
			set { this.m_Icon = value; }
		}
	}
}
