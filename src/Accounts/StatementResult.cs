/*
 * Statement outcomes with implicit values 0, 1 and 2; the enum's default value is Pending.
 */
namespace Zaltavan.FM.Accounts
{
    public enum StatementResult
    {
        Pending,
        BalanceIsEqual,
        BalanceIsUnequal
    }
}
