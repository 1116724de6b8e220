/*
 * Holds length limits for statement text fields and builds the default sort expression, latest
 * statement date first.
 */
namespace Zaltavan.FM.Accounts
{
    public static class StatementConsts
    {
        private const string DefaultSorting = "{0}StatementDate desc";
        public const int NameMaxLength = 128;
        public const int AliasMaxLength = 128;
        public const int DisplayNameMaxLength = 128;
        /// <summary>
        /// Serial numbers are capped at 64, half the 128 used for name, alias and display name.
        /// </summary>
        public const int SerialNumberMaxLength = 64;
        public const int CurrencyMaxLength = 32;
        public const int ResultRemarkMaxLength = 256;
        public const int DescriptionMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Statement." : string.Empty);
        }

    }
}
