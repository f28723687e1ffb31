/*
 * Holds one optional PrimaryAddressCommunicationResult and copies and compares it with null
 * checks. Clone and Equals test for null and otherwise use the nested object's Clone and Equals.
 * How deep the copy and the comparison go is therefore set by that type.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS
{
    /// <summary>
    /// <para>ジョブ確認リポート送信先接続結果情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class JobStatusNotificationServerTesting
    {
        /// <summary>
        /// Set to null explicitly after construction and changed only through the property, because
        /// no constructor takes a value.
        /// </summary>
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public JobStatusNotificationServerTesting()
        {
            this.m_PrimaryAddressCommunicationResult = null;
        }
        
        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public JobStatusNotificationServerTesting Clone()
        {
            JobStatusNotificationServerTesting ret = new JobStatusNotificationServerTesting();

            // This check keeps Clone from being called on null, so an empty source gives an empty
            // copy.
            if (this.m_PrimaryAddressCommunicationResult != null)
            {
                ret.PrimaryAddressCommunicationResult = this.m_PrimaryAddressCommunicationResult.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(JobStatusNotificationServerTesting obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須
            
            if (obj != null)
            {
                // If one side is null and the other is set, the method returns false at once.
                if (this.m_PrimaryAddressCommunicationResult == null  &&  obj.PrimaryAddressCommunicationResult !=  null  ||
                    this.m_PrimaryAddressCommunicationResult !=  null  &&  obj.PrimaryAddressCommunicationResult ==  null)
                {
                    return false;
                }

                if (this.m_PrimaryAddressCommunicationResult !=  null  &&  obj.PrimaryAddressCommunicationResult !=  null)
                {
                    // The argument's nested object is the receiver of Equals, so that type's
                    // comparison rules apply.
                    if (!obj.PrimaryAddressCommunicationResult.Equals(this.m_PrimaryAddressCommunicationResult))
                    {
                        return false;
                    }
                }

                // Reached when both values are null or the nested Equals returned true.
                return true;
            }
            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// <para>ジョブ確認リポート送信先通信結果</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
        {
            get
            {
                return this.m_PrimaryAddressCommunicationResult;
            }

            set
            {
                this.m_PrimaryAddressCommunicationResult = value;
            }
        }
    }
}
