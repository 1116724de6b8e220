/*
 * Holds length limits for payment method fields and builds the default sort expression, by name
 * ascending.
 */
namespace Zaltavan.FM.Payments
{
    public static class PaymentMethodConsts
    {
        private const string DefaultSorting = "{0}Name asc";
        public const int NameMaxLength = 128;
        public const int AliasMaxLength = 128;
        public const int DisplayNameMaxLength = 128;
        public const int DescriptionMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "PaymentMethod.Name asc"; false gives "Name asc".
            return string.Format(DefaultSorting, withEntityName ? "PaymentMethod." : string.Empty);
        }

    }
}
