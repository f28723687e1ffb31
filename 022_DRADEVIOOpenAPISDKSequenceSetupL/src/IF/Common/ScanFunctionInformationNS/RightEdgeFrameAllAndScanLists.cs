/*
 * Holds scan-capability values in plain string form: three types with a pair of strings each
 * (Right, FrameAll, CustomSizeMin) and four list types that wrap a string array tagged for
 * XmlSerializer (PdfWebOptimizationList, MixedOriginalList, DensityList, ColorModeList). Every
 * type offers Clone, which returns a new instance with its own copy of the values, and a typed
 * Equals, which returns false for a null argument and treats two null values as equal. The list
 * types grow and shrink by building a new array on each Add or RemoveAt, so indices after a
 * removed slot move down by one. ArraySize is computed from the array on every read.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
	public partial class Right
	{
		//Definition of private members
		private string m_MIN;
		/// <summary>
		/// MIN and MAX are stored as raw text; nothing here parses them or checks that MIN is not
		/// above MAX.
		/// </summary>
		private string m_MAX;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public Right()
		{
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public Right Clone()
		{
			// Strings are immutable, so copying the references gives the clone values that later
			// changes to this instance cannot affect.
			Right cp = new Right();
			cp.MIN = this.m_MIN;
			cp.MAX = this.m_MAX;
			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		public bool Equals(Right obj)
		{
			// A null argument gives false; otherwise MIN is checked, then MAX, and the first
			// difference returns false at once.
			if (obj != null)
			{
		        Right temp = obj;
				//MIN
				if (this.m_MIN == null && temp.MIN != null)
				{
					// A null on only one side counts as a difference, while null on both sides
					// counts as a match for this field.
					return false;
				}
				if (this.m_MIN != null && temp.MIN == null)
				{
					return false;
				}
				if (this.m_MIN != null && temp.MIN != null)
				{
					// string.Equals compares text ordinally and case-sensitively, not numerically,
					// so "10" and "010" are unequal.
					if (!temp.MIN.Equals(this.m_MIN))
					{
						return false;
					}
				}
				//MAX
				if (this.m_MAX == null && temp.MAX != null)
				{
					return false;
				}
				if (this.m_MAX != null && temp.MAX == null)
				{
					return false;
				}
				if (this.m_MAX != null && temp.MAX != null)
				{
					if (!temp.MAX.Equals(this.m_MAX))
					{
						return false;
					}
				}

				// Reached only when both fields match, with null matching null.
				return true;
			}

			return false;

		}
		/// <summary>
		///  Definition of RightProperty<br />
		/// 
		/// node名: MIN<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>

		public string MIN
		{
			get
			{
				return this.m_MIN;
			}
			// No validation: null, empty or non-numeric text is stored as given.
			set
			{
				this.m_MIN = value;
			}
		}
		/// <summary>
		///  Definition of RightProperty<br />
		/// 
		/// node名: MAX<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>

		public string MAX
		{
			get
			{
				return this.m_MAX;
			}
			set
			{
				this.m_MAX = value;
			}
		}
	}

	public partial class PdfWebOptimizationList
	{

		//Definition of private members
		private string[] m_PdfWebOptimization;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public PdfWebOptimizationList()
		{
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>
		public PdfWebOptimizationList Clone()
		{
			PdfWebOptimizationList cp = new PdfWebOptimizationList();
			// A null array stays null in the copy instead of becoming empty, which matters because
			// Equals treats null and an empty array as different.
			if (this.m_PdfWebOptimization != null)
			{
				// A new array of the same length is allocated, so Add or RemoveAt on the clone
				// never touch this instance's array.
				cp.PdfWebOptimization = new string[this.m_PdfWebOptimization.Length];
				for (int i = 0; i < this.m_PdfWebOptimization.Length; i++)
				{
					cp.PdfWebOptimization[i] = this.m_PdfWebOptimization[i];
				}
			}


			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>


		public bool Equals(PdfWebOptimizationList obj)
		{
			// Returns false for a null argument; otherwise the arrays must both be null or match
			// in length and at every index.
			if (obj != null)
			{
				PdfWebOptimizationList temp = obj;

				//PdfWebOptimization
				if (this.m_PdfWebOptimization == null && temp.PdfWebOptimization != null)
				{
					return false;
				}
				if (this.m_PdfWebOptimization != null && temp.PdfWebOptimization == null)
				{
					return false;
				}
				if (this.m_PdfWebOptimization != null && temp.PdfWebOptimization != null)
				{
					// Arrays of different length differ at once; equal lengths are then compared
					// index by index, so the same strings in another order do not match.
					if (this.m_PdfWebOptimization.Length != temp.PdfWebOptimization.Length)
					{
						return false;
					}
					for (int i = 0; i < this.m_PdfWebOptimization.Length; i++)
					{
						// A null slot matches only a null slot at the same index.
						if (this.m_PdfWebOptimization[i] == null && temp.PdfWebOptimization[i] != null)
						{
							return false;
						}
						if (this.m_PdfWebOptimization[i] != null && temp.PdfWebOptimization[i] == null)
						{
							return false;
						}
						if (this.m_PdfWebOptimization[i] != null && temp.PdfWebOptimization[i] != null)
						{
							if (!temp.PdfWebOptimization[i].Equals(this.m_PdfWebOptimization[i]))
							{
								return false;
							}
						}
					}
				}

				// Reached when both arrays are null, or both have equal strings at every index.
				return true;
			}

			return false;

		}
		/// <summary>
		///  Definition of PdfWebOptimizationListProperty<br /> 
		/// 
		/// </summary>
		/// <param name="target">IN<br />Additional value.<br /></param>
		/// <returns>It returns added index.</returns>

		public int Add(string target)
		{
			// A null array is treated as empty, so the first Add on a new instance returns 0.
			if (this.m_PdfWebOptimization == null)
			{
				this.m_PdfWebOptimization = new string[0];
			}
			// Each call allocates an array one slot longer and copies the old slots over. Example:
			// with ["A","B"], Add("C") builds a three-slot array, puts "C" at index 2 and returns
			// 2.
			string[] cp = new string[this.m_PdfWebOptimization.Length + 1];
			for (int i = 0; i < this.m_PdfWebOptimization.Length; i++)
			{
				// Null slots are skipped, but slots in a new array already hold null, so a null
				// entry still ends up as null in the same place.
				if (this.m_PdfWebOptimization[i] != null)
				{
					cp[i] = this.m_PdfWebOptimization[i];
				}
			}
			// The new value always goes in the last slot; a null target is kept as a null entry.
			cp[this.m_PdfWebOptimization.Length] = target;
			this.m_PdfWebOptimization = cp;
			return this.m_PdfWebOptimization.Length - 1;
		}
		/// <summary>
		/// Removes one entry by rebuilding the array one slot shorter; a null array or an index
		/// below 0 or at or past the end returns with no change and no exception.
		/// </summary>
		public void RemoveAt(int target)
		{
			if (this.m_PdfWebOptimization == null)
			{
				return;
			}
			if (target < 0)
			{
				return;
			}
			if (target >= this.m_PdfWebOptimization.Length)
			{
				return;
			}
			// j is the write index into the shorter array and advances for every kept slot, null
			// or not, so order is kept. Example: ["A","B","C"] with target 1 copies i=0 to
			// cp[0]="A", skips i=1, then copies i=2 to cp[1]="C".
			int j = 0;
			// Removing the only entry leaves an empty array, not null, so the list then no longer
			// Equals a new instance whose array is null.
			string[] cp = new string[this.m_PdfWebOptimization.Length - 1];
			for (int i = 0; i < this.m_PdfWebOptimization.Length; i++)
			{
				if (target != i)
				{
					if ((this.m_PdfWebOptimization[i] != null) && (j < cp.Length))
					{
						cp[j] = this.m_PdfWebOptimization[i];
					}
					j++;
				}
			}
			// The array is replaced, so a caller still holding the array from the
			// PdfWebOptimization getter keeps the old contents.
			this.m_PdfWebOptimization = cp;

		}
		/// <summary>
		/// Reports the count as a decimal string, "0" both for a null and for an empty array.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (this.m_PdfWebOptimization == null)
				{
					return "0";
				}
				return this.m_PdfWebOptimization.Length.ToString();
			}
			// The setter discards any value, so the count always follows the array; having a
			// public setter lets XmlSerializer treat the property as read/write and write it out.
			set
			{
			}
		}

		/// <summary>
		///  Definition of PdfWebOptimizationListProperty<br />
		/// 
		/// node名: PdfWebOptimization<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>
		[XmlElement("PdfWebOptimization")]
		public string[] PdfWebOptimization
		{
			// Returns the live array, so writing to its slots changes this list directly.
			get
			{
				return this.m_PdfWebOptimization;
			}
			// Stores the caller's array without copying it.
			set
			{
				this.m_PdfWebOptimization = value;
			}
		}
	}

	public partial class MixedOriginalList
	{

		//Definition of private members
		private string[] m_MixedOriginal;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public MixedOriginalList()
		{
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public MixedOriginalList Clone()
		{
			// Same copy rules as PdfWebOptimizationList.Clone: a new array of equal length,
			// strings shared by reference, and null kept as null.
			MixedOriginalList cp = new MixedOriginalList();
			if (this.m_MixedOriginal != null)
			{
				cp.MixedOriginal = new string[this.m_MixedOriginal.Length];
				for (int i = 0; i < this.m_MixedOriginal.Length; i++)
				{
					cp.MixedOriginal[i] = this.m_MixedOriginal[i];
				}
			}


			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		public bool Equals(MixedOriginalList obj)
		{
			// Null argument gives false; equal means both arrays null, or equal length with
			// ordinally equal strings or matching nulls at every index.
			if (obj != null)
			{
				MixedOriginalList temp = obj;

				//MixedOriginal
				if (this.m_MixedOriginal == null && temp.MixedOriginal != null)
				{
					return false;
				}
				if (this.m_MixedOriginal != null && temp.MixedOriginal == null)
				{
					return false;
				}
				if (this.m_MixedOriginal != null && temp.MixedOriginal != null)
				{
					// Length is checked before the loop, so the loop can index temp.MixedOriginal
					// up to this array's length.
					if (this.m_MixedOriginal.Length != temp.MixedOriginal.Length)
					{
						return false;
					}
					for (int i = 0; i < this.m_MixedOriginal.Length; i++)
					{
						if (this.m_MixedOriginal[i] == null && temp.MixedOriginal[i] != null)
						{
							return false;
						}
						if (this.m_MixedOriginal[i] != null && temp.MixedOriginal[i] == null)
						{
							return false;
						}
						if (this.m_MixedOriginal[i] != null && temp.MixedOriginal[i] != null)
						{
							if (!temp.MixedOriginal[i].Equals(this.m_MixedOriginal[i]))
							{
								return false;
							}
						}
					}
				}

				return true;
			}

			return false;

		}
		/// <summary>
		///  Definition of MixedOriginalListProperty<br /> 
		/// 
		/// </summary>
		/// <param name="target">IN<br />Additional value.<br /></param>
		/// <returns>It returns added index.</returns>
		public int Add(string target)
		{
			// A null array becomes empty first, so Add never fails on a new instance.
			if (this.m_MixedOriginal == null)
			{
				this.m_MixedOriginal = new string[0];
			}
			// Example: an empty array gives a one-slot array, the target lands at index 0 and 0 is
			// returned.
			string[] cp = new string[this.m_MixedOriginal.Length + 1];
			for (int i = 0; i < this.m_MixedOriginal.Length; i++)
			{
				if (this.m_MixedOriginal[i] != null)
				{
					cp[i] = this.m_MixedOriginal[i];
				}
			}
			cp[this.m_MixedOriginal.Length] = target;
			this.m_MixedOriginal = cp;
			return this.m_MixedOriginal.Length - 1;
		}
		/// <summary>
		/// Out-of-range indices and a null array are ignored; a valid index shifts every later
		/// entry down by one.
		/// </summary>
		public void RemoveAt(int target)
		{
			if (this.m_MixedOriginal == null)
			{
				return;
			}
			if (target < 0)
			{
				return;
			}
			if (target >= this.m_MixedOriginal.Length)
			{
				return;
			}
			// Example: ["X","Y"] with target 0 skips i=0 and copies "Y" to cp[0], giving ["Y"].
			int j = 0;
			string[] cp = new string[this.m_MixedOriginal.Length - 1];
			for (int i = 0; i < this.m_MixedOriginal.Length; i++)
			{
				if (target != i)
				{
					if ((this.m_MixedOriginal[i] != null) && (j < cp.Length))
					{
						cp[j] = this.m_MixedOriginal[i];
					}
					j++;
				}
			}
			this.m_MixedOriginal = cp;

		}
		/// <summary>
		/// "0" for null or empty, otherwise the length as text, e.g. "3" after three Adds on a new
		/// instance.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (this.m_MixedOriginal == null)
				{
					return "0";
				}
				return this.m_MixedOriginal.Length.ToString();
			}
			// Any assigned value is dropped; the count is only ever taken from the array.
			set
			{
			}
		}

		/// <summary>
		///  Definition of MixedOriginalListProperty<br />
		/// 
		/// node名: MixedOriginal<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>
		[XmlElement("MixedOriginal")]
		public string[] MixedOriginal
		{
			get
			{
				return this.m_MixedOriginal;
			}
			// The caller's array is stored as is, so the caller and this list share it until Add
			// or RemoveAt replace it.
			set
			{
				this.m_MixedOriginal = value;
			}
		}
	}

	public partial class FrameAll
	{
		//Definition of private members
		private string m_MIN;
		/// <summary>
		/// Same layout as Right: two raw strings copied by Clone and compared by Equals.
		/// </summary>
		private string m_MAX;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public FrameAll()
		{
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public FrameAll Clone()
		{
			// Copying the two string references is enough for an independent copy, since strings
			// cannot be changed in place.
			FrameAll cp = new FrameAll();
			cp.MIN = this.m_MIN;
			cp.MAX = this.m_MAX;
			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>
		public bool Equals(FrameAll obj)
		{
			// False for null; otherwise MIN then MAX must each be both null or ordinally equal.
			if (obj != null)
			{
				FrameAll temp = obj;

				//MIN
				if (this.m_MIN == null && temp.MIN != null)
				{
					return false;
				}
				if (this.m_MIN != null && temp.MIN == null)
				{
					return false;
				}
				if (this.m_MIN != null && temp.MIN != null)
				{
					// The comparison is textual, so values that differ only in case or formatting
					// count as different.
					if (!temp.MIN.Equals(this.m_MIN))
					{
						return false;
					}
				}
				//MAX
				if (this.m_MAX == null && temp.MAX != null)
				{
					return false;
				}
				if (this.m_MAX != null && temp.MAX == null)
				{
					return false;
				}
				if (this.m_MAX != null && temp.MAX != null)
				{
					if (!temp.MAX.Equals(this.m_MAX))
					{
						return false;
					}
				}

				return true;
			}

			return false;

		}
		/// <summary>
		///  Definition of FrameAllProperty<br />
		/// 
		/// node名: MIN<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>
		public string MIN
		{
			get
			{
				return this.m_MIN;
			}
			set
			{
				this.m_MIN = value;
			}
		}
		/// <summary>
		///  Definition of FrameAllProperty<br />
		/// 
		/// node名: MAX<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>

		public string MAX
		{
			get
			{
				return this.m_MAX;
			}
			set
			{
				this.m_MAX = value;
			}
		}
	}

	public partial class DensityList
	{

		//Definition of private members
		private string[] m_Density;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public DensityList()
		{
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public DensityList Clone()
		{
			// Copies into a new array of the same length; a null array gives a clone whose Density
			// is also null.
			DensityList cp = new DensityList();
			if (this.m_Density != null)
			{
				cp.Density = new string[this.m_Density.Length];
				for (int i = 0; i < this.m_Density.Length; i++)
				{
					cp.Density[i] = this.m_Density[i];
				}
			}


			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		public bool Equals(DensityList obj)
		{
			// Null argument gives false; equal arrays need the same length and, at each index,
			// matching nulls or ordinally equal strings.
			if (obj != null)
			{
				DensityList temp = obj;

				//Density
				if (this.m_Density == null && temp.Density != null)
				{
					return false;
				}
				if (this.m_Density != null && temp.Density == null)
				{
					return false;
				}
				if (this.m_Density != null && temp.Density != null)
				{
					// Different lengths return false before any element is looked at.
					if (this.m_Density.Length != temp.Density.Length)
					{
						return false;
					}
					for (int i = 0; i < this.m_Density.Length; i++)
					{
						if (this.m_Density[i] == null && temp.Density[i] != null)
						{
							return false;
						}
						if (this.m_Density[i] != null && temp.Density[i] == null)
						{
							return false;
						}
						if (this.m_Density[i] != null && temp.Density[i] != null)
						{
							if (!temp.Density[i].Equals(this.m_Density[i]))
							{
								return false;
							}
						}
					}
				}

				return true;
			}

			return false;
		}
		/// <summary>
		///  Definition of DensityListProperty<br /> 
		/// 
		/// </summary>
		/// <param name="target">IN<br />Additional value.<br /></param>
		/// <returns>It returns added index.</returns>
		public int Add(string target)
		{
			// Treats a missing array as empty so the returned index starts at 0.
			if (this.m_Density == null)
			{
				this.m_Density = new string[0];
			}
			// The array grows by exactly one slot per call; the old array is left for the caller
			// who may still hold it.
			string[] cp = new string[this.m_Density.Length + 1];
			for (int i = 0; i < this.m_Density.Length; i++)
			{
				if (this.m_Density[i] != null)
				{
					cp[i] = this.m_Density[i];
				}
			}
			cp[this.m_Density.Length] = target;
			this.m_Density = cp;
			return this.m_Density.Length - 1;
		}
		/// <summary>
		/// A null array or an index outside 0 to Length-1 leaves the list unchanged.
		/// </summary>
		public void RemoveAt(int target) 
		{
			if (this.m_Density == null)
			{
				return;
			}
			if (target < 0)
			{
				return;
			}
			if (target >= this.m_Density.Length)
			{
				return;
			}
			// j counts kept slots; it only advances past the removed index, so entries after it
			// move one place toward the front.
			int j = 0;
			string[] cp = new string[this.m_Density.Length - 1];
			for (int i = 0; i < this.m_Density.Length; i++)
			{
				if (target != i)
				{
					if ((this.m_Density[i] != null) && (j < cp.Length))
					{
						cp[j] = this.m_Density[i];
					}
					j++;
				}
			}
			this.m_Density = cp;

		}
		/// <summary>
		/// Text count of the array, with "0" for both null and empty.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (this.m_Density == null)
				{
					return "0";
				}
				return this.m_Density.Length.ToString();
			}
			set
			{
			}
		}

		/// <summary>
		///  Definition of DensityListProperty<br />
		/// 
		/// node名: Density <br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>
		[XmlElement("Density")]
		public string[] Density
		{
			// Returns the live array rather than a copy.
			get
			{
				return this.m_Density;
			}
			set
			{
				this.m_Density = value;
			}
		}
	}

	public partial class CustomSizeMin
	{
		//Definition of private members
		private string m_X;
		/// <summary>
		/// X and Y are stored as raw strings with no parsing.
		/// </summary>
		private string m_Y;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public CustomSizeMin()
		{
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public CustomSizeMin Clone()
		{
			// The new instance gets the same X and Y strings; changing one instance's fields later
			// does not affect the other.
			CustomSizeMin cp = new CustomSizeMin();
			cp.X = this.m_X;
			cp.Y = this.m_Y;
			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		public bool Equals(CustomSizeMin obj)
		{
			// False for a null argument; otherwise X then Y must each be both null or ordinally
			// equal.
			if (obj != null)
			{
				CustomSizeMin temp = obj;

				//X
				if (this.m_X == null && temp.X != null)
				{
					return false;
				}
				if (this.m_X != null && temp.X == null)
				{
					return false;
				}
				if (this.m_X != null && temp.X != null)
				{
					// Text comparison only, so "1" and "1.0" do not match.
					if (!temp.X.Equals(this.m_X))
					{
						return false;
					}
				}
				//Y
				if (this.m_Y == null && temp.Y != null)
				{
					return false;
				}
				if (this.m_Y != null && temp.Y == null)
				{
					return false;
				}
				if (this.m_Y != null && temp.Y != null)
				{
					if (!temp.Y.Equals(this.m_Y))
					{
						return false;
					}
				}

				return true;
			}
			// Only a null argument reaches this line.
			return false;
		}
		/// <summary>
		///  Definition of CustomSizeMinProperty<br />
		/// 
		/// node名: X<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>

		public string X
		{
			get
			{
				return this.m_X;
			}
			set
			{
				this.m_X = value;
			}
		}
		/// <summary>
		///  Definition of CustomSizeMinProperty<br />
		/// 
		/// node名: Y<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>

		public string Y
		{
			get
			{
				return this.m_Y;
			}
			set
			{
				this.m_Y = value;
			}
		}
	}

    /// <summary>
    /// Definition of ColorModeList.<br />
    /// 
    /// 対象API：connect/scan/v2/job<br />
    /// 生成元： docs_api_connect_scan_ver3.0.rev.10.xlsx<br />
    /// 型名： kmbp.scansdksequenceservice.devicesettingdatamodel.swschedule.copy-nw1-device-settingsetlist.ResGetScanFuncInfo.ColorModeList<br />
    /// バージョン： 3.4.0.11<br />
    /// 
    /// </summary>
    public partial class ColorModeList
    {

        //Definition of private members
        private string[] m_ColorMode;

        /// <summary>
        /// Initialize instance<br />
        /// 
        /// </summary>
        public ColorModeList()
        {
        }

        /// <summary>
        /// Initialize instance<br />
        /// 
        /// </summary>

        public ColorModeList(string[] colorMode)
        {
            // Stores the caller's array itself, not a copy, so changes the caller makes to its
            // slots show up in this list.
            this.m_ColorMode = colorMode;
        }
        /// <summary>
        /// Deep copy<br />
        /// 
        /// </summary>
        /// <returns>Copied instance</returns>

        public ColorModeList Clone()
        {
            // A fresh array is allocated so the clone is independent of an array shared through
            // the constructor or setter.
            ColorModeList cp = new ColorModeList();
            if (this.m_ColorMode != null)
            {
                cp.ColorMode = new string[this.m_ColorMode.Length];
                for (int i = 0; i < this.m_ColorMode.Length; i++)
                {
                    cp.ColorMode[i] = this.m_ColorMode[i];
                }
            }


            return cp;
        }

        /// <summary>
        /// comparison<br />
        /// 
        /// </summary>
        /// <param name="obj">IN<br />Parameter of comparison.<br /></param>
        /// <returns>Result of comparison</returns>
        /// <para><c>true</c> : Agreement.</para>
        /// <para><c>false</c> : Disagreement or parameter is null.</para>

        public bool Equals(ColorModeList obj)
        {
            // Null argument gives false; equality requires both arrays null, or equal length with
            // matching nulls or ordinally equal strings at each index.
            if (obj != null)
            {
                ColorModeList temp = obj;

                //ColorMode
                if (this.m_ColorMode == null && temp.ColorMode != null)
                {
                    return false;
                }
                if (this.m_ColorMode != null && temp.ColorMode == null)
                {
                    return false;
                }
                if (this.m_ColorMode != null && temp.ColorMode != null)
                {
                    // A length mismatch ends the comparison before any element is read.
                    if (this.m_ColorMode.Length != temp.ColorMode.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_ColorMode.Length; i++)
                    {
                        if (this.m_ColorMode[i] == null && temp.ColorMode[i] != null)
                        {
                            return false;
                        }
                        if (this.m_ColorMode[i] != null && temp.ColorMode[i] == null)
                        {
                            return false;
                        }
                        if (this.m_ColorMode[i] != null && temp.ColorMode[i] != null)
                        {
                            if (!temp.ColorMode[i].Equals(this.m_ColorMode[i]))
                            {
                                return false;
                            }
                        }
                    }
                }

                return true;
            }

            return false;

        }
        /// <summary>
        ///  Definition of ColorModeListProperty<br /> 
        /// 
        /// </summary>
        /// <param name="target">IN<br />Additional value.<br /></param>
        /// <returns>It returns added index.</returns>
        public int Add(string target)
        {
            // A missing array is replaced by an empty one, so the first added value gets index 0.
            if (this.m_ColorMode == null)
            {
                this.m_ColorMode = new string[0];
            }
            string[] cp = new string[this.m_ColorMode.Length + 1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                if (this.m_ColorMode[i] != null)
                {
                    cp[i] = this.m_ColorMode[i];
                }
            }
            // The target takes the last slot of the new array; the returned index is that slot,
            // equal to the old length.
            cp[this.m_ColorMode.Length] = target;
            this.m_ColorMode = cp;
            return this.m_ColorMode.Length - 1;
        }
        /// <summary>
        /// Invalid indices and a null array are ignored silently; a valid index shifts later
        /// entries down by one.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_ColorMode == null)
            {
                return;
            }
            if (target < 0)
            {
                return;
            }
            if (target >= this.m_ColorMode.Length)
            {
                return;
            }
            int j = 0;
            // The new array is one slot shorter, so removing the only entry leaves an empty array
            // rather than null.
            string[] cp = new string[this.m_ColorMode.Length - 1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                if (target != i)
                {
                    if ((this.m_ColorMode[i] != null) && (j < cp.Length))
                    {
                        cp[j] = this.m_ColorMode[i];
                    }
                    j++;
                }
            }
            this.m_ColorMode = cp;

        }
        /// <summary>
        /// Count as text, with "0" for both null and empty; the setter below ignores any value.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_ColorMode == null)
                {
                    return "0";
                }
                return this.m_ColorMode.Length.ToString();
            }
            set
            {
            }
        }

        /// <summary>
        ///  Definition of ColorModeListProperty<br />
        /// 
        /// node名: ColorMode<br />
        /// 
        /// 型:string<br />
        /// 
        /// constraints:<br />
        /// 必須:false<br />
        /// </summary>
        [XmlElement("ColorMode")]
        public string[] ColorMode
        {
            // Returns the live array, so slot writes through it change this list.
            get
            {
                return this.m_ColorMode;
            }
            set
            {
                this.m_ColorMode = value;
            }
        }
    }
}
