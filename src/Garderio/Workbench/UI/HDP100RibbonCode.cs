/*
 * Ribbon type codes with explicit values, where NO_RIBBON is zero.
 */
namespace Garderio.Workbench.UI
{
    public enum HDP100RibbonCode
    {
        NO_RIBBON = 0x00,
        MONO_KSTD = 0x01,
        MONO_KPREMIUM = 0x02,
        MONO_COLOR = 0x03,
        MONO_METAL = 0x04,
        KO = 0x05,
        YMCKK = 0x06,
        YMCKO = 0x07,
        YMCKOK = 0x08,
        /// <summary>
        /// Values jump from 0x08 to 0x12, so the codes are not contiguous.
        /// </summary>
        YMCK = 0x12,
        YMCFKO = 0x13,
        YMCFKOK = 0x14,
        YMCFKK = 0x15
    };
}
