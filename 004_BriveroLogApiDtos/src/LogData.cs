/*
 * Carries a log entry's user name, host name, message template and template arguments.
 */
namespace Brivero.LogApi.Dtos
{
    public class LogData
    {
        public string UserName { get; set; }

        public string HostName { get; set; }

        public string MessageTemplate { get; set; }

        public object[] MessageTemplateParams { get; set; }
    }
}
