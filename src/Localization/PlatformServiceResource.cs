/*
 * Empty marker class; its attribute names the PlatformService localization resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Validation.Localization;

namespace IxvoLio.PlatformService.Localization;

[LocalizationResourceName("PlatformService")]
public class PlatformServiceResource
{

}
