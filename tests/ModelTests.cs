/*
 * xUnit tests for the testEntities model over SQLite. The static constructor registers the
 * provider before any test opens a context. Seeded returns the connection string of a fresh,
 * filled database file, so each test gets its own data. Tests read that data back through LINQ,
 * raw store queries and newly opened contexts. RoundTrip checks that entities survive
 * DataContractSerializer.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite.EF6;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using testproject;
using Xunit;

public class ModelTests
{
    static ModelTests() => DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);

    // A new database file with the tables of model.sql, holding statuses 1 "new", 2 "shipped" and orders 10, 12 (status 1) and 11 (status 2).
    static string Seeded()
    {
        // This gives a new temp file for every call, but only if the configured string contains
        // "test.db". Otherwise Replace leaves it unchanged and all callers share one database.
        var cs = ConfigurationManager.ConnectionStrings["testEntities"].ConnectionString.Replace("test.db", Path.GetTempFileName());
        using var db = new testEntities(cs);
        // The path is relative, so model.sql is found in the current working directory.
        db.ExecuteStoreCommand(File.ReadAllText("model.sql"));
        db.AddTostatus(status.Createstatus(1, "new"));
        db.AddTostatus(status.Createstatus(2, "shipped"));
        db.AddToorders(orders.Createorders(10, 1));
        db.AddToorders(orders.Createorders(11, 2));
        db.AddToorders(orders.Createorders(12, 1));
        db.SaveChanges();
        // Seeded returns the string rather than a context, so a caller can open several contexts
        // on the same file.
        return cs;
    }

    [Fact]
    public void OpensFromApplicationSettings()
    {
        // The configured test.db is deleted first, because Single below fails unless exactly one
        // status row exists after the script and this insert.
        File.Delete("test.db");
        using (var db = new testEntities())
        {
            db.ExecuteStoreCommand(File.ReadAllText("model.sql"));
            db.AddTostatus(status.Createstatus(4, "paid"));
            db.SaveChanges();
        }
        // A second context forces the value to come from the file rather than the first context's
        // cache.
        using (var db = new testEntities())
            Assert.Equal("paid", db.status.Single().status1);
    }

    [Fact]
    public void OpensOnANamedDatabaseThroughAnEntityConnection()
    {
        using var db = new testEntities(new EntityConnection(Seeded()));
        // The count of 3 is orders 10, 11 and 12 from Seeded.
        Assert.Equal(3, db.orders.Count());
    }

    [Fact]
    public void RecordedRowsAreInTheTables()
    {
        using var db = new testEntities(Seeded());
        // The raw query names the column status, while the entity exposes it as status1.
        Assert.Equal(new[] { "new", "shipped" }, db.ExecuteStoreQuery<string>("SELECT status FROM status ORDER BY status_id").ToArray());
        Assert.Equal(new[] { 1, 2, 1 }, db.ExecuteStoreQuery<int>("SELECT status_id FROM orders ORDER BY order_id").ToArray());
    }

    [Fact]
    public void LooksUpOrdersByStatusAndAStatusText()
    {
        using var db = new testEntities(Seeded());
        // OrderBy fixes the sequence, since array equality depends on element order.
        Assert.Equal(new[] { 10, 12 }, db.orders.Where(o => o.status_id == 1).Select(o => o.order_id).OrderBy(id => id).ToArray());
        Assert.Equal("shipped", db.status.Single(s => s.status_id == 2).status1);
    }

    [Fact]
    public void ChangedStatusIsSaved()
    {
        var cs = Seeded();
        using (var db = new testEntities(cs))
        {
            db.orders.Single(o => o.order_id == 11).status_id = 1;
            db.SaveChanges();
        }
        // A fresh context proves that order 11's change from status 2 to 1 was written.
        using (var db = new testEntities(cs))
            Assert.Equal(1, db.orders.Single(o => o.order_id == 11).status_id);
    }

    [Fact]
    public void EntitiesSurviveDataContractSerialization()
    {
        var order = RoundTrip(orders.Createorders(5, 2));
        var state = RoundTrip(status.Createstatus(2, "shipped"));
        Assert.Equal((5, 2), (order.order_id, order.status_id));
        Assert.Equal((2, "shipped"), (state.status_id, state.status1));
    }

    static T RoundTrip<T>(T entity)
    {
        var serializer = new DataContractSerializer(typeof(T));
        using var stream = new MemoryStream();
        serializer.WriteObject(stream, entity);
        // The stream is rewound because WriteObject leaves the position at the end.
        stream.Position = 0;
        return (T)serializer.ReadObject(stream);
    }

    [Fact]
    public void StatusTextIsRequiredAndATrackedKeyIsFixed()
    {
        Assert.Throws<ConstraintException>(() => status.Createstatus(3, null));
        using var db = new testEntities(Seeded());
        var order = db.orders.Single(o => o.order_id == 10);
        // Assigning the key its current value is accepted, but a different value on a tracked
        // entity throws.
        order.order_id = 10;
        Assert.Throws<InvalidOperationException>(() => order.order_id = 99);
    }
}
