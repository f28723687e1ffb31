/*
 * Groups an Enable string with a FullSetting and a JobLogFunction object, each exposed as an
 * XmlElement-tagged property. Clone copies Enable by reference and clones each nested object that
 * is not null. Equals compares the three fields in that order and returns false at the first null
 * mismatch or unequal value, so two blank instances compare equal.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS
{
    /// <summary>
    /// ジョブログ情報です。詳細はリファレンスをご覧下さい。
    /// </summary>
    /// 
    public class JobLog
    {
        private string m_Enable;
        private FullSetting m_FullSetting;
        private JobLogFunction m_JobLogFunction;


        /// <summary>
        /// 初期化コンストラクタです。
        /// </summary>
        public JobLog()
        {
            // Enable needs no reset, since a string field already starts as null, so a new JobLog
            // has all three fields null.
            m_FullSetting = null;
            m_JobLogFunction = null;
        }

        /// <summary>
        /// フルコンストラクタです。
        /// </summary>
        /// <param name="enable"></param>
        /// <param name="fullSetting"></param>
        public JobLog(string enable, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FullSettingNS.FullSetting fullSetting)
        {
            // Both arguments are stored as given, without cloning; JobLogFunction has no parameter
            // and stays null until its property is set.
            m_Enable = enable;
            m_FullSetting = fullSetting;
        }

        /// <summary> 
        /// このインスタンスのクローンを返却して下さい。
        /// </summary>
        public JobLog Clone()
        {
            JobLog swap = new JobLog();
            swap.Enable = this.m_Enable ;

            // Cloning FullSetting and JobLogFunction keeps later changes to the copy's nested
            // objects away from this instance.
            if (this.m_FullSetting != null)
            {
                swap.FullSetting = this.m_FullSetting.Clone();
            }

            if (this.m_JobLogFunction != null)
            {
                swap.JobLogFunction = this.m_JobLogFunction.Clone();
            }

            return swap;
        }

        /// <summary> 
        /// このインスタンスと等しいかどうか判定して下さい。
        /// </summary>
        public bool Equals(JobLog obj)
        {
            // Takes a JobLog, so it overloads rather than overrides Equals(object); a null
            // argument returns false.
            if (obj != null)
            {
                //内容比較判定の後返却する
                if (((this.m_Enable == null && obj.Enable != null)
                    ||( this.m_Enable != null && obj.Enable == null)))
                {
                    return false;
                }

                // Ordinal, case-sensitive string comparison: "1" and " 1" differ.
                if (this.m_Enable != null 
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                if (((this.m_FullSetting == null && obj.FullSetting != null)
                    || ( this.m_FullSetting != null && obj.FullSetting == null)))
                {
                    return false;
                }

                // Equality of the nested object is decided entirely by FullSetting.Equals.
                if (this.m_FullSetting != null 
                    && obj.FullSetting != null
                    && !obj.FullSetting.Equals(this.m_FullSetting))
                {
                    return false;
                }

                if (((this.m_JobLogFunction == null && obj.JobLogFunction != null)
                    || ( this.m_JobLogFunction != null && obj.JobLogFunction == null)))
                {
                    return false;
                }

                if (this.m_JobLogFunction != null 
                    && obj.JobLogFunction != null
                    && !obj.JobLogFunction.Equals(this.m_JobLogFunction))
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
        /// 有効無効情報 の配列を登録、または返却して下さい。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Enable")]
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// フル設定情報 の配列を登録、または返却して下さい。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FullSetting")]
        public FullSetting FullSetting
        {
            // Returns the stored object itself, so changes made through it alter this JobLog.
            get { return this.m_FullSetting; }
            set { this.m_FullSetting = value; }
        }

        /// <summary>
        /// ジョブログ制御情報 の配列を登録、または返却して下さい。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("JobLogFunction")]
        public JobLogFunction JobLogFunction
        {
            get { return this.m_JobLogFunction; }
            set { this.m_JobLogFunction = value; }
        }


    }

}
