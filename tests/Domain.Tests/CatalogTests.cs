using Domain.DTOs.Banco;
using Xunit;

namespace Domain.Tests
{
    public class CatalogTests
    {
        [Fact]
        public void ProfileLoadsAndMapsBancoCreate()
        {
            var banco = Mapping.Mapper.Map<Banco>(new BancoDTOCreate { Nombre = "Banco de Bogota" });

            Assert.Equal("Banco de Bogota", banco.Nombre);
        }
    }
}
