/*
 * Boots the fire shared-domain module as a standalone app and prints what it registered: the fire
 * text resource's default culture and base type, the files found under its virtual JSON path, and
 * the type mapped to the Fire error-code namespace.
 */
#:project ../src/Zalvotia.Ics.Fire.Domain.Shared.csproj
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Fire;
using Zalvotia.Ics.Fire.Localization;

using var app = AbpApplicationFactory.Create<FireDomainSharedModule>();
app.Initialize();
T Get<T>() where T : class => ((IOptions<T>)app.ServiceProvider.GetService(typeof(IOptions<T>))!).Value;

var fire = Get<AbpLocalizationOptions>().Resources[typeof(FireResource)];
// Single throws unless exactly one JSON path is registered, and the same holds for the file set
// and the base type below.
var path = fire.VirtualJsonPaths.Single();
var files = Get<AbpVirtualFileSystemOptions>().FileSets.Single().GetDirectoryContents(path);
Console.WriteLine($"Fire texts: {fire.DefaultCultureName}, base {fire.BaseResourceTypes.Single().Name}");
Console.WriteLine($"{path}: {string.Join(", ", files.Select(f => f.Name))}");
Console.WriteLine($"Fire error codes: {Get<AbpExceptionLocalizationOptions>()["Fire"].Name}");
