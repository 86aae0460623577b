/*
 * Ribbon type codes numbered 0x01 to 0x05, so zero matches no member.
 */
namespace Garderio.Workbench.UI
{
    public enum HDPRibbonCode
    {
        YMC = 0x01,
        YMCK = 0x02,
        YMCKH = 0x03,
        YMCKK = 0x04,
        YMCKHKH = 0x05
    }
}
