namespace Brivero.Pbas.CommonApi.Dto
{
    /// <summary>
    /// Mostly building block for versions
    /// </summary>
    public class ReportSettingsV1
    {
        /// <summary>
        /// Enum values below are positional from zero, so inserting or reordering members changes
        /// stored or serialized numbers.
        /// </summary>
        public ReportType ReportType { get; set; }
        public ReportResolution ReportResolution { get; set; }
        public ReportFlowDirection ReportFlowDirection { get; set; }
        public string EmailReceiver { get; set; }
        public ReportFileformat Fileformat { get; set; }
    }

    /// <summary>
    /// All enums are FIXED and follow domain knowledge
    /// </summary>
    public enum ReportType
    {
        MonthReport,
        DayReport
    }

    /// <summary>
    /// All enums are FIXED and follow domain knowledge
    /// </summary>
    public enum ReportResolution
    {
        Day,
        Detail
    }

    /// <summary>
    /// All enums are FIXED and follow domain knowledge
    /// </summary>
    public enum ReportFlowDirection
    {
        Production,
        Consumption
    }

    /// <summary>
    /// All enums are FIXED and follow domain knowledge
    /// </summary>
    public enum ReportFileformat
    {
        /// <summary>
        /// Lowercase member names, so name-based serialization emits "pdf" and "xls".
        /// </summary>
        pdf,
        xls
    }
}
