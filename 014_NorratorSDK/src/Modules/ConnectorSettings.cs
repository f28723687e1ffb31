/*
 * Defines enums for workflow process sources, OCR engines (Nuance numbered 2, Abbyy 3) and module
 * kinds.
 */
namespace Norrator.SDK.Modules
{
    public enum WorkflowProcessType
    {
        WatchFolder,
        Email,
        FTP,
        Client,
    }

    public enum OCREngine
    {
        Nuance = 2,
        Abbyy
    }

    public enum ModuleType
    {
        Core,
        Capture,
        Process
    }
}
