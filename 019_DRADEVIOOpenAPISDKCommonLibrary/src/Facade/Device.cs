

#region Application

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
   /// <summary>
   /// No member is 0, so an unassigned field holds a value that is neither keyboard.
   /// </summary>
   public enum InputDeviceType
    {
        SoftwareKeyboard = 1,
        ExternalKeyboard = 2
    }
}
#endregion



namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    #region Job
	/// <summary>
	/// Undefined is -1 here and in the other job enums, so the default value 0 matches no member at
	/// all.
	/// </summary>
	public enum JobResultInformation
	{
		Success = 1,
		Failure = 2,
        UserCancelled = 3, 
        Undefined = -1
	}

    public enum JobStatusType
    {
        Create = 1,
        End = 2,
        Error = 3,
        Undefined = -1
    }

    public enum JobStoppedState
    {
        Stop = 1,
        Restart = 2,
        Undefined = -1
    }

    public enum JobNotificationType
	{
        StatusNotification = 1,
        EventNotification = 2,
        // the names the printer setup library (022) reads these values under (notification of each event, as against the status notification)
        SpecifiedJob = EventNotification,
        AllEvents = EventNotification,
        JobCompletionNotification = EventNotification
	}

    public enum ConfirmType
	{
		Job = 1,
		Session = 2,
		Starting = 3,
		Login = 4,
		// the device status, which the printer setup library (022) confirms (a number of this repository's own)
		Device = 5
	}

    public enum FierySettingType
    {
        InValid = 1,
        Valid = 2,
        Undefined = -1
    }

    /// <summary>
    /// GroupN has the value N, from 1 to 5. There is no Undefined member, and 0 is not a valid
    /// group.
    /// </summary>
    public enum GroupNoType
    {
        Group1 = 1,
        Group2 = 2,
        Group3 = 3,
        Group4 = 4,
        Group5 = 5
    }
    #endregion

    #region ProtectType
    /// <summary>
    /// Values run 1 to 4 with no Undefined member. The default 0 names none of them.
    /// </summary>
    public enum ProtectType
    {
        NotDisplay = 1,
        Protect = 2,
        Grayout = 3,
        NotProtect = 4
    }

    #endregion

    #region PullPrint
    public enum PullPrintEventType
    {
        DataReceiveStart = 1,
        DataReceiveEnd = 2,
        StartPrint = 3,
        JobComplete = 4,
        Undefined = -1
    }
    #endregion
}
