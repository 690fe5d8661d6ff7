// Stand-in of the e-shop's database: created from the sample shop at the first start.
using System;
using System.IO;
using Quaretix.InShop.BusinessLayer;

namespace ShopServer
{
    public static class ShopDatabase
    {
        public static string Ensure(string path)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            path = Path.Combine(dir, path);
            string sample = Path.Combine(dir, "data", "shop.xml");
            if (!File.Exists(path))
                ShopServices.DateCarts(BusinessCore.CreateDatabase(path, sample), sample);
            return path;
        }
    }
}
