/*
 * Stand-in for ABP's localization package, which NuGet does not serve here.
 */
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name => name;
}

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName => defaultCultureName;
    public List<Type> BaseResourceTypes { get; } = [];
    public List<string> VirtualPaths { get; } = [];

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualPaths.Add(virtualPath);
        return this;
    }
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName) =>
        this[typeof(TResource)] = new LocalizationResource(defaultCultureName);
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = [];
}

public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IStringLocalizerFactory, JsonStringLocalizerFactory>();
        context.Services.AddLocalization();
    }
}

public class JsonStringLocalizerFactory(IOptions<AbpLocalizationOptions> options, IOptions<AbpVirtualFileSystemOptions> files)
    : IStringLocalizerFactory
{
    private readonly Dictionary<(Type, string, string), string> _texts = Load(options.Value, files.Value);

    public IStringLocalizer Create(Type resourceSource) => new JsonStringLocalizer(name => Find(resourceSource, name));

    public IStringLocalizer Create(string baseName, string location) => Create(options.Value.Resources.Keys
        .Single(t => t.GetCustomAttribute<LocalizationResourceNameAttribute>()?.Name == baseName));

    /// <summary>
    /// Tries the current UI culture, then the resource's default culture, then each base resource
    /// in order. Unlike ABP, which also tries the parent culture (such as en for en-US) before the
    /// default, this stub skips parent cultures.
    /// </summary>
    private string Find(Type type, string name)
    {
        var resource = options.Value.Resources[type];
        return _texts.GetValueOrDefault((type, CultureInfo.CurrentUICulture.Name, name))
            ?? _texts.GetValueOrDefault((type, resource.DefaultCultureName, name))
            ?? resource.BaseResourceTypes.Select(t => Find(t, name)).FirstOrDefault(text => text != null);
    }

    private static Dictionary<(Type, string, string), string> Load(AbpLocalizationOptions options, AbpVirtualFileSystemOptions files)
    {
        var texts = new Dictionary<(Type, string, string), string>();
        foreach (var (type, resource) in options.Resources)
        foreach (var path in resource.VirtualPaths)
        foreach (var file in files.FileSets.SelectMany(f => f.GetDirectoryContents(path)))
        {
            using var stream = file.CreateReadStream();
            using var json = JsonDocument.Parse(stream);
            var culture = json.RootElement.GetProperty("culture").GetString();
            foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
            {
                texts[(type, culture, text.Name)] = text.Value.GetString();
            }
        }
        return texts;
    }
}

public class JsonStringLocalizer(Func<string, string> find) : IStringLocalizer
{
    public LocalizedString this[string name] =>
        find(name) is { } text ? new(name, text) : new(name, name, resourceNotFound: true);

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var text = this[name];
            return new(name, string.Format(text.Value, arguments), text.ResourceNotFound);
        }
    }

    /// <summary>
    /// This stub throws here, whereas ABP's localizer returns the resource's strings.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();
}
