using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// This class describes StatusBar setting.
    /// </summary>
    public class StatusBarSetting
    {

        /// <summary>
        /// Type is held as raw text and compared ordinally in Equals.
        /// </summary>
        private string m_Type;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusBarSetting" /> class.
        /// </summary>
        public StatusBarSetting() { }

        /// <summary>
        /// To clone StatusBarSetting object
        /// </summary>
        /// <returns>
        /// cloned StatusBarSetting object
        /// </returns>
        public StatusBarSetting Clone()
        {
            // Copying the string reference yields an independent copy since strings cannot change.
            StatusBarSetting obj = new StatusBarSetting();
            obj.Type = this.m_Type;
            return obj;
        }

        /// <summary>
        /// Compares this StatusBarSetting with an object StatusBarSetting.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(StatusBarSetting obj)
        {
            // Equal when both Type values are null or both hold the same text.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_Type == null && obj.Type != null ||
                    this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (this.m_Type != null && obj.Type != null && !obj.Type.Equals(this.m_Type))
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

        /// <summary>
        /// This field describes target value of Type.
        /// </summary>
        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }
    }

    /// <summary>
    /// This class describes SingleSignOn setting.
    /// </summary>
    public class SingleSignOnSetting
    {

        /// <summary>
        /// Enable is text, so values differing only in case compare unequal.
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleSignOnSetting" /> class.
        /// </summary>
        public SingleSignOnSetting() { }

        /// <summary>
        /// To clone SingleSignOnSetting object
        /// </summary>
        /// <returns>
        /// cloned SingleSignOnSetting object
        /// </returns>
        public SingleSignOnSetting Clone()
        {
            SingleSignOnSetting obj = new SingleSignOnSetting();
            obj.Enable = this.m_Enable;
            return obj;
        }

        /// <summary>
        /// Compares this SingleSignOnSetting with an object SingleSignOnSetting.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(SingleSignOnSetting obj)
        {
            // Equal when both Enable values are null or identical text.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null &&
                    !obj.Enable.Equals(this.m_Enable))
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

        /// <summary>
        /// This field describes target value of Enable.
        /// </summary>
        /// <value>
        /// <para>False Not Use</para>
        /// <para>True Use</para>
        /// </value>
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }

    /// <summary>
    /// This class describes Scan setting.
    /// </summary>
    public class Scan
    {

        /// <summary>
        /// TypeS and TypeD may each be null; Clone and Equals handle every combination.
        /// </summary>
        private TypeS m_TypeS;
        private TypeD m_TypeD;

        /// <summary>
        /// Initializes a new instance of the <see cref="Scan" /> class.
        /// </summary>
        public Scan()
        {
            m_TypeS = null;
            m_TypeD = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Scan" /> class.
        /// </summary>
        /// <param name="typeS">The target value of Scan setting.</param>
        /// <param name="typeD">The target value of Scan setting.</param> 
        public Scan(
            TypeS typeS, TypeD typeD)
        {
            this.m_TypeS = typeS;
            this.m_TypeD = typeD;
        }

        /// <summary>
        /// To clone Scan object
        /// </summary>
        /// <returns>
        /// cloned Scan object
        /// </returns>
        public Scan Clone()
        {
            // Each present part is cloned so the copy shares no TypeS or TypeD object with this
            // one.
            Scan obj = new Scan();
            if (this.m_TypeS != null)
            {
                obj.TypeS = this.m_TypeS.Clone();
            }
            if (this.m_TypeD != null)
            {
                obj.TypeD = this.m_TypeD.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Compares this Scan with an object Scan.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(Scan obj)
        {
            // Both parts must be equal by their own Equals, or null on both sides.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_TypeS == null && obj.TypeS != null ||
                    this.m_TypeS != null && obj.TypeS == null)
                {
                    return false;
                }
                if (this.m_TypeS != null && obj.TypeS != null &&
                    !obj.TypeS.Equals(this.m_TypeS))
                {
                    return false;
                }
                if (this.m_TypeD == null && obj.TypeD != null ||
                    this.m_TypeD != null && obj.TypeD == null)
                {
                    return false;
                }
                if (this.m_TypeD != null && obj.TypeD != null &&
                    !obj.TypeD.Equals(this.m_TypeD))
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

        /// <summary>
        /// This field describes target value of TypeS.
        /// </summary>
        public TypeS TypeS
        {
            get { return this.m_TypeS; }
            set { this.m_TypeS = value; }
        }

        /// <summary>
        /// This field describes target value of TypeD.
        /// </summary>
        public TypeD TypeD
        {
            get { return this.m_TypeD; }
            set { this.m_TypeD = value; }
        }
    }

    /// <summary>
    /// This class describes  JobTicketSkip setting.
    /// </summary>
    public class JobTicketSkip
    {

        /// <summary>
        /// Enable is stored as text and compared ordinally.
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// Initializes a new instance of the <see cref="JobTicketSkip" /> class.
        /// </summary>
        public JobTicketSkip() { }

        /// <summary>
        /// To clone JobTicketSkip object
        /// </summary>
        /// <returns>
        /// cloned JobTicketSkip object
        /// </returns>
        public JobTicketSkip Clone()
        {
            JobTicketSkip obj = new JobTicketSkip();
            obj.Enable = this.m_Enable;
            return obj;
        }

        /// <summary>
        /// Compares this JobTicketSkip with an object JobTicketSkip.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(JobTicketSkip obj)
        {
            // Equal when both Enable values are null or the same text.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null &&
                    !obj.Enable.Equals(this.m_Enable))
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

        /// <summary>
        /// This field describes target value of Enable.
        /// </summary>
        /// <value>
        /// <para>False Not Use</para>
        /// <para>True Use</para>
        /// </value>
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
