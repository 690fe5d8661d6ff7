/*
 * Static state shared across the orders module: the module's runtime objects, fixed GUIDs and
 * navigation tree item IDs, and two static events about delivering parcels. Code elsewhere raises
 * the events through the Raise methods, which pass a null sender because there is no instance.
 * Static handlers stay attached until they are removed.
 */
using System;
using Quaretix.Dynsql;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer;

namespace Quaretix.InShop.Designer.Modules.Orders
{
    class InstanceInfo
    {
		#region Members

		internal static object InstanceLock = new object();

		/// <summary>
		/// Instance of this module.
		/// </summary>
		public static ModuleControl Instance;

		/// <summary>
		/// Invoker pro metody modulu.
		/// </summary>
		public static InterModuleMethodInvoker Invoker;

		/// <summary>
		/// Základní třída designeru.
		/// </summary>
		public static DesignerInfrastructure Infrastructure;

		/// <summary>
		/// Instance této třídy.
		/// </summary>
		public static IDesignerModule ModuleInstance;
		#endregion

		#region Konstanty
		/// <summary>
		/// Guid modulu Nastavení
		/// </summary>
		public static Guid SettingsModuleGuid = new Guid("{7EFB0106-BCE1-4b41-B918-4DE4D9D6FAA0}");
		/// <summary>
		/// Guid containeru číselníků.
		/// </summary>
		public static Guid CodebooksContainerID = new Guid("{FDFE6679-F551-4773-96A9-3E84B009E92F}");

		public const int OrdersTreeItemID = 700100;
        public const int DeliveringParcelsTreeItemID = 700101;
        public const int DeliveringParcelSetsTreeItemID = 700102;
        public const int AbandonedCartsTreeItemID = 700103;
        #endregion

        #region Events
        public static event EventHandler<DeliveringParcelEventArgs> OnDeliveringParcelUpdated;
        public static event EventHandler OnDeliveringParcelStateUpdated;

        public static string GetSQLConfigModuleSectionName()
        {
            // ModuleInstance must be assigned before this is called, or it throws a
            // NullReferenceException. For example, a module named Orders gives "Modules.Orders".
            return string.Format("Modules.{0}", ModuleInstance.ModuleName);
        }

        public static void RaiseDeliveringParcelUpdated(BusinessLayer.ParcelServices.DeliveringParcel parcel)
        {
            // Raising an event with no subscribers would throw, so the event is only invoked when
            // handlers exist.
            if (OnDeliveringParcelUpdated != null)
            {
                DeliveringParcelEventArgs e = new DeliveringParcelEventArgs();
                e.Parcel = parcel;
                OnDeliveringParcelUpdated(null, e);
            }
        }

        public static void RaiseDeliveringParcelStateUpdated()
        {
            if (OnDeliveringParcelStateUpdated != null)
                OnDeliveringParcelStateUpdated(null, EventArgs.Empty);
        }
        #endregion

        #region Every x minute checker
        /// <summary>
        /// DateTime.MinValue means that no download start or finish has been recorded yet.
        /// </summary>
        public static DateTime LastOrdersDownloadStart = DateTime.MinValue;
        public static DateTime LastOrdersDownloadFinished = DateTime.MinValue;
        #endregion
    }
}
