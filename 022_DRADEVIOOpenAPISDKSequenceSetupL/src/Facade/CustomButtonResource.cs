using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// カスタムボタンリソース (the custom button of the authentication screen's language data): its
    /// ID and text, written as and read from the language data request's CustomSetting.
    /// </summary>
    public class CustomButtonResource : LinkButtonResource
    {
        /// <summary>
        /// 言語データ設定要求のCustomSettingに変換します。
        /// </summary>
        public IF.ReqSetLanguageDataNS.CustomSetting ToCustomSetting()
        {
            return new IF.ReqSetLanguageDataNS.CustomSetting(this.ID, this.Name);
        }

        /// <summary>
        /// 言語データ設定要求のCustomSettingから読み込みます; a missing value keeps the current one.
        /// </summary>
        public void ToCustomSetting(IF.ReqSetLanguageDataNS.CustomSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.ID != null)
            {
                this.ID = source.ID;
            }
            if (source.Name != null)
            {
                this.Name = source.Name;
            }
        }
    }
}
