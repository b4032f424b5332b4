// Stands in for Volo.Abp.Localization (not served here): resources, their options and module, and a
// localizer that reads each resource's { culture, texts } JSON files from the virtual file sets.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName { get; } = defaultCultureName;
    public List<Type> BaseResourceTypes { get; } = new();
    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string path)
    {
        VirtualJsonPaths.Add(path);
        return this;
    }
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] = new LocalizationResource(defaultCultureName);
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
        context.Services.AddTransient(typeof(IStringLocalizer<>), typeof(StringLocalizer<>));
    }
}

public class AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> localization, IOptions<AbpVirtualFileSystemOptions> fileSystem)
    : IStringLocalizerFactory
{
    private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

    public IStringLocalizer Create(Type resourceSource) => _localizers.GetOrAdd(resourceSource, Read);

    private IStringLocalizer Read(Type resourceSource)
    {
        // A resource type never added to the options throws KeyNotFoundException in this stub,
        // while ABP's factory hands such a type to its inner ResourceManager-based factory.
        var resource = localization.Value.Resources[resourceSource];
        var texts = new Dictionary<(string Culture, string Name), string>();
        var files = resource.VirtualJsonPaths.SelectMany(path => fileSystem.Value.FileSets.SelectMany(set => set.GetDirectoryContents(path)));
        foreach (var file in files.Where(file => file.Name.EndsWith(".json")))
        {
            using var stream = file.CreateReadStream();
            using var json = JsonDocument.Parse(stream);
            var culture = json.RootElement.GetProperty("culture").GetString();
            foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
                texts[(culture, text.Name)] = text.Value.GetString();
        }
        return new AbpStringLocalizer(resource, texts, resource.BaseResourceTypes.Select(Create).ToArray());
    }

    /// <summary>
    /// This throws in the stub, whereas ABP's factory passes base-name lookups to that inner
    /// factory.
    /// </summary>
    public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();
}

public class AbpStringLocalizer(LocalizationResource resource, Dictionary<(string Culture, string Name), string> texts, IStringLocalizer[] baseLocalizers)
    : IStringLocalizer
{
    public LocalizedString this[string name]
    {
        get
        {
            foreach (var culture in Cultures())
                if (texts.TryGetValue((culture, name), out var text))
                    return new LocalizedString(name, text);
            return baseLocalizers.Select(localizer => localizer[name]).FirstOrDefault(found => !found.ResourceNotFound)
                ?? new LocalizedString(name, name, resourceNotFound: true);
        }
    }

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var text = this[name];
            return new LocalizedString(name, string.Format(text.Value, arguments), text.ResourceNotFound);
        }
    }

    /// <summary>
    /// This throws in the stub, whereas ABP's localizer returns the resource's texts.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();

    private IEnumerable<string> Cultures()
    {
        for (var culture = CultureInfo.CurrentUICulture; culture.Name != ""; culture = culture.Parent)
            yield return culture.Name;
        yield return resource.DefaultCultureName;
    }
}
