/*
 * Sets up the database from model.sql and, when given three arguments, gives an order a status,
 * adding the status and the order if they are missing. It then prints every order with its status
 * text. The provider factory is registered first, so it is known before the context is created.
 */
using System;
using System.Data.Common;
using System.Data.SQLite.EF6;
using System.IO;
using System.Linq;
using testproject;

DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
using var db = new testEntities();
// model.sql is read from the application's base directory, so the run does not depend on the
// current working directory.
db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "model.sql")));
if (args.Length == 3)
{
    // Arguments are order id, status id and status text. For example, "7 3 paid" adds status 3
    // "paid" if it is absent and then moves order 7 to status 3, creating the order if needed. The
    // text is ignored when the status already exists.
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
// The group join with DefaultIfEmpty is a left join, so orders with no matching status row still
// appear.
var rows = from o in db.orders
           join s in db.status on o.status_id equals s.status_id into found
           from s in found.DefaultIfEmpty()
           orderby o.order_id
           select new { o.order_id, o.status_id, s.status1 };
foreach (var row in rows)
    Console.WriteLine($"{row.order_id} {row.status_id} {row.status1}");
