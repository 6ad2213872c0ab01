using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

// Data contracts of the PBAS service for users, their settings, logging and mail.
namespace Brivero.Planner.PBASServer
{
    /// <summary>
    /// The logged-in user as the service returns it. It is the BRUGER row with the names the
    /// planner reads; SavedPassword and Claims are kept by the client only and never sent.
    /// </summary>
    [DataContract(Name = "User", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class User : BRUGER
    {
        public string LoginID { get => LOGINID; set => LOGINID = value; }
        public string Password { get => PASSWORD; set => PASSWORD = value; }
        public int BrugerID { get => BRUGERID; set => BRUGERID = value; }
        public int BrugergrpID { get => BRUGERGRPID; set => BRUGERGRPID = value; }
        public string Navn { get => NAVN; set => NAVN = value; }
        public string Email { get => EMAIL; set => EMAIL = value; }

        /// <summary>The name written as creator on blocks and bids.</summary>
        [DataMember]
        public string LoginToShow { get; set; }

        /// <summary>The password typed at login, used to log in again.</summary>
        public string SavedPassword { get; set; }

        /// <summary>The claims of the auth server's access token.</summary>
        public Dictionary<string, string> Claims { get; set; }
    }

    [DataContract(Name = "LogMessageTypes", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public enum LogMessageTypes : int
    {
        [EnumMember] Debug = 0,
        [EnumMember] Info = 1,
        [EnumMember] Warning = 2,
        [EnumMember] Error = 3,
        [EnumMember] Fatal = 4,
    }

    [DataContract(Name = "T_Log", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class T_Log : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string Text { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public DateTime TimeStamp_UTC { get; set; }
        [DataMember] public string Version { get; set; }
    }

    [DataContract(Name = "MailFormat", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public enum MailFormat : int
    {
        [EnumMember] Text = 0,
        [EnumMember] Html = 1,
    }

    [DataContract(Name = "MailEncoding", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public enum MailEncoding : int
    {
        [EnumMember] UUEncode = 0,
        [EnumMember] Base64 = 1,
    }

    /// <summary>A mail the service sends on the planner's behalf.</summary>
    [DataContract(Name = "Mail", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class Mail : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ToAddress { get; set; }
        [DataMember] public string Subject { get; set; }
        [DataMember] public string Message { get; set; }
        [DataMember] public MailFormat BodyFormat { get; set; }
    }

    /// <summary>
    /// One stored setting value; PowerPlantId and UserId are both null for the general value of
    /// the setting.
    /// </summary>
    [DataContract(Name = "PowerPlantUserSettingItem", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class PowerPlantUserSettingItem : IExtensibleDataObject
    {
        public const string SHOW_DAYS_ON_LOAD = "SHOW_DAYS_ON_LOAD";
        public const string SHOW_BOILER_PRODUCTION = "SHOW_BOILER_PRODUCTION";
        public const string SHOW_REJECTED_BIDS = "SHOW_REJECTED_BIDS";
        public const string ADJUST_PLANNING = "ADJUST_PLANNING";

        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public int? PowerPlantId { get; set; }
        [DataMember] public int? UserId { get; set; }
        [DataMember] public string Value { get; set; }
    }

    // The contracts below are named by the service and by BRUGER, POWERPLANT_dbml and
    // Notification_Media, but the planner reads none of their members.

    [DataContract(Name = "PowerPlantUserSetting", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class PowerPlantUserSetting : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "Vagt", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class Vagt : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "Notification", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class Notification : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "NotificationMediaType", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class NotificationMediaType : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "Notification_User_PowerPlant_Media", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class Notification_User_PowerPlant_Media : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "Comment", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class Comment : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
