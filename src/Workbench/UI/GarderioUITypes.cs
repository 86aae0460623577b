/*
 * Shared enums for printer platforms, ribbon codes and panel indices, device query kinds, card
 * sizes and card sides. The same ribbon code number maps to different names in different enums, so
 * a raw code must be cast to the enum of its own platform.
 */
using Workbench.UI.Properties;
using System.Windows;
using System.Windows.Controls;
using Workbench.UI.Classes;
using Workbench.UI.Classes.ColorAssist;

namespace Workbench.UI
{
    /// <summary>
    /// No member is 0, so an unset HDPRibbonCode matches no named ribbon.
    /// </summary>
    public enum HDPRibbonCode
    {
        YMC = 0x01,
        YMCK = 0x02,
        YMCKH = 0x03,
        YMCKK = 0x04,
        YMCKHKH = 0x05,
    };

    /// <summary>
    /// Panel indices run from 0 to 5 without gaps.
    /// </summary>
    public enum HDPRibbonPanel
    {
        yellow = 0,
        magenta = 1,
        cyan = 2,
        black = 3,
        overlay = 4,
        barcode=5
    };

    /// <summary>
    /// FUTURE2 to FUTURE10 hold 0x0A to 0x12; 0x12 is FUTURE10 here but YMCK in the two enums
    /// below.
    /// </summary>
    public enum DTC400RibbonCode
    {
        NO_RIBBON = 0x00,
        STANDARD_K_RESIN = 0x01,
        PREMIUM_K_RESIN = 0x02,
        COLORED_RESIN = 0x03,
        METALLIC_RESIN = 0x04,
        KO = 0x05,
        YMCKK = 0x06,
        YMCKO = 0x07,
        YMCKOK = 0x08,
        BO = 0x09,
        FUTURE2 = 0x0A,
        FUTURE3 = 0x0B,
        FUTURE4 = 0x0C,
        FUTURE5 = 0x0D,
        FUTURE6 = 0x0E,
        FUTURE7 = 0x0F,
        FUTURE8 = 0x10,
        FUTURE9 = 0x11,
        FUTURE10 = 0x12,
        YMCFKO = 0x13,
        YMCFKOK = 0x14
    };

    public enum DTC400RibbonPanel
    {
        yellow = 0,
        magenta = 1,
        cyan = 2,
        resin = 3,
        overlay = 4,
        dyeSubBlack = 5,
        Fluorescent = 6
    };
    // Unique ribbon IDs for the GARDERIO DTC550 required the add new enum due to the order of how things are done.
    public enum DTC550RibbonCode
    {
        /// <summary>
        /// Codes jump from 0x08 to 0x12, so 0x09 to 0x11 have no name here.
        /// </summary>
        NO_RIBBON = 0x00,
        MONO_KSTD = 0x01,
        MONO_KPREMIUM = 0x02,
        MONO_COLOR = 0x03,
        MONO_METAL = 0x04,
        KO = 0x05,
        YMCKK = 0x06,
        YMCKO = 0x07,
        YMCKOK = 0x08,
        YMCK = 0x12,
        YMCFKO = 0x13,
        YMCFKOK = 0x14,
        YMCFKK = 0x15
    };

    /// <summary>
    /// Has the same names and values as DTC550RibbonCode but is a separate type, so moving between
    /// them needs a cast.
    /// </summary>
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
        YMCK = 0x12,
        YMCFKO = 0x13,
        YMCFKOK = 0x14,
        YMCFKK = 0x15
    };

    public enum UserAction
    {
        ChangePrinter = 0,
        ChangeControl = 1,
    }

    /// <summary>
    /// None is 0, so an unset platform reads as None.
    /// </summary>
    public enum GarderioPrinterPlatformType
    {
        None = 0,
        Armstrong = 1,
        Neo = 2,
        DTC400 = 3,
        HDP600 = 4,
        HDP600_CR100 = 5,
        DTC550 = 6,
        HDP100=7,
    }

    /// <summary>
    /// None is 0x05, so an unset request reads as RibbonInfo, not None.
    /// </summary>
    public enum NibbleExchangeRequest
    {
        RibbonInfo = 0x00,
        EEPROMSettings = 0x01,
        ErrorStatus = 0x02,
        SecureMarkStatus = 0x03,
        LCDInfo = 0x04,
        None = 0x05,
    }

    public enum MediaSize
    {
        CR79,
        CR80,
        CR100
    }

    /// <summary>
    /// front is 0, so the default side is front.
    /// </summary>
    public enum CardSide
    {
        front,
        back,
    }
}
