// Stands in for the ABP packages that NuGet does not serve.
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.PermissionManagement { public class AbpPermissionManagementDomainSharedModule : AbpModule { } }
namespace Volo.Abp.FeatureManagement { public class AbpFeatureManagementDomainSharedModule : AbpModule { } }
namespace Volo.Abp.SettingManagement { public class AbpSettingManagementDomainSharedModule : AbpModule { } }
namespace Volo.Abp.AuditLogging { public class AbpAuditLoggingDomainSharedModule : AbpModule { } }
namespace Volo.Abp.TenantManagement { public class AbpTenantManagementDomainSharedModule : AbpModule { } }
namespace Volo.Abp.Validation.Localization { public class AbpValidationResource { } }

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute { public string Name { get; } = name; }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
        public Type DefaultResourceType { get; set; }
    }

    /// <summary>
    /// Add overwrites an earlier entry for the same type here, whereas ABP's own dictionary throws
    /// when a resource is added twice.
    /// </summary>
    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource> { public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] = new(defaultCultureName); }

    public class LocalizationResource(string defaultCultureName)
    {
        public string DefaultCultureName => defaultCultureName;
        public List<Type> BaseResourceTypes { get; } = [];
        public List<string> VirtualJsonPaths { get; } = [];
        public LocalizationResource AddBaseTypes(params Type[] types) { BaseResourceTypes.AddRange(types); return this; }
        public LocalizationResource AddVirtualJson(string virtualPath) { VirtualJsonPaths.Add(virtualPath); return this; }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions { public VirtualFileSetList FileSets { get; } = new(); }

    /// <summary>
    /// Unlike ABP's AddEmbedded, this one accepts no base namespace or base folder.
    /// </summary>
    public class VirtualFileSetList : List<IFileProvider> { public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly, "")); }
}
