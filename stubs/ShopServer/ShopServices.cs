// Stand-in of the e-shop's web services (webadmin.asmx, dashboardservices.asmx, exchange.asmx) on the shop's database.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Quaretix.InShop.BusinessLayer;

namespace ShopServer
{
    public partial class ShopServices
    {
        readonly string dbPath;
        readonly BusinessCore core;
        readonly string exchangeUser, exchangePassword, nestID;
        readonly HashSet<string> sessions = new HashSet<string>();
        public string Session, NewSession, BaseUrl;

        public ShopServices(string dbPath, string exchangeUser, string exchangePassword, string nestID)
        {
            this.dbPath = dbPath;
            core = new BusinessCore(dbPath);
            this.exchangeUser = exchangeUser;
            this.exchangePassword = exchangePassword;
            this.nestID = nestID;
        }

        SqliteConnection Open()
        {
            SqliteConnection c = new SqliteConnection("Data Source=" + dbPath);
            c.Open();
            return c;
        }

        void CheckSession()
        {
            if (Session == null || !sessions.Contains(Session))
                throw new UnauthorizedAccessException("Not logged in");
        }

        bool LogIn(string user, string password, string nest)
        {
            if (user != exchangeUser || password != exchangePassword || (nest ?? "") != nestID)
                return false;
            NewSession = Guid.NewGuid().ToString("N");
            sessions.Add(NewSession);
            return true;
        }

        [Service("exchange.asmx")]
        [Service("dashboardservices.asmx")]
        public RequestResult SimpleLogin(string UserID, string Password, string NestID)
        {
            bool ok = LogIn(UserID, Password, NestID);
            return new RequestResult { Result = ok, Error = ok ? null : "Bad user name or password" };
        }

        [Service("exchange.asmx")]
        public LastDownloadRequest GetLastOrdersDownloadDate()
        {
            CheckSession();
            DateTime date = LastOrdersDownload();
            return new LastDownloadRequest { Result = date != DateTime.MinValue, LastDownload = date };
        }

        /// <summary>Time of the last orders download recorded by the Exchange stand-in; MinValue when there was none.</summary>
        DateTime LastOrdersDownload()
        {
            using (SqliteConnection c = Open())
            using (SqliteCommand cmd = new SqliteCommand("select strValue from svr_garbage where strKey = @key", c))
            {
                cmd.Parameters.AddWithValue("@key", "LastOrdersDownloadDate");
                object value = null;
                try { value = cmd.ExecuteScalar(); } catch (SqliteException) { }
                DateTime date = DateTime.MinValue;
                return value != null && DateTime.TryParse(value.ToString(), out date) ? date : DateTime.MinValue;
            }
        }
    }

    public class RequestResult
    {
        public bool Result;
        public string Error;
    }

    public class LastDownloadRequest
    {
        public bool Result;
        public DateTime LastDownload;
    }
}
