namespace Zaltavan.FM.Charges
{
    /// <summary>
    /// 收支类型
    /// </summary>
    public enum ChargeType
    {
        /// <summary>
        /// Values are 1 and 5, so default(ChargeType), which is 0, matches neither member.
        /// </summary>
        Income = 1,        // 1：收入
        Expenditure = 5    // 5：支出
    }

    /// <summary>
    /// 复制类型
    /// </summary>
    public enum CopyType
    {
        NewOne = 1,
        Reverse = 5,
    }
}
