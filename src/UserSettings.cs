/*
 * Data contract for a user's settings: pilot registration and external flags, creation date,
 * chosen areas of interest and a group name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FlightingContracts.DataContracts
{
    [DataContract]
    public class UserSettings
    {
        [DataMember]
        public bool IsRegisteredPilot { get; set; }

        [DataMember]
        public bool IsExternal { get; set; }

        /// <summary>
        /// This is kept as a string, so no date parsing happens during deserialization.
        /// </summary>
        [DataMember]
        public string CreatedDate { get; set; }

        [DataMember]
        public IEnumerable<AreaOfInterest> AreasOfInterest { get; set; }

        [DataMember]
        public string Group { get; set; }
    }
}
