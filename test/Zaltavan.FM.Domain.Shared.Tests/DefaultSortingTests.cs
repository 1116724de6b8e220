/*
 * Pins the exact default sorting string that each of ten entity constant classes returns, with and
 * without entity-name qualification. The strings are compared verbatim, so changing a column, a
 * direction or even the case of a direction keyword fails the test.
 */
using Xunit;
using Zaltavan.FM.Accounts;
using Zaltavan.FM.Attachments;
using Zaltavan.FM.Charges;
using Zaltavan.FM.FiscalYears;
using Zaltavan.FM.Payments;

namespace Zaltavan.FM;

public class DefaultSortingTests
{
    [Fact]
    public void Default_sorting_qualifies_columns_only_with_the_entity_name()
    {
        // True prefixes "AccountBook." to the column; false leaves the column bare.
        Assert.Equal("AccountBook.Name asc", AccountBookConsts.GetDefaultSorting(true));
        Assert.Equal("Name asc", AccountBookConsts.GetDefaultSorting(false));
        // This entity's direction is expected as upper-case "DESC", unlike the others, and the
        // exact comparison needs it to stay so.
        Assert.Equal("AccountBookRelation.CreationTime DESC", AccountBookRelationConsts.GetDefaultSorting(true));
        Assert.Equal("CreationTime DESC", AccountBookRelationConsts.GetDefaultSorting(false));
        Assert.Equal("Statement.StatementDate desc", StatementConsts.GetDefaultSorting(true));
        Assert.Equal("StatementDate desc", StatementConsts.GetDefaultSorting(false));
        Assert.Equal("StatementItem.AccountDate desc", StatementItemConsts.GetDefaultSorting(true));
        Assert.Equal("AccountDate desc", StatementItemConsts.GetDefaultSorting(false));
        Assert.Equal("Attachment.Name asc", AttachmentConsts.GetDefaultSorting(true));
        Assert.Equal("Name asc", AttachmentConsts.GetDefaultSorting(false));
        Assert.Equal("AccountBookChargeItemMapping.CreationTime desc", AccountBookChargeItemMappingConsts.GetDefaultSorting(true));
        Assert.Equal("CreationTime desc", AccountBookChargeItemMappingConsts.GetDefaultSorting(false));
        Assert.Equal("ChargeCategory.Name asc", ChargeCategoryConsts.GetDefaultSorting(true));
        Assert.Equal("Name asc", ChargeCategoryConsts.GetDefaultSorting(false));
        // With two sort columns the qualification goes on each one, so both ChargeDate and
        // CreationTime carry the "ChargeItem." prefix.
        Assert.Equal("ChargeItem.ChargeDate desc, ChargeItem.CreationTime desc", ChargeItemConsts.GetDefaultSorting(true));
        Assert.Equal("ChargeDate desc, CreationTime desc", ChargeItemConsts.GetDefaultSorting(false));
        Assert.Equal("FiscalYear.CreationTime desc", FiscalYearConsts.GetDefaultSorting(true));
        Assert.Equal("CreationTime desc", FiscalYearConsts.GetDefaultSorting(false));
        Assert.Equal("PaymentMethod.Name asc", PaymentMethodConsts.GetDefaultSorting(true));
        Assert.Equal("Name asc", PaymentMethodConsts.GetDefaultSorting(false));
    }
}
