/*
 * Stages of a firmware update, with values following declaration order from zero.
 */
namespace Workbench.Core.Printers.Components.Firmware
{
    public enum FirmwareUpdateStage
    {
        Downloading,
        PreparingToUpdate,
        BeginningUpdate,
        Updating,
        UpdateComplete,
        UpdateTimedOut
    }
}
