/*
 * Adds one personalization row under a new path to the SQLite file from the first argument, or
 * northwind.db, then prints every row.
 */
#:project ../src/TestOpenAccess.csproj
#:property PublishAot=false
using System;
using TestOpenAccess.Models;

using (var model = new NorthwindModel("Data Source=" + (args.Length > 0 ? args[0] : "northwind.db")))
{
    model.Database.EnsureCreated();
    model.Add(new Aspnet_PersonalizationAllUser { Aspnet_Path = new Aspnet_Path(), PageSettings = new byte[] { 1, 2, 3 }, LastUpdatedDate = DateTime.Now });
    model.SaveChanges();
    // EnsureCreated keeps existing data, so rows from earlier runs print too.
    foreach (var row in model.Aspnet_PersonalizationAllUsers)
    {
        Console.WriteLine("{0} {1} {2}", row.PathId, row.PageSettings.Length, row.LastUpdatedDate);
    }
}
