// Stand-ins for the Domain.Shared module packages that no registry here serves:
// Volo.Abp.AuditLogging.Domain.Shared, Volo.Abp.BackgroundJobs.Domain.Shared,
// Volo.Abp.FeatureManagement.Domain.Shared, Volo.Abp.PermissionManagement.Domain.Shared,
// Volo.Abp.SettingManagement.Domain.Shared, Volo.Abp.Identity.Pro.Domain.Shared,
// Volo.Abp.OpenIddict.Pro.Domain.Shared, Volo.Abp.LanguageManagement.Domain.Shared,
// Volo.Saas.Domain.Shared, Volo.Abp.TextTemplateManagement.Domain.Shared, Volo.Abp.Gdpr.Domain.Shared,
// Volo.CmsKit.Pro.Domain.Shared, Volo.Abp.BlobStoring.Database.Domain.Shared and
// EasyAbp.FileManagement.Domain.Shared. Each is a plain module that configures nothing.
using Volo.Abp.Modularity;

namespace Volo.Abp.AuditLogging
{
    /// <summary>
    /// ABP's published audit-logging module also depends on other modules and registers its own
    /// localization resource and embedded files; this empty class does none of that.
    /// </summary>
    public class AbpAuditLoggingDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.BackgroundJobs
{
    public class AbpBackgroundJobsDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.FeatureManagement
{
    public class AbpFeatureManagementDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.PermissionManagement
{
    public class AbpPermissionManagementDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.SettingManagement
{
    public class AbpSettingManagementDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.Identity
{
    public class AbpIdentityProDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.OpenIddict
{
    public class AbpOpenIddictProDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.LanguageManagement
{
    public class LanguageManagementDomainSharedModule : AbpModule { }
}

namespace Volo.Saas
{
    public class SaasDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.TextTemplateManagement
{
    public class TextTemplateManagementDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.Gdpr
{
    public class AbpGdprDomainSharedModule : AbpModule { }
}

namespace Volo.CmsKit
{
    public class CmsKitProDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.BlobStoring.Database
{
    public class BlobStoringDatabaseDomainSharedModule : AbpModule { }
}

namespace EasyAbp.FileManagement
{
    public class FileManagementDomainSharedModule : AbpModule { }
}
