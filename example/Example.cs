/*
 * Starts the UserRelation shared module, prints the localized text for the key in the first
 * argument, formatted with the remaining arguments, then shuts the application down.
 */
#:project ../src/QuaviNia.XTime.UserRelation.Domain.Shared.csproj
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using QuaviNia.XTime.UserRelation;
using QuaviNia.XTime.UserRelation.Localization;
using Volo.Abp;

using var app = await AbpApplicationFactory.CreateAsync<UserRelationDomainSharedModule>();
await app.InitializeAsync();
var localizer = app.ServiceProvider.GetRequiredService<IStringLocalizer<UserRelationResource>>();
Console.WriteLine(localizer[args[0], args[1..]]);
await app.ShutdownAsync();
