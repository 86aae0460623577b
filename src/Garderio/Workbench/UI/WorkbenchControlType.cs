/*
 * Workbench control kinds with implicit values from zero, so reordering members changes their
 * values.
 */
namespace Garderio.Workbench.UI
{
    public enum WorkbenchControlType
    {
        Home,
        PrinterInfo,
        Encoding,
        SecureImaging,
        InhibitPanel,
        CardSamples,
        PrnViewer,
        ColorAssist,
        Updates,
        Options,
        Support
    }
}
