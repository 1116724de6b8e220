/*
 * Builds the default sort expression for account book relations, newest creation time first.
 */
namespace Zaltavan.FM.Accounts
{
    public static class AccountBookRelationConsts
    {
        private const string DefaultSorting = "{0}CreationTime DESC";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "AccountBookRelation.CreationTime DESC".
            return string.Format(DefaultSorting, withEntityName ? "AccountBookRelation." : string.Empty);
        }
    }
}
