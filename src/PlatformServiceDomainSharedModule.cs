/*
 * Registers this assembly's embedded files and the PlatformService localization resource, which
 * defaults to English and inherits validation texts.
 */
using Volo.Abp.AuditLogging;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.PermissionManagement;
using Volo.Abp.SettingManagement;
using Volo.Abp.TenantManagement;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.FeatureManagement;
using IxvoLio.PlatformService.Localization;

namespace IxvoLio.PlatformService;

[DependsOn(
    typeof(AbpPermissionManagementDomainSharedModule),
    typeof(AbpFeatureManagementDomainSharedModule),
    typeof(AbpSettingManagementDomainSharedModule),
    typeof(AbpAuditLoggingDomainSharedModule),
    typeof(AbpTenantManagementDomainSharedModule)
)]
public class PlatformServiceDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embeds this assembly's resource files in the virtual file system, so the JSON path
            // added below can resolve.
            options.FileSets.AddEmbedded<PlatformServiceDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // English is the default culture, and keys missing here are looked up in the
            // validation resource.
            options.Resources
                .Add<PlatformServiceResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("IxvoLio/PlatformService/Localization/PlatformService");

            // Used as the resource when no type is given.
            options.DefaultResourceType = typeof(PlatformServiceResource);
        });
    }
}
