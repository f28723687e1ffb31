/*
 * Names the kinds of failure a parameter check can report.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    public enum ErrorCodeList
    {
        /// <summary>
        /// Values run from 0 in declaration order, so Unidentified is 14; reordering members
        /// changes them.
        /// </summary>
        DataVersionError,
        WsdlVersionError,
        NonWsdlElement,
        NonXmlElement,
        MaxError,
        MinError,
        Overflow,
        NoExist,
        LengthError,
        InvalidChar,
        MaltiError,
        ArrayError,
        NumericFormatError,
        OperationNameUnmatch,
        Unidentified,
    }
}
