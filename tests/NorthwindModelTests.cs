using System.IO;
using System.Linq;
using TestOpenAccess.Models;
using Xunit;

public class NorthwindModelTests
{
    [Fact]
    public void EachEnumerationRunsTheQueryAgain()
    {
        using (var model = new NorthwindModel("Data Source=" + Path.GetTempFileName()))
        {
            model.Database.EnsureCreated();
            var territories = ((INorthwindModelUnitOfWork)model).Territories;
            Assert.Empty(territories);
            model.AddRange(new Territory(), new Territory());
            model.SaveChanges();
            Assert.Equal(2, territories.Count());
        }
    }
}
