using System;
using System.Text.RegularExpressions;

namespace Workbench.Core.Printers
{
    public static class PrinterExtensions
    {
        /// <summary>
        /// Whether an update applies to a printer: the input (an installed printer name) matches the
        /// update's pattern, or, without a pattern, contains the update's name; both ignore case.
        /// </summary>
        public static bool MatchesExpression(this string name, string expression, string input)
        {
            if (input == null) return false;
            if (!string.IsNullOrEmpty(expression)) return Regex.IsMatch(input, expression, RegexOptions.IgnoreCase);
            return !string.IsNullOrEmpty(name) && input.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
