/*
 * Ribbon panel indices, numbered contiguously from 0x00 through 0x05.
 */
namespace Garderio.Workbench.UI
{
    public enum HDPRibbonPanel
    {
        yellow = 0x00,
        magenta = 0x01,
        cyan = 0x02,
        black = 0x03,
        overlay = 0x04,
        barcode = 0x05
    }
}
