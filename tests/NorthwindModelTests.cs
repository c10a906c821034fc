/*
 * Runs NorthwindModel against fresh temporary SQLite files: the first test shows the unit-of-work
 * Territories query runs again on each enumeration; the second round-trips a personalization row
 * through separate contexts and shows a second row for one path fails to save.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.EntityFrameworkCore;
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
            // Kept as a query, so the count below sees rows saved after this line.
            var territories = ((INorthwindModelUnitOfWork)model).Territories;
            Assert.Empty(territories);
            model.AddRange(new Territory(), new Territory());
            model.SaveChanges();
            Assert.Equal(2, territories.Count());
        }
    }

    [Fact]
    public void SettingsAreStoredUnderTheirPathOncePerPath()
    {
        // Shared by three contexts so later ones read what the first wrote.
        var connection = "Data Source=" + Path.GetTempFileName();
        var path = new Aspnet_Path();
        var date = new DateTime(2026, 12, 13, 10, 30, 0);
        using (var model = new NorthwindModel(connection))
        {
            model.Database.EnsureCreated();
            model.Add(new Aspnet_PersonalizationAllUser { Aspnet_Path = path, PageSettings = new byte[] { 1, 2 }, LastUpdatedDate = date });
            model.SaveChanges();
        }
        // A fresh context tracks nothing, so these values come from the file.
        using (var model = new NorthwindModel(connection))
        {
            var settings = model.Aspnet_PersonalizationAllUsers.Single();
            Assert.Equal(path.PathId, settings.PathId);
            Assert.Equal(new byte[] { 1, 2 }, settings.PageSettings);
            Assert.Equal(date, settings.LastUpdatedDate);
        }
        using (var model = new NorthwindModel(connection))
        {
            // Reuses the saved PathId, so the failure comes at SaveChanges, not Add.
            model.Add(new Aspnet_PersonalizationAllUser { PathId = path.PathId });
            Assert.Throws<DbUpdateException>(() => model.SaveChanges());
        }
    }
}
