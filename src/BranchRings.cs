/*
 * Data contract of five per-ring booleans, reached through Branch.Rings.
 */
using System.Runtime.Serialization;

namespace FlightingContracts.DataContracts
{
    [DataContract]
    public class BranchRings
    {
        [DataMember]
        public bool Canary { get; set; }

        /// <summary>
        /// OSG and MSIT also appear as values of the Groups enum.
        /// </summary>
        [DataMember]
        public bool OSG { get; set; }

        [DataMember]
        public bool MSIT { get; set; }

        [DataMember]
        public bool WIF { get; set; }

        [DataMember]
        public bool WIS { get; set; }
    }
}
