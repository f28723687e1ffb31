namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// The results of a MultiAppRequest, one a printer, in the order they came in.
    /// </summary>
    public class AppRequestResultCollection : System.Collections.CollectionBase
    {
        /// <summary>コンストラクタ</summary>
        public AppRequestResultCollection()
        {
        }

        /// <summary>結果を追加します。</summary>
        public int Add(AppRequestResult result)
        {
            return List.Add(result);
        }

        /// <summary>インデクサ</summary>
        public AppRequestResult this[int index]
        {
            get { return (AppRequestResult)List[index]; }
        }
    }
}
