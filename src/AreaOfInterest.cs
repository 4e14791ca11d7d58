/*
 * Data contracts for a response holding a list of areas of interest, each with a name, display
 * label, integer order and a boolean value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FlightingContracts.DataContracts
{
    [DataContract]
    public class AreasOfInterestResponse
    {
        [DataMember(Name = "AreasOfInterest")]
        public IEnumerable<AreaOfInterest> AreasOfInterest { get; set; }
    }

    [DataContract]
    public class AreaOfInterest
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public int Order { get; set; }

        /// <summary>
        /// The same element type is reused by UserSettings.AreasOfInterest.
        /// </summary>
        [DataMember]
        public bool Value { get; set; }
    }
}
