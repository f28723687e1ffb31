/*
 * Holds static string keys for the server language, error message, selected workflow, connector
 * id, item list, front connector GUID and settings, output format and its OCR flag. The fields are
 * not readonly, so one assignment changes the key for every reader.
 */
namespace Norrator.SDK.Connectors
{
  public class Web
  {
    public class SessionKeys
    {
      public static string ServerLanguage = "ServerLanguage";
      public static string ErrorMessage = "ScanIntelBPM_ErrorMessage";
      public static string SelectedWorkflow = "ScanIntelBPM_WorkFlow";
      public static string SelectedConnectorId = "ScanIntelBPM_SelectedConnectorId";
      public static string SelectedItemList = "ScanIntelBPM_ItemList";
      public static string SelectedFrontConnectorGuid = "ScanIntelBPM_Guid";
      public static string SelectedFrontConnectorSettings = "ScanIntelBPM_Settings";
      public static string SelectedOutputFormat = "ScanIntelBPM_OutputFormat";
      public static string SelectedOutputFormatUsesOCR = "ScanIntelBPM_OutputFormat_Ocr";
    }

  }
}
