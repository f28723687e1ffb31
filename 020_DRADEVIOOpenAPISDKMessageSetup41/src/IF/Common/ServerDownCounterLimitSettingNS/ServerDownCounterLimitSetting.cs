/*
 * Holds the ServerDownCounterLimitSetting element as two strings, Enable and OverwriteUserInfo,
 * and three nested limitation objects, any of which may be null. Clone builds a new instance,
 * copies the strings directly and asks each non-null nested object for its own Clone, so a null
 * member stays null in the copy. Equals walks the same five members in order and returns false at
 * the first one that differs, treating two nulls as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ServerDownCounterLimitSettingNS
{
    /// <summary>
    /// The definition class of the element ServerDownCounterLimitSetting.
    /// </summary>
    public class ServerDownCounterLimitSetting
    {
        // Fields
        // Enable
        private string m_Enable;
        // PrintLimitation
        private PrintLimitationNS.PrintLimitation m_PrintLimitation;
        // BoxLimitation
        private LimitationNS.BoxLimitation m_BoxLimitation;
        // AccountLimitation
        private AccountLimitationNS.AccountLimitation m_AccountLimitation;
        // OverwriteUserInfo
        private string m_OverwriteUserInfo;
        /// <summary>
        /// Initialization of the ServerDownCounterLimitSetting class.
        /// </summary>
        public ServerDownCounterLimitSetting()
        {
            // The nested members start as null, and both Clone and Equals treat null as an absent
            // member rather than an error; the string fields keep their default null.
            m_PrintLimitation = null;
            m_BoxLimitation = null;
            m_AccountLimitation = null;
        }
        /// <summary>
        /// Cloning of the ServerDownCounterLimitSetting class.
        /// </summary>
        /// <returns>Cloned ServerDownCounterLimitSetting class.</returns>
        public ServerDownCounterLimitSetting Clone()
        {
            // The new instance starts with every nested member null, so any member skipped by the
            // checks below stays null in the copy.
            ServerDownCounterLimitSetting cln = new ServerDownCounterLimitSetting();

            // Strings cannot be changed in place, so sharing the reference is enough to keep the
            // copy independent.
            cln.Enable = this.m_Enable;

            // Nested objects are copied through their own Clone so the copy does not share them
            // with this instance; without this null check, Clone would throw a
            // NullReferenceException when the member is absent.
            if (this.m_PrintLimitation != null)
            {
                cln.PrintLimitation = this.m_PrintLimitation.Clone();
            }

            if (this.m_BoxLimitation != null)
            {
                cln.BoxLimitation = this.m_BoxLimitation.Clone();
            }

            if (this.m_AccountLimitation != null)
            {
                cln.AccountLimitation = this.m_AccountLimitation.Clone();
            }

            // Copied last, but the order of these assignments has no effect because each one
            // touches a different member.
            cln.OverwriteUserInfo = this.m_OverwriteUserInfo;

            return cln;
        }
        /// <summary>
        /// The Equals Method of ServerDownCounterLimitSetting.
        /// </summary>
        /// <param name="obj">ServerDownCounterLimitSetting class.</param>
        /// <returns>Bool comparison result of the ServerDownCounterLimitSetting class.</returns>
        public bool Equals(ServerDownCounterLimitSetting obj)
        {
            // A null argument gives false, so an existing instance is never equal to null.
            if (obj != null)
            {
                // Each member is checked in two steps: if exactly one side is null the result is
                // false, and if both are set the member's Equals decides; two nulls pass both
                // steps and the next member is checked.
                if ((this.m_Enable == null
                    && obj.Enable != null)
                    || (this.m_Enable != null
                    && obj.Enable == null))
                {
                    return false;
                }
                // String comparison is ordinal and case-sensitive, so Enable "true" against "True"
                // returns false here.
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                if ((this.m_PrintLimitation == null
                    && obj.PrintLimitation != null)
                    || (this.m_PrintLimitation != null
                    && obj.PrintLimitation == null))
                {
                    return false;
                }
                // The nested comparison is handed to the member type's Equals, called on the
                // argument's member with this instance's member as its parameter.
                if (this.m_PrintLimitation != null
                    && obj.PrintLimitation != null
                    && !obj.PrintLimitation.Equals(this.m_PrintLimitation))
                {
                    return false;
                }

                if ((this.m_BoxLimitation == null
                    && obj.BoxLimitation != null)
                    || (this.m_BoxLimitation != null
                    && obj.BoxLimitation == null))
                {
                    return false;
                }
                if (this.m_BoxLimitation != null
                    && obj.BoxLimitation != null
                    && !obj.BoxLimitation.Equals(this.m_BoxLimitation))
                {
                    return false;
                }

                if ((this.m_AccountLimitation == null
                    && obj.AccountLimitation != null)
                    || (this.m_AccountLimitation != null
                    && obj.AccountLimitation == null))
                {
                    return false;
                }
                if (this.m_AccountLimitation != null
                    && obj.AccountLimitation != null
                    && !obj.AccountLimitation.Equals(this.m_AccountLimitation))
                {
                    return false;
                }

                if ((this.m_OverwriteUserInfo == null
                    && obj.OverwriteUserInfo != null)
                    || (this.m_OverwriteUserInfo != null
                    && obj.OverwriteUserInfo == null))
                {
                    return false;
                }
                if (this.m_OverwriteUserInfo != null
                    && obj.OverwriteUserInfo != null
                    && !obj.OverwriteUserInfo.Equals(this.m_OverwriteUserInfo))
                {
                    return false;
                }

            }
            else
            {
                return false;
            }

            // Reached only when all five members matched.
            return true;
        }
        /// <summary>
        /// Accessor to Enable.
        /// </summary>
        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }
        /// <summary>
        /// Accessor to PrintLimitation.
        /// </summary>
        public PrintLimitationNS.PrintLimitation PrintLimitation
        {
            // The getter returns the stored reference itself, so changes a caller makes to the
            // returned object show up in this instance; use Clone to get a separate copy.
            get
            {
                return this.m_PrintLimitation;
            }
            // No validation is done; null is accepted and means the member is absent for Clone and
            // Equals.
            set
            {
                this.m_PrintLimitation = value;
            }
        }
        /// <summary>
        /// Accessor to BoxLimitation.
        /// </summary>
        public LimitationNS.BoxLimitation BoxLimitation
        {
            get
            {
                return this.m_BoxLimitation;
            }
            set
            {
                this.m_BoxLimitation = value;
            }
        }
        /// <summary>
        /// Accessor to AccountLimitation.
        /// </summary>
        public AccountLimitationNS.AccountLimitation AccountLimitation
        {
            get
            {
                return this.m_AccountLimitation;
            }
            set
            {
                this.m_AccountLimitation = value;
            }
        }
        /// <summary>
        /// Accessor to OverwriteUserInfo.
        /// </summary>
        public string OverwriteUserInfo
        {
            get
            {
                return this.m_OverwriteUserInfo;
            }
            set
            {
                this.m_OverwriteUserInfo = value;
            }
        }

    }
}
