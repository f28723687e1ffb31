/*
 * Describes a scanner's capabilities as ten optional member objects and lets callers copy and
 * compare the whole set. Every member is an object type, so Clone calls each non-null member's own
 * Clone and Equals calls each member's own Equals. Null members stay null, and two nulls count as
 * a match. Equals stops at the first differing member, and the properties hand out and accept
 * references directly without copying. Adding a member means extending the field list, the
 * constructor, Clone, Equals and a property together, since none of them finds members on its own.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{

	/// <summary>
	/// scan function information class
	/// </summary>
	public class ScanFunctionInformation
	{
        /// <summary>
        /// Each field holds a reference to a separately defined type; this class never inspects
        /// their contents and only passes them to their Clone and Equals.
        /// </summary>
        private FileTypeList m_FileTypeList;
        private ColorModeList m_ColorModeList;
        private ResolutionList m_ResolutionList;
        private TransferProtocolList m_TransferProtocolList;
        private ScanSizeInfo m_ScanSizeInfo;
        private DirectionList m_DirectionList;
        private DuplexModeList m_DuplexModeList;
        private BindingPositionList m_BindingPositionList;
        private OriginalTypeInfo m_OriginalTypeInfo;
        private BackgroundRemovalInfo m_BackgroundRemovalInfo;

		/// <summary>
		/// Initializes a new instance of the ScanFunctionInformation class.
		/// </summary>
		public ScanFunctionInformation()
		{
            // The fields already default to null; these assignments spell out the starting state,
            // with every capability absent.
            this.m_FileTypeList = null;
            this.m_ColorModeList = null;
            this.m_ResolutionList = null;
            this.m_TransferProtocolList = null;
			this.m_ScanSizeInfo = null;
			this.m_DirectionList = null;
			this.m_DuplexModeList = null;
			this.m_BindingPositionList = null;
            this.m_OriginalTypeInfo = null;
            this.m_BackgroundRemovalInfo = null;
		}

		/// <summary>
		/// Creates a copy of this instance of ScanFunctionInformation.
		/// </summary>
		/// <returns> instance of ScanFunctionInformation class</returns>
		public ScanFunctionInformation Clone()
		{
			// The copy starts with all ten members null, so skipping a null member below leaves it
			// null rather than creating an empty object.
			ScanFunctionInformation target = new ScanFunctionInformation();
            // Each member is copied only when present, because calling Clone on a null member
            // would throw NullReferenceException.
            if (this.m_FileTypeList != null)
			{
                target.FileTypeList = this.m_FileTypeList.Clone();
			}
            if (this.m_ColorModeList != null)
			{
                target.ColorModeList = this.m_ColorModeList.Clone();
			}
            if (this.m_ResolutionList != null)
			{
                target.ResolutionList = this.m_ResolutionList.Clone();
			}
            if (this.m_TransferProtocolList != null)
			{
                target.TransferProtocolList = this.m_TransferProtocolList.Clone();
			}
            if (this.m_ScanSizeInfo != null)
			{
                target.ScanSizeInfo = this.m_ScanSizeInfo.Clone();
			}
            if (this.m_DirectionList != null)
			{
                target.DirectionList = this.m_DirectionList.Clone();
			}
            if (this.m_DuplexModeList != null)
			{
                target.DuplexModeList = this.m_DuplexModeList.Clone();
			}
            if (this.m_BindingPositionList != null)
			{
                target.BindingPositionList = this.m_BindingPositionList.Clone();
			}
            if (this.m_OriginalTypeInfo != null)
			{
                target.OriginalTypeInfo = this.m_OriginalTypeInfo.Clone();
			}
            // The last member follows the same rule; a member left out of this sequence would stay
            // null in every copy.
            if (this.m_BackgroundRemovalInfo != null)
            {
                target.BackgroundRemovalInfo = this.m_BackgroundRemovalInfo.Clone();
            }
			// When compared with Equals, the result matches this instance as long as each member
			// type's Clone yields an object its own Equals accepts.
			return target;
		}

		/// <summary>
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of ScanFunctionInformation to be compared</param>
		/// <returns>
		///	true : values are the same
		///	false: values are not the same
		/// </returns>
		public bool Equals(ScanFunctionInformation obj)
		{
			// This overload only takes ScanFunctionInformation arguments and does not override
			// object.Equals, so code holding the argument as object gets reference comparison. A
			// null argument is never equal.
			if (obj != null)
			{
                // Each member is checked in two steps: if exactly one side is null the objects are
                // unequal; if both are non-null, the result depends on the member's own Equals.
                if (this.m_FileTypeList == null && obj.FileTypeList != null || this.m_FileTypeList != null && obj.FileTypeList == null)
                {
                    return false;
                }
                // Both sides are non-null at this point, so calling Equals on obj's member cannot
                // fail on a null receiver.
                if (this.m_FileTypeList != null && obj.FileTypeList != null && !obj.FileTypeList.Equals(this.m_FileTypeList))
                {
                    return false;
                }
                if (this.m_ColorModeList == null && obj.ColorModeList != null || this.m_ColorModeList != null && obj.ColorModeList == null)
                {
                    return false;
                }
                if (this.m_ColorModeList != null && obj.ColorModeList != null && !obj.ColorModeList.Equals(this.m_ColorModeList))
                {
                    return false;
                }
                // For example, if this instance has a ResolutionList and obj has none, this test
                // returns false, and the later members from TransferProtocolList onward are never
                // examined.
                if (this.m_ResolutionList == null && obj.ResolutionList != null || this.m_ResolutionList != null && obj.ResolutionList == null)
                {
                    return false;
                }
                if (this.m_ResolutionList != null && obj.ResolutionList != null && !obj.ResolutionList.Equals(this.m_ResolutionList))
                {
                    return false;
                }
                if (this.m_TransferProtocolList == null && obj.TransferProtocolList != null || this.m_TransferProtocolList != null && obj.TransferProtocolList == null)
                {
                    return false;
                }
                if (this.m_TransferProtocolList != null && obj.TransferProtocolList != null && !obj.TransferProtocolList.Equals(this.m_TransferProtocolList))
                {
                    return false;
                }
                if (this.m_ScanSizeInfo == null && obj.ScanSizeInfo != null || this.m_ScanSizeInfo != null && obj.ScanSizeInfo == null)
                {
                    return false;
                }
                if (this.m_ScanSizeInfo != null && obj.ScanSizeInfo != null && !obj.ScanSizeInfo.Equals(this.m_ScanSizeInfo))
                {
                    return false;
                }
                if (this.m_DirectionList == null && obj.DirectionList != null || this.m_DirectionList != null && obj.DirectionList == null)
                {
                    return false;
                }
                if (this.m_DirectionList != null && obj.DirectionList != null && !obj.DirectionList.Equals(this.m_DirectionList))
                {
                    return false;
                }
                if (this.m_DuplexModeList == null && obj.DuplexModeList != null || this.m_DuplexModeList != null && obj.DuplexModeList == null)
                {
                    return false;
                }
                if (this.m_DuplexModeList != null && obj.DuplexModeList != null && !obj.DuplexModeList.Equals(this.m_DuplexModeList))
                {
                    return false;
                }
                if (this.m_BindingPositionList == null && obj.BindingPositionList != null || this.m_BindingPositionList != null && obj.BindingPositionList == null)
                {
                    return false;
                }
                if (this.m_BindingPositionList != null && obj.BindingPositionList != null && !obj.BindingPositionList.Equals(this.m_BindingPositionList))
                {
                    return false;
                }
                if (this.m_OriginalTypeInfo == null && obj.OriginalTypeInfo != null || this.m_OriginalTypeInfo != null && obj.OriginalTypeInfo == null)
                {
                    return false;
                }
                if (this.m_OriginalTypeInfo != null && obj.OriginalTypeInfo != null && !obj.OriginalTypeInfo.Equals(this.m_OriginalTypeInfo))
                {
                    return false;
                }
                // This is the last member checked. The order of checks only decides which mismatch
                // ends the walk, since all ten members must match for true.
                if (this.m_BackgroundRemovalInfo == null && obj.BackgroundRemovalInfo != null || this.m_BackgroundRemovalInfo != null && obj.BackgroundRemovalInfo == null)
                {
                    return false;
                }
                if (this.m_BackgroundRemovalInfo != null && obj.BackgroundRemovalInfo != null && !obj.BackgroundRemovalInfo.Equals(this.m_BackgroundRemovalInfo))
                {
                    return false;
                }
                // This is reached only when all ten members are either both null or equal by their
                // own Equals.
                return true;
			}
			return false;
		}

	    /// <summary>
        /// file type list.
	    /// </summary>
        public FileTypeList FileTypeList
	    {
	        // The setter stores the given reference without cloning, so the caller and this
	        // instance share that list; the same holds for every property below.
	        set
	        {
                this.m_FileTypeList = value;
	        }
	        get
	        {
                return this.m_FileTypeList;
	        }
	    }

	    /// <summary>
        /// ColorModeList
	    /// </summary>
        public ColorModeList ColorModeList
	    {
	        set
	        {
                this.m_ColorModeList = value;
	        }
	        get
	        {
                return this.m_ColorModeList;
	        }
	    }

	    /// <summary>
        /// resolution list.
	    /// </summary>
	    public ResolutionList ResolutionList
	    {
	        set
	        {
                this.m_ResolutionList = value;
	        }
	        get
	        {
                return this.m_ResolutionList;
	        }
	    }

	    /// <summary>
        /// transfer protocol list.
	    /// </summary>
        public TransferProtocolList TransferProtocolList
	    {
	        set
	        {
                this.m_TransferProtocolList = value;
	        }
	        get
	        {
                return this.m_TransferProtocolList;
	        }
	    }

	    /// <summary>
	    /// ScanSizeInfo
	    /// </summary>
	    public ScanSizeInfo ScanSizeInfo
	    {
	        // On this instance's side, Clone and Equals read the backing fields directly rather
	        // than these properties; only the other object's values, or the copy's, pass through
	        // the accessors.
	        set
	        {
	            this.m_ScanSizeInfo = value;
	        }
	        get
	        {
	            return this.m_ScanSizeInfo;
	        }
	    }
	    /// <summary>
	    /// DirectionList
	    /// </summary>
	    public DirectionList DirectionList
	    {
	        set
	        {
	            this.m_DirectionList = value;
	        }
	        get
	        {
	            return this.m_DirectionList;
	        }
	    }
	    /// <summary>
	    /// DuplexModeList
	    /// </summary>
	    public DuplexModeList DuplexModeList
	    {
	        set
	        {
	            this.m_DuplexModeList = value;
	        }
	        get
	        {
	            return this.m_DuplexModeList;
	        }
	    }
	    /// <summary>
	    /// BindingPositionList
	    /// </summary>
	    public BindingPositionList BindingPositionList
	    {
	        set
	        {
	            this.m_BindingPositionList = value;
	        }
	        get
	        {
	            return this.m_BindingPositionList;
	        }
	    }
	    /// <summary>
	    /// OriginalTypeInfo
	    /// </summary>
	    public OriginalTypeInfo OriginalTypeInfo
	    {
	        set
	        {
	            this.m_OriginalTypeInfo = value;
	        }
	        get
	        {
	            return this.m_OriginalTypeInfo;
	        }
        }
        /// <summary>
        /// BackgroundRemovalInfo
        /// </summary>
        public BackgroundRemovalInfo BackgroundRemovalInfo
	    {
	        // Setting null here removes the member. Clone then leaves it null, and Equals treats
	        // it as different from any non-null value.
	        set
	        {
	            this.m_BackgroundRemovalInfo = value;
	        }
	        get
	        {
	            return this.m_BackgroundRemovalInfo;
	        }
	    }
	}
}
