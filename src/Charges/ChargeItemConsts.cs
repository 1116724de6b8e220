/*
 * Holds length limits for charge item fields and builds a two-key sort: charge date, then creation
 * time, both descending.
 */
namespace Zaltavan.FM.Charges
{
    public static class ChargeItemConsts
    {
        /// <summary>
        /// Both {0} placeholders take the same argument, so true gives "ChargeItem.ChargeDate desc,
        /// ChargeItem.CreationTime desc".
        /// </summary>
        private const string DefaultSorting = "{0}ChargeDate desc, {0}CreationTime desc";
        public const int NameMaxLength = 128;
        public const int AliasMaxLength = 128;
        public const int SerialNumberMaxLength = 128;
        public const int DescriptionMaxLength = 1024;
        public const int TransactionNumberMaxLength = 128;
        public const int AccountCheckingNotesMaxLength = 512;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ChargeItem." : string.Empty);
        }

    }
}
