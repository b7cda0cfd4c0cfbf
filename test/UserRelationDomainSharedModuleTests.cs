/*
 * Starts a full ABP application from UserRelationDomainSharedModule and checks what the module
 * wires up. xUnit calls InitializeAsync before each test and DisposeAsync after it, so every test
 * gets a freshly initialized application, and Get resolves services from that application's
 * provider. The checks cover module start order, localized lookups with their missing-key
 * fallback, factory lookup by resource name, the error code namespace mapping, and each enum
 * member's number, name and DescriptionAttribute text, read through Describe.
 */
using System.ComponentModel;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.UserRelation;
using QuaviNia.XTime.UserRelation.Baby;
using QuaviNia.XTime.UserRelation.Enum;
using QuaviNia.XTime.UserRelation.Localization;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation;
using Xunit;

public class UserRelationDomainSharedModuleTests : IAsyncLifetime
{
    private IAbpApplicationWithInternalServiceProvider _app;

    public async Task InitializeAsync()
    {
        _app = await AbpApplicationFactory.CreateAsync<UserRelationDomainSharedModule>();
        await _app.InitializeAsync();
    }

    public Task DisposeAsync() => _app.ShutdownAsync();

    private T Get<T>() => _app.ServiceProvider.GetRequiredService<T>();

    [Fact]
    public void Starts_after_the_modules_it_depends_on()
    {
        // ABP lists modules with dependencies before dependents, so the module under test must
        // come last.
        var order = _app.Modules.Select(m => m.Type).ToList();
        Assert.Equal(typeof(UserRelationDomainSharedModule), order.Last());
        Assert.Contains(typeof(SiteDomainSharedModule), order);
        Assert.Contains(typeof(AbpValidationModule), order);
        Assert.Contains(typeof(AbpDddDomainSharedModule), order);
    }

    [Fact]
    public void Serves_the_resource_and_maps_its_error_codes()
    {
        var localizer = Get<IStringLocalizer<UserRelationResource>>();
        // The key has a {0} placeholder, and the indexer with arguments formats the found text
        // with Name.
        Assert.True(localizer["The {0} field is required.", "Name"] is
            { Value: "The Name field is required.", ResourceNotFound: false });
        Assert.True(localizer["NoSuchKey"] is { Value: "NoSuchKey", ResourceNotFound: true });
        // Create by name picks the registered resource whose LocalizationResourceName is
        // UserRelation. The location argument plays no part.
        Assert.False(Get<IStringLocalizerFactory>().Create("UserRelation", "")["The {0} field is required."].ResourceNotFound);
        var mappings = Get<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
        Assert.Equal(typeof(UserRelationResource), mappings["UserRelation"]);
    }

    [Fact]
    public void Enums_keep_their_numbers_names_and_descriptions()
    {
        // This fails if two members share a number, since ToString then gives the same name for
        // both.
        Assert.Equal(Enum.GetNames<BirthType>(), Enum.GetValues<BirthType>().Select(v => v.ToString()));
        Assert.Equal(["未知", "顺产", "剖腹产"], Enum.GetValues<BirthType>().Select(v => Describe(v)));
        Assert.Equal(("监护人", "其他"), (Describe(BabyUsersType.Guardian), Describe(CarePerson.Other)));
        Assert.Equal((0, 3, 4, 21, 1000), ((int)BirthType.Unknow, (int)BabyUsersType.Guardian, (int)CarePerson.Other,
            (int)UserRelationType.Uncle, (int)UserRelationType.Other));
    }

    /// <summary>
    /// Finds the enum field by its name. If the member has no DescriptionAttribute, this throws
    /// NullReferenceException and the test fails.
    /// </summary>
    private static string Describe(Enum value) =>
        value.GetType().GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
}
