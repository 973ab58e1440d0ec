using AutoMapper;
using AutoMapper.Configuration;
using System.Collections.Generic;
using System.Reflection;

namespace Domain.Tests
{
    public static class Mapping
    {
        // The caller's part, as in the example: AutoMapper 8.0.0 on .NET 10 keeps only the public
        // extension methods of Enumerable, then the profile is added.
        public static readonly IMapper Mapper = new MapperConfiguration(cfg =>
        {
            ((List<MethodInfo>)((IProfileConfiguration)cfg).SourceExtensionMethods).RemoveAll(m => !m.IsPublic);
            cfg.AddProfile<MapperConfig>();
        }).CreateMapper();
    }
}
