using System.Collections.Generic;
using Xunit;

namespace DynamicSite.Tests
{
    public class PageTests
    {
        [Fact]
        public void ParentPageListsTheSeededRows()
        {
            Site site = new Site();
            site.Login();
            Assert.Contains("Nº Registros: 3", site.Text);
            Assert.Contains("Livros", site.Text);
            Assert.Contains("Discos", site.Text);
        }
    }
}
