/*
 * Starts the FM domain-shared module in an ABP application and checks, through the options left in
 * its service provider, the FM localization resource and its languages, one embedded JSON file per
 * language whose culture property matches it, the FM error-code mapping and both CmsKit global
 * features.
 */
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.GlobalFeatures;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zaltavan.FM.Localization;

namespace Zaltavan.FM;

public class FMDomainSharedModuleTests
{
    [Fact]
    public void Module_start_configures_localization_files_error_codes_and_global_features()
    {
        using var application = AbpApplicationFactory.Create<FMDomainSharedModule>();
        application.Initialize();
        var services = application.ServiceProvider;

        var localization = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value;
        var resource = localization.Resources["FM"];
        Assert.Equal(typeof(FMResource), resource.ResourceType);
        Assert.Equal("zh-Hans", resource.DefaultCultureName);
        // Exactly one base resource, the validation texts, is expected; adding another base type
        // fails this comparison.
        Assert.Equal(new[] { typeof(AbpValidationResource) }, resource.BaseResourceTypes);
        Assert.Equal(new[] { "/Localization/FM" }, resource.VirtualJsonPaths);
        Assert.Equal(typeof(FMResource), localization.DefaultResourceType);
        // The sequence compare also fixes the order in which the languages are configured.
        Assert.Equal(new[] { "zh-Hans", "zh-Hant", "en" }, localization.Languages.Select(l => l.CultureName));

        var fileSets = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
        foreach (var language in localization.Languages)
        {
            // Unlike First in the example program, Single also fails when two file sets both hold
            // the same language file.
            var file = fileSets.Select(f => f.GetFileInfo($"{resource.VirtualJsonPaths.Single()}/{language.CultureName}.json")).Single(f => f.Exists);
            using var stream = file.CreateReadStream();
            Assert.Equal(language.CultureName, JsonDocument.Parse(stream).RootElement.GetProperty("culture").GetString());
        }

        var exceptionLocalization = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;
        Assert.Equal(typeof(FMResource), exceptionLocalization.ErrorCodeNamespaceMappings["FM"]);

        // The manager is static and process-wide, so an enabling done elsewhere in the same test
        // run also satisfies these checks.
        Assert.True(GlobalFeatureManager.Instance.Modules["CmsKit"].IsEnabled);
        Assert.True(GlobalFeatureManager.Instance.Modules["CmsKitPro"].IsEnabled);
    }
}
