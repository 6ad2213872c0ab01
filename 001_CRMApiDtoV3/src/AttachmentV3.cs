/*
 * Serializable attachment reference holding a file name, a download location and a creation time.
 * The constructor builds Filepath itself rather than taking it from the caller.
 */
using System;
using System.Runtime.Serialization;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class AttachmentV3
    {
        [DataMember(Order = 1)]
        public string Filename { get; set; }
        [DataMember(Order = 2)]
        public Uri Filepath { get; set; }
        [DataMember(Order = 3)]
        public DateTime CreatedOn { get; set; }

        public AttachmentV3(string filename, Guid? id, DateTime createdOn)
        {
            Filename = filename;
            // Appends the id to a fixed API path in the default hyphenated Guid form. A null id
            // leaves the final path segment empty.
            Filepath = new Uri($"http://api.company.example/v3/Contracts/Attachments/{id}");
            CreatedOn = createdOn;
        }

        public AttachmentV3() { }
    }
}
