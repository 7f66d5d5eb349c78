// Stand-in for ABP packages that NuGet here lacks.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation
{
    /// <summary>Validation module.</summary>
    public class AbpValidationModule : AbpModule { }
}

namespace Volo.Abp.Validation.Localization
{
    /// <summary>Validation texts.</summary>
    public class AbpValidationResource { }
}

namespace Volo.Abp.VirtualFileSystem
{
    /// <summary>Added file sets.</summary>
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    /// <summary>File sets.</summary>
    public class VirtualFileSetList : List<IFileProvider>
    {
        /// <summary>
        /// Uses ManifestEmbeddedFileProvider, which throws unless the assembly has an
        /// embedded-files manifest; ABP's AddEmbedded also accepts a base namespace and folder,
        /// which this stub cannot take.
        /// </summary>
        public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.Localization
{
    /// <summary>A resource's name.</summary>
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    /// <summary>A registered resource.</summary>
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

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    /// <summary>Resources by type.</summary>
    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// Adding a type twice silently replaces the earlier resource here, whereas ABP throws on a
        /// duplicate.
        /// </summary>
        public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] = new(defaultCultureName);
    }

    /// <summary>Localization options.</summary>
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    /// <summary>Error code namespaces.</summary>
    public class AbpExceptionLocalizationOptions : Dictionary<string, Type>
    {
        public void MapCodeNamespace(string errorCodeNamespace, Type type) => this[errorCodeNamespace] = type;
    }
}
