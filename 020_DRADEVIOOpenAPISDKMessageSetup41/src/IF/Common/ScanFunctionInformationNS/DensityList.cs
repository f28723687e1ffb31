/*
 * Keeps a list of density strings in a plain array that grows and shrinks by copying, so XML
 * serialization sees it as repeated Density elements. Add and RemoveAt each build a new array of
 * the new length and replace m_Density. ArraySize reports the current length as text.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	public class DensityList
	{
		private string[] m_Density;

		public DensityList()
		{
		}

		public DensityList Clone()
		{
			var c = new DensityList();
			if (m_Density != null)
			{
				// The new array makes the copy independent, so Add or RemoveAt on one list leaves
				// the other unchanged.
				c.Density = new string[m_Density.Length];
				for (int i = 0; i < m_Density.Length; i++)
				{
					c.Density[i] = this.m_Density[i];
				}
			}
			return c;
		}

        public bool Equals(DensityList obj)
        {

            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_Density == null && obj.Density != null) || (this.m_Density != null && obj.Density == null)) return false;
					if(this.m_Density!=null && obj.Density!=null) {
						if (m_Density.Length != obj.Density.Length) return false;
						for (int i = 0; i < m_Density.Length; i++)
						{
							if ((this.m_Density[i] == null && obj.Density[i] != null) || (this.m_Density[i] != null && obj.Density[i] == null)) return false;
							if ((this.m_Density[i] != null && obj.Density[i] != null) && (!(obj.Density[i].Equals(this.m_Density[i])))) return false;
						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the index of the new item, which is the old length. On an empty or null list it
		/// returns 0; after three items it returns 3.
		/// </summary>
		public int Add(string target)
		{
			int retVal;
			if (m_Density == null)
			{
				m_Density = new string[0];
			}

			string[] tmpArray = new string[m_Density.Length + 1];
			for (int i = 0; i < m_Density.Length; i++)
			{
				if (m_Density[i] != null) tmpArray[i] = m_Density[i];
			}
			tmpArray[m_Density.Length] = target;
			m_Density = tmpArray;
			retVal = m_Density.Length - 1;
			return retVal;
		}

		/// <summary>
		/// An index outside 0 to Length-1, or a null array, does nothing. Removing index 1 from a,
		/// b, c leaves a, c.
		/// </summary>
		public void RemoveAt(int target)
		{
			if (m_Density == null) return;
			if ((target < 0) || (target >= m_Density.Length)) return;
			{
				int i = 0;
				string[] tmpArray = new string[m_Density.Length - 1];
				for (int j = 0; j < m_Density.Length; j++)
				{
					if (target != j)
					{
						if ((m_Density[j] != null) && (i < tmpArray.Length)) tmpArray[i] = m_Density[j];
						i++;
					}
				}
				m_Density = tmpArray;
			}
		}

		/// <summary>
		/// The text always comes from the array length, or "0" when the array is null, so assigning
		/// to this property has no effect.
		/// </summary>
		public string ArraySize {
			get {
				if (m_Density==null) return "0";
				return m_Density.Length.ToString();
			} 
			set {
			}
		}
		[XmlElement("Density")]
		public string[] Density {
			get { return this.m_Density; }
			set { this.m_Density = value; }
		}
	}
}
