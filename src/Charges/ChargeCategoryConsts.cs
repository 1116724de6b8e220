/*
 * Holds length limits for charge category fields, with a 32-character code, and builds a sort by
 * name ascending.
 */
namespace Zaltavan.FM.Charges
{
    public static class ChargeCategoryConsts
    {
        private const string DefaultSorting = "{0}Name asc";
        public const int NameMaxLength = 128;
        public const int AliasMaxLength = 128;
        public const int DisplayNameMaxLength = 128;
        public const int CodeMaxLength = 32;
        public const int DescriptionMaxLength = 256;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "ChargeCategory.Name asc"; false drops the prefix.
            return string.Format(DefaultSorting, withEntityName ? "ChargeCategory." : string.Empty);
        }

    }
}
