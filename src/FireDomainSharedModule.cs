/*
 * Sets up the shared Fire module in ABP by registering its embedded files, a localization resource
 * and an exception-code namespace, so that Fire texts come from embedded JSON.
 */
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Localization;
using Zalvotia.Ics.Fire.Localization;
using Volo.Abp.Localization.ExceptionHandling;

namespace Zalvotia.Ics.Fire
{
    [DependsOn(
        typeof(AbpValidationModule)
        )]
    public class FireDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<FireDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {

                // The default culture is zh-Hans, validation texts are inherited from
                // AbpValidationResource, and the JSON files are read from the embedded
                // /Localization/Fire path.
                options.Resources
                    .Add<FireResource>("zh-Hans")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/Fire");

            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes prefixed with "Fire:" are localized through FireResource.
                options.MapCodeNamespace("Fire", typeof(FireResource));
            });
        }
    }
}
