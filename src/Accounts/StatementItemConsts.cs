/*
 * Holds length limits for statement item fields and builds a sort expression ordering items by
 * account date, latest first.
 */
namespace Zaltavan.FM.Accounts
{
    public static class StatementItemConsts
    {
        private const string DefaultSorting = "{0}AccountDate desc";
        public const int VoucherNumberMaxLength = 32;
        public const int TransactionNumberMaxLength = 32;
        public const int SummaryMaxLength = 128;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "StatementItem.AccountDate desc".
            return string.Format(DefaultSorting, withEntityName ? "StatementItem." : string.Empty);
        }

    }
}
