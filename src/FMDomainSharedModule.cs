/*
 * Declares the ABP module for the FM shared domain layer, which depends on the listed ABP and
 * EasyAbp modules. Before services are configured it runs the global feature and module extension
 * configurators. During configuration it embeds this assembly's files in the virtual file system,
 * registers the FM localization resource with zh-Hans as its default culture, adds three languages
 * and maps FM error codes to that resource.
 */
using Zaltavan.FM.Localization;
using Volo.Abp.AuditLogging;
using Volo.Abp.BackgroundJobs;
using Volo.Abp.BlobStoring.Database;
using Volo.Abp.FeatureManagement;
using Volo.Abp.Gdpr;
using Volo.Abp.GlobalFeatures;
using Volo.Abp.Identity;
using Volo.Abp.LanguageManagement;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.OpenIddict;
using Volo.Abp.PermissionManagement;
using Volo.Abp.SettingManagement;
using Volo.Abp.TextTemplateManagement;
using Volo.Abp.Threading;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Volo.CmsKit;
using Volo.CmsKit.GlobalFeatures;
using Volo.Saas;

namespace Zaltavan.FM;

/// <summary>
/// ABP loads each listed module before this one, so their configuration runs first.
/// </summary>
[DependsOn(
    typeof(AbpAuditLoggingDomainSharedModule),
    typeof(AbpBackgroundJobsDomainSharedModule),
    typeof(AbpFeatureManagementDomainSharedModule),
    typeof(AbpPermissionManagementDomainSharedModule),
    typeof(AbpSettingManagementDomainSharedModule),
    typeof(AbpIdentityProDomainSharedModule),
    typeof(AbpOpenIddictProDomainSharedModule),
    typeof(LanguageManagementDomainSharedModule),
    typeof(SaasDomainSharedModule),
    typeof(TextTemplateManagementDomainSharedModule),
    typeof(AbpGdprDomainSharedModule),
    typeof(AbpGlobalFeaturesModule),
    typeof(CmsKitProDomainSharedModule),
    typeof(BlobStoringDatabaseDomainSharedModule)
)]
[DependsOn(typeof(EasyAbp.FileManagement.FileManagementDomainSharedModule))]
public class FMDomainSharedModule : AbpModule
{

    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // Both configurators run their body once per process through a static OneTimeRunner, so
        // later calls have no effect.
        FMGlobalFeatureConfigurator.Configure();
        FMModuleExtensionConfigurator.Configure();
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Makes this assembly's embedded resources visible in the virtual file system, where
            // AddVirtualJson looks for /Localization/FM.
            options.FileSets.AddEmbedded<FMDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // Base type AbpValidationResource supplies its texts wherever FM lacks a key.
            options.Resources
                .Add<FMResource>("zh-Hans")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/FM");

            options.DefaultResourceType = typeof(FMResource);
            options.Languages.Add(new LanguageInfo("zh-Hans", "zh-Hans", "Chinese (Simplified)"));
            options.Languages.Add(new LanguageInfo("zh-Hant", "zh-Hant", "Chinese (Traditional)"));
            options.Languages.Add(new LanguageInfo("en", "en", "English"));
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception error codes in the FM namespace get their messages from FMResource.
            options.MapCodeNamespace("FM", typeof(FMResource));
        });

    }
}

/// <summary>
/// Turns on every CmsKit and CmsKit Pro global feature, once per process.
/// </summary>
public static class FMGlobalFeatureConfigurator
{
    private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();
    
    public static void Configure()
    {
        OneTimeRunner.Run(() =>
        {
            GlobalFeatureManager.Instance.Modules.CmsKit(cmsKit =>
            {
                cmsKit.EnableAll();
            });
            GlobalFeatureManager.Instance.Modules.CmsKitPro(cmsKitPro =>
            {
                cmsKitPro.EnableAll();
            });
        });
    }
}
