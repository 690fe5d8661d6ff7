// Stand-in for the host's business layer: a parcel service (carrier aggregator) and its carriers, persisted as rows of the designer's SQLite database.
using System.Collections.Generic;
using Quaretix.InShop.DesignerInfrastructure.Controls;

namespace Quaretix.InShop.BusinessLayer.ParcelServices
{
    public class ParcelService : BaseBusinessObject
    {
        public string Code { get; set; }
        public bool IsEnabled { get; set; }
        /// <summary>UniqueIDs of the delivery methods whose parcels this service carries.</summary>
        public List<string> DeliveryMethodUIDs { get; set; } = new List<string>();

        public bool CanUseForDelivery(DeliveryMethod deliveryMethod)
        {
            return DeliveryMethodUIDs.Contains(deliveryMethod.UniqueID);
        }
    }

    public class ParcelServiceCarrier : BaseBusinessObject
    {
        private ParcelService _service;

        public string ParcelServiceUID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool InsuranceSupported { get; set; }
        public List<ParcelServiceType> ServiceTypes { get; set; } = new List<ParcelServiceType>();

        public ParcelService ParcelService
        {
            get { return _service != null && _service.UniqueID == ParcelServiceUID ? _service : (_service = Core.Get<ParcelService>(ParcelServiceUID)); }
        }

        public bool IsInsuranceSupported()
        {
            return InsuranceSupported;
        }
    }

    /// <summary>A service of a carrier that a parcel can be sent with.</summary>
    public class ParcelServiceType : ICodeNameDescription
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class ParcelServiceCollection : BusinessCollection<ParcelService>
    {
        public ParcelServiceCollection(BusinessCore core, string name) : base(core, name)
        {
        }
    }
}
