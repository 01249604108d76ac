/*
 * Starts an ABP application rooted at the shared-domain module, then checks its module count and
 * that the default localization resource's first JSON path and default culture name an existing
 * file in a registered file set.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace IxvoLio.PlatformService;

public class PlatformServiceDomainSharedModuleTests
{
    [Fact]
    public void StartsWithItsDependenciesAndFindsItsJson()
    {
        using var app = AbpApplicationFactory.Create<PlatformServiceDomainSharedModule>();
        app.Initialize();
        Assert.Equal(6, app.Modules.Count);
        var localization = app.ServiceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value;
        var resource = localization.Resources[localization.DefaultResourceType];
        // If no JSON path was added to the resource, indexing the empty list throws.
        Assert.Contains(app.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets,
            f => f.GetFileInfo($"{resource.VirtualJsonPaths[0]}/{resource.DefaultCultureName}.json").Exists);
    }
}
