using System;
using System.Data.Common;
using System.Data.SQLite.EF6;
using System.IO;
using System.Linq;
using testproject;

DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
using var db = new testEntities();
db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "model.sql")));
if (args.Length == 3)
{
    int orderId = int.Parse(args[0]), statusId = int.Parse(args[1]);
    if (!db.status.Any(s => s.status_id == statusId))
        db.AddTostatus(status.Createstatus(statusId, args[2]));
    var order = db.orders.FirstOrDefault(o => o.order_id == orderId);
    if (order == null)
        db.AddToorders(orders.Createorders(orderId, statusId));
    else
        order.status_id = statusId;
    db.SaveChanges();
}
foreach (var o in db.orders.OrderBy(o => o.order_id).ToList())
    Console.WriteLine($"{o.order_id} {o.status_id} {db.status.Where(s => s.status_id == o.status_id).Select(s => s.status1).FirstOrDefault()}");
