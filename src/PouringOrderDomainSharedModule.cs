/*
 * ABP module that, when services are configured, registers its embedded files in the virtual file
 * system and adds the PouringOrder localization resource with "en" as default culture. It also
 * maps the PouringOrder error-code namespace to that resource.
 */
using Zalvotia.Ics.PouringOrder.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.PouringOrder;



[DependsOn(
    typeof(AbpValidationModule)
    )]
public class PouringOrderDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<PouringOrderDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // Keys not found here fall back to the validation resource's texts, and the JSON files
            // load from the embedded virtual path.
            options.Resources
                .Add<PouringOrderResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/PouringOrder");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes prefixed "PouringOrder:" take their messages from this resource.
            options.MapCodeNamespace("PouringOrder", typeof(PouringOrderResource));
        });


    }
}
