/*
 * Reads the result code and error message from a service AppNotifyLoginDetailsResponse, with -1
 * and an empty message as defaults.
 */
namespace DradeVio.MIVIREN.bESTLink.Types
{
    using DradeVio.MIVIREN.bESTLink.Service;

    public class LoginDetailsNotificationResponse
    {
        private int _ResultInfo;
        private string _ErrorMessage;

        public LoginDetailsNotificationResponse()
        {
            this.ResultInfo = -1;
            this.ErrorMessage = string.Empty;
        }

        public LoginDetailsNotificationResponse(AppNotifyLoginDetailsResponse Response) : this()
        {
            // Response must be non-null; when it has no Result, both defaults stay.
            if (Response.Result != null)
            {
                // A null or non-numeric ResultInfo makes TryParse store 0, replacing the -1
                // default; a null ErrorMessage becomes empty.
                int.TryParse(Response.Result.ResultInfo, out this._ResultInfo);
                this.ErrorMessage = Response.Result.ErrorMessage ?? string.Empty;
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
    }
}
