/*
 * Groups four PrintSideAccount values, one each for full color, black, mono color and no image;
 * any of them may be absent. Clone gives the copy its own clones of whichever members are set and
 * leaves the others null. Equals walks the four in declaration order and fails on the first
 * difference.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintSideAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ColorTypeAccountNS
{
	public class ColorTypeAccount
	{
		private PrintSideAccount m_FullColor;
		private PrintSideAccount m_Black;
		private PrintSideAccount m_MonoColor;
		private PrintSideAccount m_NoImage;

		public ColorTypeAccount()
		{
			m_FullColor = null;
			m_Black = null;
			m_MonoColor = null;
			m_NoImage = null;
		}

		public ColorTypeAccount Clone()
		{
			var c = new ColorTypeAccount();
			// Guarding each call keeps a missing member missing in the copy, rather than calling
			// Clone on null.
			if (this.m_FullColor != null) c.FullColor = this.m_FullColor.Clone();
			if (this.m_Black != null) c.Black = this.m_Black.Clone();
			if (this.m_MonoColor != null) c.MonoColor = this.m_MonoColor.Clone();
			if (this.m_NoImage != null) c.NoImage = this.m_NoImage.Clone();
			return c;
		}

        /// <summary>
        /// Each member is equal when it is null on both sides or when PrintSideAccount.Equals
        /// accepts it; one side null and the other set is unequal. For example, two objects that
        /// differ only in that one has Black set and the other does not compare unequal. A null
        /// argument returns false.
        /// </summary>
        public bool Equals(ColorTypeAccount obj)
        {
            if (obj != null)
            {
                if ((this.m_FullColor == null && obj.FullColor != null) || (this.m_FullColor != null && obj.FullColor == null)) return false;
				if ((this.m_FullColor != null && obj.FullColor != null) && (!(obj.FullColor.Equals(this.m_FullColor)))) return false;
				if ((this.m_Black == null && obj.Black != null) || (this.m_Black != null && obj.Black == null)) return false;
				if ((this.m_Black != null && obj.Black != null) && (!(obj.Black.Equals(this.m_Black)))) return false;
				if ((this.m_MonoColor == null && obj.MonoColor != null) || (this.m_MonoColor != null && obj.MonoColor == null)) return false;
				if ((this.m_MonoColor != null && obj.MonoColor != null) && (!(obj.MonoColor.Equals(this.m_MonoColor)))) return false;
				if ((this.m_NoImage == null && obj.NoImage != null) || (this.m_NoImage != null && obj.NoImage == null)) return false;
				if ((this.m_NoImage != null && obj.NoImage != null) && (!(obj.NoImage.Equals(this.m_NoImage)))) return false;
				return true;
			}
			else
			{
				return false;
			}
		}

		public PrintSideAccount FullColor {
			get { return this.m_FullColor; }
			set { this.m_FullColor = value; }
		}


		public PrintSideAccount Black {
			get { return this.m_Black; }
			set { this.m_Black = value; }
		}


		public PrintSideAccount MonoColor {
			get { return this.m_MonoColor; }
			set { this.m_MonoColor = value; }
		}


		public PrintSideAccount NoImage {
			get { return this.m_NoImage; }
			set { this.m_NoImage = value; }
		}
	}
}
