/*
 * Registers this assembly's embedded files, a localization resource read from their JSON texts,
 * and a mapping from error codes to that resource; the modules named in DependsOn are configured
 * before this one.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.UserRelation.Localization;

namespace QuaviNia.XTime.UserRelation;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule),
    typeof(SiteDomainSharedModule)
)]
public class UserRelationDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Without this, the virtual JSON path registered below finds no files, so lookups
            // return no translated texts.
            options.FileSets.AddEmbedded<UserRelationDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<UserRelationResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/UserRelation");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("UserRelation", typeof(UserRelationResource));
        });
    }
}
