/*
 * Builds the default sort expression for account book to charge item mappings, newest creation
 * time first.
 */
namespace Zaltavan.FM.Charges
{
    public static class AccountBookChargeItemMappingConsts
    {
        private const string DefaultSorting = "{0}CreationTime desc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "AccountBookChargeItemMapping." : string.Empty);
        }

    }
}
