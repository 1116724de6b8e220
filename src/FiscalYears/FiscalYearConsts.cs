/*
 * Holds length limits for fiscal year fields, including a 32-character code, and builds a sort by
 * newest creation time.
 */
namespace Zaltavan.FM.FiscalYears
{
    public static class FiscalYearConsts
    {
        private const string DefaultSorting = "{0}CreationTime desc";
        public const int NameMaxLength = 128;
        public const int AliasMaxLength = 128;
        public const int DisplayNameMaxLength = 128;
        public const int CodeMaxLength = 32;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "FiscalYear.CreationTime desc".
            return string.Format(DefaultSorting, withEntityName ? "FiscalYear." : string.Empty);
        }
    }
}
