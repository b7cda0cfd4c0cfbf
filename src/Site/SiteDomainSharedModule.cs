/*
 * The Site module's shared layer; it has nothing to configure.
 */
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site;

public class SiteDomainSharedModule : AbpModule
{

}
