/*
 * Serializable record of a single activity: its id and type, who created it and when, subject and
 * description, what it concerns, its last modification time and its owner. The full constructor
 * assigns each argument unchanged, and the empty constructor leaves defaults.
 */
using System;
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class ActivityV3
    {
        [DataMember(Order = 1)]
        public Guid ActivityId { get; set; }
        [DataMember(Order = 2)]
        public EActivityTypeV3 ActivityType { get; set; }
        [DataMember(Order = 3)]
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreatedAt and LastModifiedAt are non-nullable DateTime, so an unset value stays
        /// DateTime.MinValue rather than null. Nothing here checks that LastModifiedAt is not
        /// earlier than CreatedAt.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime CreatedAt { get; set; }
        [DataMember(Order = 5)]
        public string Subject { get; set; }
        [DataMember(Order = 6)]
        public string Description { get; set; }
        [DataMember(Order = 7)]
        public string Regarding { get; set; }
        [DataMember(Order = 8)]
        public DateTime LastModifiedAt { get; set; }
        [DataMember(Order = 9)]
        public string Owner { get; set; }

        public ActivityV3(
            Guid activityId,
            EActivityTypeV3 activityType,
            string createdBy,
            DateTime createdAt,
            string subject,
            string description,
            string regarding, 
            DateTime lastModifiedAt,
            string owner)
        {
            ActivityId = activityId;
            ActivityType = activityType;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
            Subject = subject;
            Description = description;
            Regarding = regarding;
            LastModifiedAt = lastModifiedAt;
            Owner = owner;
        }

        public ActivityV3() { }
    }
}
