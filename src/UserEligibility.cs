/*
 * Data contracts for a user's eligibility flag and for a collection of user group records; the
 * Groups enum names three groups.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FlightingContracts.DataContracts
{
    [DataContract]
    public class UserEligibility
    {
        [DataMember]
        public bool IsEligible { get; set; }

    }

    [DataContract]
    public class UserGroupCollection
    {
        /// <summary>
        /// The wire name is the singular UserGroup, while the property is plural.
        /// </summary>
        [DataMember(Name = "UserGroup")]
        public IEnumerable<UserGroup> UserGroups { get; set; }
    }

    [DataContract]
    public class UserGroup
    {
        [DataMember]
        public string PUID { get; set; }

        [DataMember]
        public string Group { get; set; }

        /// <summary>
        /// This is a DateTime, while UserSettings.CreatedDate is a string.
        /// </summary>
        [DataMember]
        public DateTime GroupEvaluatedDate { get; set; }
    }

    /// <summary>
    /// This enum carries no DataContract attribute, and UserGroup.Group holds a plain string rather
    /// than this type.
    /// </summary>
    public enum Groups
    {
        Insider,
        MSIT,
        OSG
    }
}
