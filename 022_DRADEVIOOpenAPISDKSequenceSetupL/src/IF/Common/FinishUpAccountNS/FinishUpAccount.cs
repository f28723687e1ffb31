/*
 * Describes finishing settings: Fold holds two fold strings, and FinishUpAccount combines an
 * optional Staple object, a punch string and an optional Fold. FinishUpAccount's Clone and Equals
 * leave the nested parts to Staple and Fold, so a deep copy or comparison walks down into them. In
 * every Equals here, a null argument gives false and null fields match only null fields. Strings
 * are compared ordinally and case-sensitively.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS
{
    /// <summary>
    /// The class of Fold.
    /// </summary>
    public class Fold
    {
        #region member valiable
        /// <summary>
        /// Both fold settings are strings, so Clone copies their references and the copy is still
        /// independent.
        /// </summary>
        private string m_Booklet;
        private string m_Other;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor(Empty)
        /// </summary>
        public Fold()
        {
        }
        /// <summary>
        ///  Constructor
        /// </summary>
        public Fold(string booklet, string other)
        {
            m_Booklet = booklet;
            m_Other = other;
        }

        #endregion

        public Fold Clone()
        {
            Fold ret = new Fold();
            ret.Booklet = m_Booklet;
            ret.Other = m_Other;

            return ret;
        }

        /// <summary>
        /// The method to compare two Fold.
        /// </summary>
        /// <returns>true:same, false:not same.</returns>
        public bool Equals(Fold obj)
        {
            // Two Folds with both fields unset are equal, but a set field against an unset one is
            // not.
            if (obj != null)
            {
                //Booklet
                if ((this.m_Booklet == null && obj.Booklet != null)
                    || (this.m_Booklet != null && obj.Booklet == null))
                {
                    return false;
                }
                else if (this.m_Booklet != null && obj.Booklet != null
                    && !obj.Booklet.Equals(this.m_Booklet))
                {
                    return false;
                }

                //Other
                if ((this.m_Other == null && obj.Other != null)
                    || (this.m_Other != null && obj.Other == null))
                {
                    return false;
                }
                else if (this.m_Other != null && obj.Other != null
                    && !obj.Other.Equals(this.m_Other))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #region Public function


        /// <summary>
        /// Get/set Booklet
        /// </summary>
        public string Booklet
        {
            set
            {
                m_Booklet = value;
            }
            get
            {
                return m_Booklet;
            }
        }

        /// <summary>
        /// Get/set Other
        /// </summary>
        public string Other
        {
            set
            {
                m_Other = value;
            }
            get
            {
                return m_Other;
            }
        }

        #endregion
    }

	/// <summary>
	/// The class of FinishUpAccount.
	/// </summary>
	public class FinishUpAccount
	{
		#region member valiable
        /// <summary>
        /// Staple and Fold are nested objects that may be null, while Punch is a plain string.
        /// </summary>
        private Staple m_Staple;
		private string m_Punch;
        private Fold m_Fold;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public FinishUpAccount()
		{
			// The nested objects are cleared explicitly. m_Punch already defaults to null.
			m_Staple=null;
			m_Fold=null;
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public FinishUpAccount(Staple staple,string punch,Fold fold)
		{
			// The Staple and Fold passed in are kept by reference, so later changes the caller
			// makes to them show through this object.
			m_Staple=staple;
			m_Punch=punch;
			m_Fold=fold;
		}

		#endregion
		
		public FinishUpAccount Clone()
		{
			FinishUpAccount ret=new FinishUpAccount();
			// Nested parts are cloned only when they are set. A null part stays null in the copy,
			// so the copy stays Equals to the source.
			if(m_Staple!=null)
			{
				ret.Staple=m_Staple.Clone();
			}
			ret.Punch=m_Punch;
			if(m_Fold!=null)
			{
                ret.Fold = m_Fold.Clone();
			}

			return ret;
		}

		/// <summary>
		/// The method to compare two FinishUpAccount.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(FinishUpAccount obj)
		{
			// The checks run in the order Staple, Punch, Fold, and the first mismatch returns
			// false. Staple and Fold are compared through their own Equals, called on the
			// argument's objects.
			if (obj != null)
			{
				//Staple
				if ((this.m_Staple == null && obj.Staple != null)
					|| (this.m_Staple != null && obj.Staple == null))
				{
					return false;
				}
				else if (this.m_Staple != null && obj.Staple != null
					&& !obj.Staple.Equals(this.m_Staple))
				{
					return false;
				}

				//Punch
				if ((this.m_Punch == null && obj.Punch != null)
					|| (this.m_Punch != null && obj.Punch == null))
				{
					return false;
				}
				else if (this.m_Punch != null && obj.Punch != null
					&& !obj.Punch.Equals(this.m_Punch))
				{
					return false;
				}

				//Fold
				if ((this.m_Fold == null && obj.Fold != null)
					|| (this.m_Fold != null && obj.Fold == null))
				{
					return false;
				}
				else if (this.m_Fold != null && obj.Fold != null
					&& !obj.Fold.Equals(this.m_Fold))
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		#region Public function
			
		
		/// <summary>
		/// Get/set Staple
		/// </summary>
		public Staple Staple
		{
			set
			{
				m_Staple = value;
			}
			get
			{
				return m_Staple;
			}
		}
		
		/// <summary>
		/// Get/set Punch
		/// </summary>
		public string Punch
		{
			set
			{
				m_Punch = value;
			}
			get
			{
				return m_Punch;
			}
		}
		
		/// <summary>
		/// Get/set Fold
		/// </summary>
		public Fold Fold
		{
			set
			{
				m_Fold = value;
			}
			get
			{
				return m_Fold;
			}
		}
		
		#endregion
	}
}
