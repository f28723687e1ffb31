/*
 * Describes the application that a set-application request registers: name, ID, node and number
 * strings, plus its own function version object. Every member is a plain stored field with no
 * checks, and each stays null until assigned. The nested FunctionVersion is the same shared Common
 * type used at the request's top level.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetApplicationNS
{
    /// <summary>
    /// [ClassName]ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// [Name]
        /// </summary>
        private string m_Name;

        /// <summary>
        /// [ID]
        /// </summary>
        private string m_ID;

        /// <summary>
        /// [Node]
        /// </summary>
        private string m_Node;

        /// <summary>
        /// [No]
        /// </summary>
        private string m_No;

        /// <summary>
        /// [FunctionVersion]
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>[Name]</summary>
        public string Name
        {
            // Name, like ID, Node and No below, is held as text, so a numeric value is passed as a
            // string and not parsed here.
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }

        /// <summary>[ID]</summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>[Node]</summary>
        public string Node
        {
            get { return this.m_Node; }
            set { this.m_Node = value; }
        }

        /// <summary>[No]</summary>
        public string No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }

        /// <summary>[FunctionVersion]</summary>
        public FunctionVersion FunctionVersion
        {
            // Kept by reference. Assigning the same FunctionVersion object here and on the request
            // shares one instance, so a later change to it shows in both places.
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
    }
}
