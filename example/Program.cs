/*
 * Starts the FM domain-shared module as an ABP host would, then prints what its configuration left
 * in the options: the FM resource, each language with the culture its JSON file declares, the FM
 * error-code mapping, the CmsKit flags and ten entities' default sortings. Most lookups go through
 * indexers, Single, First or GetProperty, so a missing resource, path, file or key stops the run
 * with an exception.
 */
using System;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.GlobalFeatures;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Zaltavan.FM;
using Zaltavan.FM.Accounts;
using Zaltavan.FM.Attachments;
using Zaltavan.FM.Charges;
using Zaltavan.FM.FiscalYears;
using Zaltavan.FM.Payments;

// Does the host's part: starts the module as an ABP application does, then prints what it configured.
using var application = AbpApplicationFactory.Create<FMDomainSharedModule>();
application.Initialize();
var services = application.ServiceProvider;

var localization = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value;
var resource = localization.Resources["FM"];
// Single throws unless the resource has exactly one virtual JSON folder; that folder plus a
// culture name forms each file path below.
var jsonPath = resource.VirtualJsonPaths.Single();
Console.WriteLine($"Resource FM: default culture {resource.DefaultCultureName}, base types {string.Join(", ", resource.BaseResourceTypes.Select(t => t.Name))}, JSON {jsonPath}");
Console.WriteLine($"Default resource type: {localization.DefaultResourceType?.Name}");

var fileSets = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
foreach (var language in localization.Languages)
{
    // For zh-Hans the path is "/Localization/FM/zh-Hans.json"; the first file set holding it wins,
    // and First throws if none does.
    var file = fileSets.Select(f => f.GetFileInfo($"{jsonPath}/{language.CultureName}.json")).First(f => f.Exists);
    using var stream = file.CreateReadStream();
    var culture = JsonDocument.Parse(stream).RootElement.GetProperty("culture").GetString();
    Console.WriteLine($"Language {language.CultureName} ({language.DisplayName}): {file.Name} says culture {culture}");
}

var exceptionLocalization = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;
Console.WriteLine($"Error codes FM:* localized by {exceptionLocalization.ErrorCodeNamespaceMappings["FM"].Name}");
// GlobalFeatureManager.Instance is static, so these flags show any enabling done in this process,
// not only by this application.
Console.WriteLine($"CmsKit enabled: {GlobalFeatureManager.Instance.Modules["CmsKit"].IsEnabled}, CmsKitPro enabled: {GlobalFeatureManager.Instance.Modules["CmsKitPro"].IsEnabled}");

(string Entity, Func<bool, string> GetDefaultSorting)[] sortings =
{
    ("AccountBook", AccountBookConsts.GetDefaultSorting),
    ("AccountBookRelation", AccountBookRelationConsts.GetDefaultSorting),
    ("Statement", StatementConsts.GetDefaultSorting),
    ("StatementItem", StatementItemConsts.GetDefaultSorting),
    ("Attachment", AttachmentConsts.GetDefaultSorting),
    ("AccountBookChargeItemMapping", AccountBookChargeItemMappingConsts.GetDefaultSorting),
    ("ChargeCategory", ChargeCategoryConsts.GetDefaultSorting),
    ("ChargeItem", ChargeItemConsts.GetDefaultSorting),
    ("FiscalYear", FiscalYearConsts.GetDefaultSorting),
    ("PaymentMethod", PaymentMethodConsts.GetDefaultSorting),
};
foreach (var (entity, getDefaultSorting) in sortings)
{
    // True qualifies each column with the entity name and false leaves it bare, e.g.
    // "FiscalYear.CreationTime desc" / "CreationTime desc".
    Console.WriteLine($"{entity} sorting: \"{getDefaultSorting(true)}\" / \"{getDefaultSorting(false)}\"");
}
