/*
 * Statement periods whose numeric values are set explicitly, from Customized = 0 to Annually =
 * 365.
 */
namespace Zaltavan.FM.Accounts
{
    public enum StatementType
    {
        Customized = 0,
        Daily = 1, 
        Weekly = 7, 
        Monthly = 30, 
        Quarterly = 90, 
        Annually = 365
    }
}
