/*
 * Data contracts for a response listing branches, each with platform, name and migrate text, a
 * flag disabling flighting, and per-ring booleans.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FlightingContracts.DataContracts
{
    [DataContract]
    public class BranchResponse
    {
        [DataMember(Name = "Branches")]
        public IEnumerable<Branch> Branches { get; set; }
    }

    [DataContract]
    public class Branch
    {
        [DataMember]
        public string Platform { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Migrate { get; set; }

        [DataMember]
        public bool FlightingDisabled { get; set; }

        /// <summary>
        /// On the wire this is named BranchRings, not Rings.
        /// </summary>
        [DataMember(Name = "BranchRings")]
        public BranchRings Rings { get; set; }
    }
}
