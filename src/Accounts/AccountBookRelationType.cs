/*
 * Two account book relation kinds, Parent and Child, with implicit values 0 and 1.
 */
namespace Zaltavan.FM.Accounts
{
    public enum AccountBookRelationType
    {
        Parent,
        Child
    }
}
