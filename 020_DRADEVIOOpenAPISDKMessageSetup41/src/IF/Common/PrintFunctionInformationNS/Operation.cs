/*
 * Holds three string settings for one operation entry: an index, an enable value and a type. All
 * three are nullable and kept as text. Clone copies the three references into a new instance.
 * Equals compares them in the order Index, Enable, Type and stops at the first mismatch. Nothing
 * is parsed, so numerically equal values written differently, such as "1" and "01", count as
 * different.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Operation type setting
    /// </summary>
    public class Operation {
        /// <summary>
        /// The index is stored as text and is neither parsed nor checked, so its meaning and any
        /// ordering are left to the caller.
        /// </summary>
        private string m_Index;
        private string m_Enable;
        private string m_Type;

        public  Operation() {}

        public Operation Clone() {
            Operation added = new Operation();
            added.Index = this.m_Index;
            added.Enable = this.m_Enable;
            added.Type = this.m_Type;
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(Operation obj)
        {
            // A null argument returns false. Each field then matches only when both sides are null
            // or both strings are equal under ordinal, case-sensitive comparison.
            if(obj == null) {
                return false;
            }

            if(this.m_Index == null && obj.Index != null || this.m_Index != null && obj.Index == null) {
                return false;
            }

            if(this.m_Index != null && obj.Index != null && !obj.Index.Equals(this.m_Index)) {
                return false;
            }
            if(this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null) {
                return false;
            }

            if(this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable)) {
                return false;
            }
            if(this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null) {
                return false;
            }

            if(this.m_Type != null && obj.Type != null && !obj.Type.Equals(this.m_Type)) {
                return false;
            }

            return true;
        }
        public string Index {
            get {
                return this.m_Index;
            }
            set {
                this.m_Index = value;
            }
        }

        /// <summary>
        /// Operation setting
        /// </summary>
        public string Enable {
            get {
                return this.m_Enable;
            }
            set {
                this.m_Enable = value;
            }
        }

        /// <summary>
        /// setting allows direct print from the machine panel
        /// </summary>
        public string Type {
            get {
                return this.m_Type;
            }
            set {
                this.m_Type = value;
            }
        }
    }
}
