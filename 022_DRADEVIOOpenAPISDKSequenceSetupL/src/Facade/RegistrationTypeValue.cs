namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The registration type codes a common icon is sent with (CommonIcon): numbered by the device,
    /// overwriting the icon of the given number, or refused when that number is taken; the codes
    /// of ApplicationRegistrationType (Automatic, OverWrite, NumberSpecified).
    /// </summary>
    public enum RegistrationTypeValue
    {
        AutoNumbering = ApplicationRegistrationType.Automatic,
        AllowOverwrite = ApplicationRegistrationType.OverWrite,
        DeniedOverwrite = ApplicationRegistrationType.NumberSpecified
    }
}
