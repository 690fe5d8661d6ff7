// Stand-in for the host's order exchange: copies the order rows (orders and the rows linked to them by OrderUID) between the shop's and the designer's SQLite databases, or through an export file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Mono.Data.Sqlite;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Exchange
{
    public class OrdersTransfer
    {
        public class Row
        {
            public string UniqueID, Type, Xml, OrderUID;
            public DateTime ChangedOn;
            public bool IsDeleted;
        }

        private readonly BusinessCore _designer;
        private readonly BusinessCore _shop;

        public OrdersTransfer(BusinessCore designer, string shopDbPath)
        {
            _designer = designer;
            _shop = new BusinessCore(shopDbPath);
        }

        /// <summary>
        /// Copies the shop's new and changed order rows (all rows when all; the whole orders of the given UIDs,
        /// which may be UIDs of an order's rows, when uids) into the designer's database. Returns the UIDs the shop does not have.
        /// </summary>
        public List<string> Download(string[] uids, bool all)
        {
            List<Row> rows = Read(_shop);
            List<string> missing = new List<string>();
            HashSet<string> orders = null;
            if (uids != null)
            {
                orders = new HashSet<string>();
                foreach (string uid in uids)
                {
                    Row row = rows.Find(r => r.UniqueID == uid);
                    if (row == null) missing.Add(uid);
                    else orders.Add(row.OrderUID);
                }
            }
            Copy(rows.FindAll(r => orders == null || orders.Contains(r.OrderUID)), _designer, all || uids != null);
            new Modules.DbEngine(_shop.DatabasePath).ExecuteSP("SVR_Insert_Garbage", new object[] { "LastOrdersDownloadDate", DateTime.Now.ToString("s") });
            return missing;
        }

        /// <summary>Copies the designer's changed order rows (all when all) back into the shop's database.</summary>
        public void Upload(bool all)
        {
            Copy(Read(_designer), _shop, all);
        }

        /// <summary>Writes the given orders whole (each order's row and the rows linked to it) to an XML file.</summary>
        public static void Export(BusinessCore core, List<string> orderUIDs, string path)
        {
            using (StreamWriter w = new StreamWriter(path, false, Encoding.UTF8))
                new XmlSerializer(typeof(List<Row>)).Serialize(w, Read(core).FindAll(r => orderUIDs.Contains(r.OrderUID)));
        }

        /// <summary>Copies the rows of such a file into the database, over the rows of the same UniqueID.</summary>
        public static void Import(BusinessCore core, string path)
        {
            using (StreamReader r = new StreamReader(path, Encoding.UTF8))
                Copy((List<Row>)new XmlSerializer(typeof(List<Row>)).Deserialize(r), core, true);
        }

        /// <summary>Orders and the rows linked to one by OrderUID; parcels belong to the carriers, not to the shop's orders.</summary>
        private static List<Row> Read(BusinessCore core)
        {
            List<Row> rows = new List<Row>();
            using (SqliteConnection c = core.OpenConnection())
            using (SqliteDataReader r = core.Command(c, "select strUniqueID, strType, datChangedOn, bitIsDeleted, xmlData from ISObject " +
                "where strType = 'Order' or (xmlData like '%<OrderUID>%' and strType <> 'DeliveringParcel')").ExecuteReader())
                while (r.Read())
                {
                    Row row = new Row { UniqueID = r.GetString(0), Type = r.GetString(1), ChangedOn = r.GetDateTime(2), IsDeleted = r.GetInt32(3) != 0, Xml = r.GetString(4) };
                    row.OrderUID = row.Type == "Order" ? row.UniqueID : Between(row.Xml, "<OrderUID>", "</OrderUID>");
                    rows.Add(row);
                }
            return rows;
        }

        private static string Between(string text, string start, string end)
        {
            int i = text.IndexOf(start) + start.Length;
            return text.Substring(i, text.IndexOf(end, i) - i);
        }

        /// <summary>An object's log stays where it was written: the target's log records that the copied row lacks are kept in it.</summary>
        private static string KeepLog(string xml, string oldXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlDocument old = new XmlDocument();
            old.LoadXml(oldXml);
            XmlElement log = doc.DocumentElement["ObjectLog"];
            bool kept = false;
            foreach (XmlNode record in old.SelectNodes("/*/ObjectLog/ObjectLogRecord"))
                if (log != null && !xml.Contains(record.OuterXml))
                    kept = log.AppendChild(doc.ImportNode(record, true)) != null;
            return kept ? doc.OuterXml : xml;
        }

        /// <summary>New rows are created now; a copied row keeps the source's change time, so it counts as changed on neither side.</summary>
        private static void Copy(List<Row> rows, BusinessCore target, bool all)
        {
            Dictionary<string, Row> existing = new Dictionary<string, Row>();
            foreach (Row row in Read(target))
                existing[row.UniqueID] = row;
            List<string> copiedOrders = new List<string>();
            DateTime now = DateTime.Now;
            using (SqliteConnection c = target.OpenConnection())
            {
                using (SqliteTransaction tx = c.BeginTransaction())
                {
                    foreach (Row row in rows)
                    {
                        Row old;
                        if (!existing.TryGetValue(row.UniqueID, out old))
                            target.Command(c, "insert into ISObject (strUniqueID, strType, datCreatedOn, datChangedOn, intVersion, bitIsDeleted, xmlData) values (@u, @t, @n, @c, 1, @d, @x)",
                                "@u", row.UniqueID, "@t", row.Type, "@n", now, "@c", row.ChangedOn, "@d", row.IsDeleted ? 1 : 0, "@x", row.Xml).ExecuteNonQuery();
                        else if (all || row.ChangedOn > old.ChangedOn)
                            target.Command(c, "update ISObject set xmlData=@x, datChangedOn=@c, bitIsDeleted=@d, intVersion=intVersion+1 where strUniqueID=@u and strType=@t",
                                "@u", row.UniqueID, "@t", row.Type, "@c", row.ChangedOn, "@d", row.IsDeleted ? 1 : 0, "@x", KeepLog(row.Xml, old.Xml)).ExecuteNonQuery();
                        else
                            continue;
                        if (row.Type == "Order")
                            copiedOrders.Add(row.UniqueID);
                    }
                    tx.Commit();
                }
                foreach (string uid in copiedOrders)
                {
                    Order order = target.Get<Order>(uid);
                    if (order != null)
                        order.OnSaved(c);
                }
            }
        }
    }
}
