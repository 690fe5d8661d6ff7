// Stand-in of the e-shop's web services (webadmin.asmx, dashboardservices.asmx, exchange.asmx) on the shop's database.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Quaretix.InShop.BusinessLayer;

namespace ShopServer
{
    public partial class ShopServices
    {
        readonly BusinessCore core;
        readonly string exchangeUser, exchangePassword, nestID;
        readonly HashSet<string> sessions = new HashSet<string>();
        public string Session, NewSession, BaseUrl;

        public ShopServices(string dbPath, string exchangeUser, string exchangePassword, string nestID)
        {
            core = new BusinessCore(dbPath);
            this.exchangeUser = exchangeUser;
            this.exchangePassword = exchangePassword;
            this.nestID = nestID;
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
            using (SqliteConnection c = core.OpenConnection())
            using (SqliteCommand cmd = core.Command(c, "select strValue from svr_garbage where strKey = @key", "@key", "LastOrdersDownloadDate"))
            {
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
