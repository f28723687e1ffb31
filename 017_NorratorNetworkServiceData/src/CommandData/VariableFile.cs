using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Norrator.Network.Service.Data.CommandData
{
    /// <summary>
    /// Altiris Variable File
    /// </summary>
	[Serializable()]
	public class VariableFile
	{
        /// <summary>
        /// Identifier of the workflow sending this variable file
        /// </summary>
		int workflowId;

        /// <summary>
        /// Date and time when the device scanned the workflow identifier
        /// </summary>
		DateTime scanTimestamp;

        /// <summary>
        /// List of variables to push to Altiris
        /// </summary>
		List<Variable> variables;

        /// <summary>
        /// Variable File Constructro
        /// </summary>
		public VariableFile()
		{
			// The list is created here so a new or deserialized file starts with an empty list
			// rather than null; WorkflowId stays 0 and ScanTimestamp stays DateTime.MinValue until
			// set.
			this.variables = new List<Variable>();
		}

        /// <summary>
        /// Workflow Identifier
        /// </summary>
		public int WorkflowId
		{
			get { return this.workflowId; }
			set { this.workflowId = value; }
		}

        /// <summary>
        /// Altiris Workflow Variables
        /// </summary>
		public List<Variable> Variables
		{
			get { return this.variables; }
			// The setter accepts null, which removes the guarantee of an empty list that the
			// constructor gives.
			set { this.variables = value; }
		}

        /// <summary>
        /// Scan Date Timestamp
        /// </summary>
		public DateTime ScanTimestamp
		{
			get { return this.scanTimestamp; }
			set { this.scanTimestamp = value; }
		}

        /// <summary>
        /// An altiris variable item
        /// </summary>
		[Serializable()]
		public class Variable
		{
            /// <summary>
            /// Is the variable encrypted or not
            /// </summary>
			string encrpted;

            /// <summary>
            /// Name of the variable
            /// </summary>
			string name;

            /// <summary>
            /// Value of the variable
            /// </summary>
			string value;

            /// <summary>
            /// Whether the variable is encrypted or not
            /// </summary>
			[XmlAttribute("encrypted")]
			public string Encrypted
			{
				// This is written as an XML attribute named "encrypted" on each variable, not as a
				// child element; the value is a free string and not a bool.
				get { return this.encrpted; }
				set { this.encrpted = value; }
			}

            /// <summary>
            /// Variable Name
            /// </summary>
			public string Name
			{
				get { return this.name; }
				set { this.name = value; }
			}

            /// <summary>
            /// Variable value
            /// </summary>
			public string Value
			{
				get { return this.value; }
				set { this.value = value; }
			}
		}
	}
}
