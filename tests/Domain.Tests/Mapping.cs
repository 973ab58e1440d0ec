using AutoMapper;
using AutoMapper.Configuration;
using System;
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

        // Fixed ids shared by the tests, so that shortened ids and JSON can be asserted exactly.
        public static readonly Guid IdA = new Guid("1a2b3c4d-0000-0000-0000-00000000000a");
        public static readonly Guid IdB = new Guid("5e6f7a8b-0000-0000-0000-00000000000b");
    }
}
