/*
 * Holds length limits for account book text fields and builds the default sort expression, by name
 * ascending.
 */
namespace Zaltavan.FM.Accounts
{
    public static class AccountBookConsts
    {
        private const string DefaultSorting = "{0}Name asc";
        public const int NameMaxLength = 128;
        public const int AliasMaxLength = 128;
        public const int DisplayNameMaxLength = 128;
        public const int SerialNumberMaxLength = 128;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With true this yields "AccountBook.Name asc"; with false, "Name asc".
            return string.Format(DefaultSorting, withEntityName ? "AccountBook." : string.Empty);
        }

    }
}
