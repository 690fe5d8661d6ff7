// Stand-in for the host's business layer: the carrier's errors of a parcel, read from the parcel's JSON error text.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Quaretix.InShop.BusinessLayer.ParcelServices
{
    public class ParcelError
    {
        /// <summary>The carrier's name of the wrong field, e.g. rec_zip.</summary>
        public string Attribute { get; set; }
        public string Message { get; set; }
    }

    /// <summary>errors is a JSON array of {"Attribute": ..., "Message": ...}.</summary>
    public class ParcelErrors : List<ParcelError>
    {
        public ParcelErrors(string errors)
        {
            AddRange(JsonConvert.DeserializeObject<List<ParcelError>>(errors));
        }
    }
}
