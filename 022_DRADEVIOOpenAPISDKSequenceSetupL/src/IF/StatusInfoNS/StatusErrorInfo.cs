/*
 * A status entry that pairs a process name and a status ID string with an optional Result and
 * Fault. Clone shares the two string references and clones Result and Fault when they are present.
 * Equals compares ProcessName, StatusID, Result and Fault in that order and returns false at the
 * first field that differs. A field that is null on both sides counts as a match, and a null
 * argument gives false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// <para>ステータスポーリングしたステータス情報。</para>
    /// <para>ステータス情報。</para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class StatusErrorInfo
    {
        /// <summary>
        /// The strings have no initializer and start null. So do the objects, which the
        /// parameterless constructor sets to null explicitly.
        /// </summary>
        private String m_ProcessName;
        private String m_StatusID;
        private Result m_Result;
        private Fault m_Fault;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public StatusErrorInfo()
        {
            this.m_Result = null;
            this.m_Fault = null;
        }

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        /// <param name= "processName">ファンクション名</param>
        /// <param name= "statusID">ステータスID</param>
        /// <param name= "result">ファンクション結果</param>
        /// <param name= "fault">機器が発生した障害情報</param>
        public StatusErrorInfo(String processName ,String statusID ,Result result ,Fault fault)
        {
            // Result and Fault are stored by reference, so they stay shared with the caller.
            this.m_ProcessName = processName;
            this.m_StatusID = statusID;
            this.m_Result = result;
            this.m_Fault = fault;
        }
        
         /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public StatusErrorInfo Clone()
        {
            StatusErrorInfo ret = new StatusErrorInfo();

            // The string references are shared. Strings are immutable, so the copy is still
            // independent.
            ret.ProcessName = this.m_ProcessName;

            ret.StatusID = this.m_StatusID;

            // Result and Fault are cloned only when present, and a null field stays null in the
            // copy.
            if (this.m_Result != null)
            {
                ret.Result = this.m_Result.Clone();
            }

            if (this.m_Fault != null)
            {
                ret.Fault = this.m_Fault.Clone();
            }

            return ret;
        }
        
        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(StatusErrorInfo obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須

            if (obj != null)
            {
                // Every field follows the same rule: null on one side only is unequal, null on
                // both sides is equal, and otherwise the values' Equals decides.
                if (this.m_ProcessName == null  &&  obj.ProcessName !=  null  ||
                    this.m_ProcessName !=  null  &&  obj.ProcessName ==  null)
                {
                    return false;
                }
                
                if (this.m_ProcessName !=  null  &&  obj.ProcessName !=  null)
                {
                    // String fields are compared ordinally and case-sensitively.
                    if (!obj.ProcessName.Equals(this.m_ProcessName))
                    {
                        return false;
                    }
                }

                // StatusID is checked only once ProcessName matched or both were null.
                if (this.m_StatusID == null  &&  obj.StatusID !=  null  ||
                    this.m_StatusID !=  null  &&  obj.StatusID ==  null)
                {
                    return false;
                }
                
                if (this.m_StatusID !=  null  &&  obj.StatusID !=  null)
                {
                    if (!obj.StatusID.Equals(this.m_StatusID))
                    {
                        return false;
                    }
                }

                if (this.m_Result == null  &&  obj.Result !=  null  ||
                    this.m_Result !=  null  &&  obj.Result ==  null)
                {
                    return false;
                }
                
                if (this.m_Result !=  null  &&  obj.Result !=  null)
                {
                    // Result's Equals is called on the argument's object.
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }

                // Fault is compared last, only after all three earlier fields matched.
                if (this.m_Fault == null  &&  obj.Fault !=  null  ||
                    this.m_Fault !=  null  &&  obj.Fault ==  null)
                {
                    return false;
                }

                if (this.m_Fault !=  null  &&  obj.Fault !=  null)
                {
                    // Fault's Equals, with the argument's object as the receiver, decides the last
                    // field.
                    if (!obj.Fault.Equals(this.m_Fault))
                    {
                        return false;
                    }
                }

                // Example: two entries with the same ProcessName and StatusID, equal Results and
                // no Fault on either side return true.
                return true;
            }
            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// <para>１件の情報の終了ファンクション名</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String ProcessName
        {
            get
            {
                return this.m_ProcessName;
            }

            set
            {
                this.m_ProcessName = value;
            }
        }

        /// <summary>
        /// <para>ステータスID</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String StatusID
        {
            get
            {
                return this.m_StatusID;
            }

            set
            {
                this.m_StatusID = value;
            }
        }

        /// <summary>
        /// <para>ファンクション結果</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public Result Result
        {
            get
            {
                // The getters hand out the stored objects, so changes made through them alter this
                // entry. Clone gives an independent copy.
                return this.m_Result;
            }

            set
            {
                this.m_Result = value;
            }
        }

        /// <summary>
        /// <para>機能が発生した障害</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public Fault Fault
        {
            get
            {
                return this.m_Fault;
            }

            set
            {
                this.m_Fault = value;
            }
        }
    }
}
