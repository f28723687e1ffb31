/*
 * Holds a device's per-function limitation settings as twelve nullable strings plus one nested
 * OutputLimitation object, and lets callers copy and compare them. Clone builds a new instance and
 * fills it through the public setters. It shares the immutable strings and obtains a separate
 * OutputLimitation from that type's own Clone. Equals walks the members in turn and stops at the
 * first mismatch, treating two nulls as equal and a null against a non-null as different. The
 * properties are plain field accessors with no validation, so any string, null included, is stored
 * as given.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionLimitationNS
{

	/// <summary>
	/// function limitation class
	/// </summary>
	public class FunctionLimitation
	{
        /// <summary>
        /// Equals compares the twelve string fields with ordinal, case-sensitive string equality,
        /// so "A" and "a" count as different values.
        /// </summary>
        private string m_Print;
        private string m_PrintSend;
        private string m_Scan;
        private string m_Copy;
        private string m_Fax;
        private string m_Box;
        private string m_ScanToUsb;
        private string m_AddressManualInput;
        private string m_WebBrowser;
        private string m_PrintColorJobLimit;
        private string m_MobileReception;
        private string m_UsbMemoryReading;
        /// <summary>
        /// This is the only member that is an object rather than a string, so Clone and Equals
        /// delegate to its own Clone and Equals instead of copying or comparing the reference.
        /// </summary>
        private OutputLimitation m_OutputLimitation;

		/// <summary>
		/// Initializes a new instance of the FunctionLimitation class.
		/// </summary>
		public FunctionLimitation()
		{
			// Only the nested object is reset here; the string fields already start as null, so a
			// new instance has every member null until a setter runs.
			this.m_OutputLimitation = null;
		}

		/// <summary>
		/// Creates a copy of this instance of FunctionLimitation.
		/// </summary>
		/// <returns> instance of FunctionLimitation class</returns>
		public FunctionLimitation Clone()
		{
            // The copy is filled through the public setters, the same way a caller would build
            // one, while values are read from this instance's backing fields.
            FunctionLimitation target = new FunctionLimitation();
            // Strings are immutable in .NET, so sharing the same string references between
            // original and copy keeps them independent.
            target.Print = this.m_Print;
            target.PrintSend = this.m_PrintSend;
            target.Scan = this.m_Scan;
            target.Copy = this.m_Copy;
            target.Fax = this.m_Fax;
            target.Box = this.m_Box;
            target.ScanToUsb = this.m_ScanToUsb;
            target.AddressManualInput = this.m_AddressManualInput;
            target.WebBrowser = this.m_WebBrowser;
            target.PrintColorJobLimit = this.m_PrintColorJobLimit;
            target.MobileReception = this.m_MobileReception;
            target.UsbMemoryReading = this.m_UsbMemoryReading;
			// A null OutputLimitation is left null in the copy rather than replaced by an empty
			// object, so Equals between original and copy still sees both as null.
			if(this.m_OutputLimitation != null)
			{
				target.OutputLimitation = this.m_OutputLimitation.Clone();
			}
			// The caller owns the returned instance; Clone makes no change to this instance.
			return target;
		}

		/// <summary>
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of FunctionLimitation to be compared</param>
		/// <returns>
		///	true : values are the same
		///	false: values are not the same
		/// </returns>
		public bool Equals(FunctionLimitation obj)
		{
			// This overload takes a FunctionLimitation rather than object, so it does not override
			// object.Equals, and a call through an object-typed reference still compares
			// references. A null argument yields false.
			if (obj != null)
			{
                // Each member is checked in two steps: first whether exactly one side is null,
                // then, when both are set, whether the values differ. For example, if this.Print
                // is "1" and obj.Print is null, the first test returns false and no later member
                // is examined.
                if (this.m_Print == null && obj.Print != null || this.m_Print != null && obj.Print == null)
                {
                    return false;
                }
                // Both operands are non-null at this point, so calling Equals on obj's value
                // cannot hit a null receiver.
                if (this.m_Print != null && obj.Print != null && !obj.Print.Equals(this.m_Print))
                {
                    return false;
                }
                if (this.m_PrintSend == null && obj.PrintSend != null || this.m_PrintSend != null && obj.PrintSend == null)
                {
                    return false;
                }
                if (this.m_PrintSend != null && obj.PrintSend != null && !obj.PrintSend.Equals(this.m_PrintSend))
                {
                    return false;
                }
                if (this.m_Scan == null && obj.Scan != null || this.m_Scan != null && obj.Scan == null)
                {
                    return false;
                }
                if (this.m_Scan != null && obj.Scan != null && !obj.Scan.Equals(this.m_Scan))
                {
                    return false;
                }
                if (this.m_Copy == null && obj.Copy != null || this.m_Copy != null && obj.Copy == null)
                {
                    return false;
                }
                if (this.m_Copy != null && obj.Copy != null && !obj.Copy.Equals(this.m_Copy))
                {
                    return false;
                }
                if (this.m_Fax == null && obj.Fax != null || this.m_Fax != null && obj.Fax == null)
                {
                    return false;
                }
                if (this.m_Fax != null && obj.Fax != null && !obj.Fax.Equals(this.m_Fax))
                {
                    return false;
                }
                if (this.m_Box == null && obj.Box != null || this.m_Box != null && obj.Box == null)
                {
                    return false;
                }
                if (this.m_Box != null && obj.Box != null && !obj.Box.Equals(this.m_Box))
                {
                    return false;
                }
                if (this.m_ScanToUsb == null && obj.ScanToUsb != null || this.m_ScanToUsb != null && obj.ScanToUsb == null)
                {
                    return false;
                }
                if (this.m_ScanToUsb != null && obj.ScanToUsb != null && !obj.ScanToUsb.Equals(this.m_ScanToUsb))
                {
                    return false;
                }
                if (this.m_AddressManualInput == null && obj.AddressManualInput != null || this.m_AddressManualInput != null && obj.AddressManualInput == null)
                {
                    return false;
                }
                if (this.m_AddressManualInput != null && obj.AddressManualInput != null && !obj.AddressManualInput.Equals(this.m_AddressManualInput))
                {
                    return false;
                }
                if (this.m_WebBrowser == null && obj.WebBrowser != null || this.m_WebBrowser != null && obj.WebBrowser == null)
                {
                    return false;
                }
                if (this.m_WebBrowser != null && obj.WebBrowser != null && !obj.WebBrowser.Equals(this.m_WebBrowser))
                {
                    return false;
                }
                // The nested OutputLimitation is checked between WebBrowser and
                // PrintColorJobLimit. Since every member must match, this position only changes
                // which mismatch ends the walk first, not the result.
                if (this.m_OutputLimitation == null && obj.OutputLimitation != null || this.m_OutputLimitation != null && obj.OutputLimitation == null)
                {
                    return false;
                }
                // Equality of the nested object is whatever OutputLimitation.Equals decides,
                // called on obj's instance with this instance's as the argument.
                if (this.m_OutputLimitation != null && obj.OutputLimitation != null && !obj.OutputLimitation.Equals(this.m_OutputLimitation))
                {
                    return false;
                }
                if (this.m_PrintColorJobLimit == null && obj.PrintColorJobLimit != null || this.m_PrintColorJobLimit != null && obj.PrintColorJobLimit == null)
                {
                    return false;
                }
                if (this.m_PrintColorJobLimit != null && obj.PrintColorJobLimit != null && !obj.PrintColorJobLimit.Equals(this.m_PrintColorJobLimit))
                {
                    return false;
                }
                if (this.m_MobileReception == null && obj.MobileReception != null || this.m_MobileReception != null && obj.MobileReception == null)
                {
                    return false;
                }
                if (this.m_MobileReception != null && obj.MobileReception != null && !obj.MobileReception.Equals(this.m_MobileReception))
                {
                    return false;
                }
                if (this.m_UsbMemoryReading == null && obj.UsbMemoryReading != null || this.m_UsbMemoryReading != null && obj.UsbMemoryReading == null)
                {
                    return false;
                }
                if (this.m_UsbMemoryReading != null && obj.UsbMemoryReading != null && !obj.UsbMemoryReading.Equals(this.m_UsbMemoryReading))
                {
                    return false;
                }
                // This is reached only when all thirteen members match, each pair being either
                // both null or equal values.
                return true;
			}
			// A null argument is never equal, even when every member of this instance is null.
			return false;
		}

		/// <summary>
		/// Print
		/// </summary>
		public string Print
		{
			// The setter stores the value as given, with no copy or check; every string property
			// below follows the same pattern.
			set
			{
				this.m_Print = value;
			}
			get
			{
				return this.m_Print;
			}
		}
		/// <summary>
		/// PrintSend
		/// </summary>
		public string PrintSend
		{
			set
			{
				this.m_PrintSend = value;
			}
			get
			{
				return this.m_PrintSend;
			}
		}
		/// <summary>
		/// Scan
		/// </summary>
		public string Scan
		{
			set
			{
				this.m_Scan = value;
			}
			get
			{
				return this.m_Scan;
			}
		}
		/// <summary>
		/// Copy
		/// </summary>
		public string Copy
		{
			set
			{
				this.m_Copy = value;
			}
			get
			{
				return this.m_Copy;
			}
		}
		/// <summary>
		/// Fax
		/// </summary>
		public string Fax
		{
			set
			{
				this.m_Fax = value;
			}
			get
			{
				return this.m_Fax;
			}
		}
		/// <summary>
		/// Box
		/// </summary>
		public string Box
		{
			set
			{
				this.m_Box = value;
			}
			get
			{
				return this.m_Box;
			}
		}
	    /// <summary>
	    /// ScanToUsb
	    /// </summary>
	    public string ScanToUsb
	    {
	        // ScanToUsb and the properties after it are plain pass-throughs. Clone and Equals list
	        // every member by hand, so a member added here must also be added to both.
	        set
	        {
	            this.m_ScanToUsb = value;
	        }
	        get
	        {
	            return this.m_ScanToUsb;
	        }
	    }

	    /// <summary>
	    /// AddressManualInput
	    /// </summary>
	    public string AddressManualInput
	    {
	        set
	        {
	            this.m_AddressManualInput = value;
	        }
	        get
	        {
	            return this.m_AddressManualInput;
	        }
	    }
	    /// <summary>
	    /// WebBrowser
	    /// </summary>
	    public string WebBrowser
	    {
	        set
	        {
	            this.m_WebBrowser = value;
	        }
	        get
	        {
	            return this.m_WebBrowser;
	        }
	    }
	    /// <summary>
	    /// PrintColorJobLimit
	    /// </summary>
	    public string PrintColorJobLimit
	    {
	        set
	        {
	            this.m_PrintColorJobLimit = value;
	        }
	        get
	        {
	            return this.m_PrintColorJobLimit;
	        }
	    }
	    /// <summary>
	    /// MobileReception
	    /// </summary>
	    public string MobileReception
	    {
	        set
	        {
	            this.m_MobileReception = value;
	        }
	        get
	        {
	            return this.m_MobileReception;
	        }
	    }
	    /// <summary>
	    /// UsbMemoryReading
	    /// </summary>
	    public string UsbMemoryReading
	    {
	        set
	        {
	            this.m_UsbMemoryReading = value;
	        }
	        get
	        {
	            return this.m_UsbMemoryReading;
	        }
	    }

        /// <summary>
        /// OutputLimitation
        /// </summary>
        public OutputLimitation OutputLimitation
		{
			// Unlike Clone, this setter keeps the caller's reference, so later changes made
			// through that reference show up in this instance and in Equals results.
			set
			{
				this.m_OutputLimitation = value;
			}
			get
			{
				return this.m_OutputLimitation;
			}
		}
	}
}
