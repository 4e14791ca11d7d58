/*
 * Data contracts for a response listing rings, each with an order, name and alias, all held as
 * strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FlightingContracts.DataContracts
{
    [DataContract]
    public class RingResponse
    {
        [DataMember(Name = "Rings")]
        public IEnumerable<Ring> Rings { get; set; }
    }

    [DataContract]
    public class Ring
    {
        /// <summary>
        /// This is text, unlike the int used by AreaOfInterest.Order.
        /// </summary>
        [DataMember]
        public string Order { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Alias { get; set; }
    }
}
