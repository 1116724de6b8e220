// Stand-in for Volo.Abp.Localization, which no registry here serves: it records the resources and
// languages that modules configure, and loads no texts.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute : Attribute
{
    public string Name { get; }

    public LocalizationResourceNameAttribute(string name)
    {
        Name = name;
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();

    public Type? DefaultResourceType { get; set; }

    public List<LanguageInfo> Languages { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
        Add(resource.ResourceName, resource);
        return resource;
    }
}

public class LocalizationResource
{
    public Type ResourceType { get; }

    public string ResourceName { get; }

    public string DefaultCultureName { get; }

    public List<Type> BaseResourceTypes { get; } = new();

    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource(Type resourceType, string defaultCultureName)
    {
        ResourceType = resourceType;
        ResourceName = resourceType.GetCustomAttribute<LocalizationResourceNameAttribute>()?.Name ?? resourceType.FullName!;
        DefaultCultureName = defaultCultureName;
    }

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}

public class LanguageInfo
{
    public string CultureName { get; }

    public string DisplayName { get; }

    /// <summary>
    /// The stub drops uiCultureName, whereas ABP's LanguageInfo keeps it as UiCultureName.
    /// </summary>
    public LanguageInfo(string cultureName, string uiCultureName, string displayName)
    {
        CultureName = cultureName;
        DisplayName = displayName;
    }
}
