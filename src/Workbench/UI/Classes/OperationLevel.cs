/*
 * Access tiers are powers of two, so they combine bitwise: Standard|Advanced is 3, and no tier is
 * 0.
 */
using System;

namespace Workbench.UI.Classes
{
    [Flags]
    public enum OperationLevel
    {
        Standard = 1,
        Advanced = 2,
        Internal = 4
    }
}
