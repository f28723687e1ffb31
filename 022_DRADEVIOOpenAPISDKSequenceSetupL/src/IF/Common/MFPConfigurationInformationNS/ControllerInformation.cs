/*
 * Holds one string setting for a controller and supports copying and value comparison. Clone
 * builds a new instance through the parameterless constructor and the property setter. Equals
 * treats two nulls as equal and a null against a non-null as different, and otherwise compares the
 * strings with String.Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// コントローラー情報
    /// </summary>
    public class ControllerInformation
    {
        /// <summary>
        /// Fiery専用設置
        /// </summary>
        private string m_FierySetting;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControllerInformation()
        {
        }
  
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="FierySetting">Fiery専用設置</param>
        public ControllerInformation(string FierySetting)
        {
            this.m_FierySetting = FierySetting;
        }


        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public ControllerInformation Clone()
        {
            ControllerInformation obj = new ControllerInformation();
            // Strings are immutable, so sharing the reference is enough: assigning a new value to
            // either object later does not change the other.
            obj.FierySetting = this.m_FierySetting;
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(ControllerInformation obj)
        {
            if (obj != null)
            {
                // Exactly one side null means different. Both null falls through to the next check
                // and ends as equal.
                if ((this.m_FierySetting == null && obj.FierySetting != null) ||
                    (this.m_FierySetting != null && obj.FierySetting == null))
                {
                    return false;
                }
                // Both non-null: String.Equals is ordinal and case-sensitive, so values that
                // differ only in letter case are unequal.
                if (this.m_FierySetting != null &&
                    obj.FierySetting != null && !obj.FierySetting.Equals(this.m_FierySetting))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal, even to an instance whose setting is null.
            return false;
        }
        
        /// <summary>
        /// Fiery専用設置プロパティ
        /// </summary>
        public string FierySetting
        {
            set { this.m_FierySetting = value; }
            get { return this.m_FierySetting; }
        }

    }
}
