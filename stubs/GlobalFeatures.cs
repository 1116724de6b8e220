// Stand-in for Volo.Abp.GlobalFeatures and the CmsKit global feature extensions of Volo.CmsKit.Domain.Shared
// and Volo.CmsKit.Pro.Domain.Shared, which no registry here serves: a process-wide record of which
// modules have all their global features enabled.
using System;
using System.Collections.Generic;
using Volo.Abp.GlobalFeatures;
using Volo.Abp.Modularity;

namespace Volo.Abp.GlobalFeatures
{
    public class AbpGlobalFeaturesModule : AbpModule { }

    public class GlobalFeatureManager
    {
        public static GlobalFeatureManager Instance { get; } = new();

        public Dictionary<string, GlobalModuleFeatures> Modules { get; } = new();
    }

    public class GlobalModuleFeatures
    {
        public bool IsEnabled { get; private set; }

        public void EnableAll()
        {
            IsEnabled = true;
        }
    }
}

namespace Volo.CmsKit.GlobalFeatures
{
    public static class CmsKitGlobalModuleFeaturesExtensions
    {
        public static void CmsKit(this Dictionary<string, GlobalModuleFeatures> modules, Action<GlobalModuleFeatures> configure)
        {
            configure(modules.GetOrAdd("CmsKit", () => new GlobalModuleFeatures()));
        }

        public static void CmsKitPro(this Dictionary<string, GlobalModuleFeatures> modules, Action<GlobalModuleFeatures> configure)
        {
            configure(modules.GetOrAdd("CmsKitPro", () => new GlobalModuleFeatures()));
        }
    }
}
