using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// DataTransferObject for WindTurbineCurtailmentChanges
    /// </summary>
    public class WindTurbineCurtailmentChanges
    {
         /// <summary>
        /// Gets or sets the wind turbine id.
        /// </summary>
        /// <value>The wind turbine id.</value>
        public Guid WindTurbineID { get; set; }

        /// <summary>
        /// Gets or sets the allowed capacity.
        /// </summary>
        /// <value>The allowed capacity.</value>
        public double AllowedCapacity { get; set; }

        /// <summary>
        /// Gets or sets the time from.
        /// </summary>
        /// <value>The time from.</value>
        public TimeSpan TimeFrom { get; set; }

        /// <summary>
        /// Gets or sets the time to.
        /// </summary>
        /// <value>The time to.</value>
        public TimeSpan TimeTo { get; set; }

        /// <summary>
        /// Gets or sets the time zone.
        /// </summary>
        /// <value>The time zone.</value>
        public string TimeZone { get; set; }
       
        /// <summary>
        /// Gets or sets the apply from utc.
        /// </summary>
        /// <value>The apply from utc.</value>
        public DateTime ApplyFromUTC { get; set; }

        /// <summary>
        /// Gets or sets the apply to utc.
        /// </summary>
        /// <value>The apply to utc.</value>
        public DateTime ApplyToUTC { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="WindTurbineCurtailmentChanges"/> class.
        /// </summary>
        /// <param name="windTurbineID">The wind turbine ID.</param>
        /// <param name="allowedCapacity">The allowed capacity.</param>
        /// <param name="timeFrom">The time from.</param>
        /// <param name="timeTo">The time to.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="applyFromUTC">The apply start time UTC.</param>
        /// <param name="applyToUTC">The apply end time UTC.</param>
        public WindTurbineCurtailmentChanges(Guid windTurbineID, double allowedCapacity, TimeSpan timeFrom, TimeSpan timeTo,
            string timeZone, DateTime applyFromUTC, DateTime applyToUTC)
        {
            // The curtailment window is given by TimeFrom and TimeTo, which are TimeSpans rather
            // than UTC DateTimes. They are read together with the TimeZone string, which is stored
            // as given without checking that it is a valid zone.
            WindTurbineID = windTurbineID;
            // AllowedCapacity is a double and has no range check.
            AllowedCapacity = allowedCapacity;
            // Nothing checks that TimeFrom is before TimeTo, so a window that crosses midnight, or
            // a reversed one, passes through unchanged.
            TimeFrom = timeFrom;
            TimeTo = timeTo;
            TimeZone = timeZone;            
            ApplyFromUTC = applyFromUTC;
            ApplyToUTC = applyToUTC;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WindTurbineCurtailmentChanges"/> class.
        /// </summary>
        public WindTurbineCurtailmentChanges()
        {
        }
    }
}
