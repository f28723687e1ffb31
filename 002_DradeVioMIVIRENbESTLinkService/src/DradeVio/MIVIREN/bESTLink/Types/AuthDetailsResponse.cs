/*
 * Flattens a service AppRequestAuthDetailsResponse into a result code, an error message and the
 * returned ServerData array. Any part of the reply that is absent keeps its default.
 */
namespace DradeVio.MIVIREN.bESTLink.Types
{
    using DradeVio.MIVIREN.bESTLink.Service;

    public class AuthDetailsResponse
    {
        private int _ResultInfo;
        private string _ErrorMessage;
        private ServerData[] _LoginDetails;

        public AuthDetailsResponse()
        {
            // -1 survives only when the reply has no Result; a present Result always overwrites it
            // through TryParse.
            this.ResultInfo = -1;
            this.ErrorMessage = string.Empty;
            this.LoginDetails = new ServerData[0];
        }

        /// <summary>
        /// Response must be non-null, because it is dereferenced before any check.
        /// </summary>
        public AuthDetailsResponse(AppRequestAuthDetailsResponse Response) : this()
        {
            AppResExtGetAuthLoginDetailsResult result = Response.AppResExtGetAuthLoginDetailsResult;
            if ((result != null) && (result.Result != null))
            {
                // TryParse writes 0 when parsing fails, so a null or non-numeric ResultInfo such
                // as "abc" gives 0, not -1; "1" gives 1.
                int.TryParse(result.Result.ResultInfo, out this._ResultInfo);
                this.ErrorMessage = result.Result.ErrorMessage ?? string.Empty;
            }
            if ((result != null) && (result.ServerDataArray != null) && (result.ServerDataArray.ServerData != null))
            {
                this.LoginDetails = result.ServerDataArray.ServerData;
            }
        }

        public int ResultInfo
        {
            get
            {
                return this._ResultInfo;
            }
            set
            {
                this._ResultInfo = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this._ErrorMessage;
            }
            set
            {
                this._ErrorMessage = value;
            }
        }

        public ServerData[] LoginDetails
        {
            get
            {
                return this._LoginDetails;
            }
            set
            {
                this._LoginDetails = value;
            }
        }
    }
}
