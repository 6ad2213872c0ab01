/*
 * Defines the XML shape of a forecast configuration: a list of units plus a list of forecast
 * requests. Each unit carries a location, its active and maintenance periods, and dated panel or
 * turbine descriptions. XmlSerializer is steered by the attributes: XmlAttribute properties become
 * attributes, and XmlArrayItem names the child elements inside a wrapper element named after the
 * property. The ShouldSerialize methods follow XmlSerializer's ShouldSerialize-plus-property-name
 * pattern, which decides per property whether the element is written, so unset values and, for
 * some fields, non-positive values are left out of the output.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Brivero.Puma.Api.Dto;
/*
    This file contains the datatypes related to the Forecast configuration.
*/
namespace Brivero.Puma.Api.Dto.ForecastConfigurations
{
    public class ActivePeriod
    {

        /// <summary>
        /// A DateTime attribute cannot be null, so it is always written, even as DateTime.MinValue
        /// when it was never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime From { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime To { get; set; }
    }

    public class ForecastRequest {

        public string Tag { get; set; }
        
        public string Id { get; set; }
        
        /// <summary>
        /// This produces a Units wrapper element holding one Unit element per string. The
        /// ForecastTypes array below is written the same way, with ForecastType items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Unit", IsNullable=false)]
        public string[] Units { get; set; }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ForecastType", IsNullable=false)]
        public string[] ForecastTypes { get; set; }
    }

    public class InverterInfo
    {

        public double? CapacityPrInverterKW { get; set; }

        public double? EfficiencyPercentage { get; set; }

        public int? Count { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ValidFrom { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ValidTo { get; set; }

        public string Model { get; set; }

        public bool ShouldSerializeCapacityPrInverterKW()
        {
            // A comparison on a nullable double is false when the value is null, so null, 0 and
            // negatives are all omitted. For example, 2.5 is written and 0 is dropped.
            return (this.CapacityPrInverterKW > 0);
        }

        public bool ShouldSerializeEfficiencyPercentage()
        {
            return (this.EfficiencyPercentage > 0);
        }

        public bool ShouldSerializeCount()
        {
            return (this.Count > 0);
        }

        /// <summary>
        /// The Model element is left out when Model is null, empty or whitespace only.
        /// </summary>
        public bool ShouldSerializeModel()
        {
            return !string.IsNullOrWhiteSpace(this.Model);
        }
    }

    public class MaintenancePeriod
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime From { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime To { get; set; }

        /// <summary>
        /// PercentageOffline is a plain double, and this class does not limit its range.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PercentageOffline { get; set; }
    }

    public class PanelInfo
    {

        public double? DCCapacityKW { get; set; }

        public double? ACCapacityKW { get; set; }

        public double? TemperateDerateCoefficientPercentPrDegree { get; set; }

        public double? RatedPowerPrPanelWatt { get; set; }

        public int? PanelCount { get; set; }

        public double? HorizontalTiltDegrees { get; set; }

        public double? CompassOrientationDegrees { get; set; }

        public string Model { get; set; }

        public System.DateTime? CommissionedOn { get; set; }

        /// <summary>
        /// InverterInfo has no ShouldSerialize method, so XmlSerializer decides on its own. A null
        /// InverterInfo is simply not written.
        /// </summary>
        public InverterInfo InverterInfo { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ValidFrom { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ValidTo { get; set; }

        public bool ShouldSerializeDCCapacityKW()
        {
            return (this.DCCapacityKW > 0);
        }

        public bool ShouldSerializeACCapacityKW()
        {
            return (this.ACCapacityKW > 0);
        }

        public bool ShouldSerializeTemperateDerateCoefficientPercentPrDegree()
        {
            // This check only tests for null, so unlike the capacity checks a coefficient of 0 or
            // below is still written.
            return (this.TemperateDerateCoefficientPercentPrDegree!=null);
        }

        public bool ShouldSerializeRatedPowerPrPanelWatt()
        {
            return (this.RatedPowerPrPanelWatt > 0);
        }

        public bool ShouldSerializePanelCount()
        {
            return (this.PanelCount > 0);
        }

        public bool ShouldSerializeHorizontalTiltDegrees()
        {
            // A tilt of 0 degrees is written, because only null suppresses the element.
            return (this.HorizontalTiltDegrees != null);
        }

        public bool ShouldSerializeCompassOrientationDegrees()
        {
            return (this.CompassOrientationDegrees != null);
        }

        public bool ShouldSerializeModel()
        {
            return !string.IsNullOrWhiteSpace(this.Model);
        }

        public bool ShouldSerializeCommissionedOn()
        {
            return (this.CommissionedOn != null);
        }

    }

    public class PowerCurveDataPoint
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double WindSpeedMs { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OutputKW { get; set; }
    }

    public class ThrustCoeffientCurveDataPoint
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double WindSpeedMs { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Coefficient { get; set; }
    }

    /// <summary>
    /// Inside this namespace, Unit resolves to the Unit declared in this file, not
    /// Brivero.Puma.Api.Dto.Unit.
    /// </summary>
    public class ForecastConfiguration
    {

        /// <summary>
        /// With no attribute, the Units wrapper holds one element per item, named after this file's
        /// Unit type.
        /// </summary>
        public List<Unit> Units { get; set; }
        
        /// <summary>
        /// ForecastRequests works the same way, with one ForecastRequest element per item inside
        /// the wrapper.
        /// </summary>
        public List<ForecastRequest> ForecastRequests { get; set; }
    }

    public class Location
    {

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public double? ElevationM { get; set; }

        public bool ShouldSerializeLatitude()
        {
            // Only null is excluded here, so a latitude of 0 is still written.
            return (this.Latitude != null);
        }

        public bool ShouldSerializeLongitude()
        {
            return (this.Longitude != null);
        }

        public bool ShouldSerializeElevationM()
        {
            return (this.ElevationM != null);
        }
    }

    public class ThrustCoeffientCurve
    {

        /// <summary>
        /// Inside a curve, the data points are wrapped in a DataPoint element, and each item is
        /// also named DataPoint.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DataPoint", IsNullable=false)]
        public List<ThrustCoeffientCurveDataPoint> DataPoint { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type { get; set; }
    }

    public class TurbineInfo
    {

        public double? CapacityKW { get; set; }

        public double? HubHeightM { get; set; }

        public double? RotorDiameterM { get; set; }

        public string Model { get; set; }

        public System.DateTime? CommissionedOn { get; set; }

        /// <summary>
        /// XmlElement on a list removes the wrapper. Each curve becomes its own
        /// ThrustCoeffientCurves element directly under TurbineInfo, unlike PowerCurve below, which
        /// uses a wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public List<ThrustCoeffientCurve> ThrustCoeffientCurves { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("DataPoint", IsNullable=false)]
        public List<PowerCurveDataPoint> PowerCurve { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ValidFrom { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ValidTo { get; set; }

        public bool ShouldSerializeCapacityKW()
        {
            // The same positive-only rule applies to all three dimensions: null, 0 or a negative
            // size leaves the element out.
            return (this.CapacityKW > 0);
        }

        public bool ShouldSerializeHubHeightM()
        {
            return (this.HubHeightM > 0);
        }

        public bool ShouldSerializeRotorDiameterM()
        {
            return (this.RotorDiameterM > 0);
        }

        public bool ShouldSerializeModel()
        {
            return !string.IsNullOrWhiteSpace(this.Model);
        }

        public bool ShouldSerializeCommissionedOn()
        {
            // A commission date is written whenever it is set, including DateTime.MinValue.
            return (this.CommissionedOn != null);
        }
    }

    public class Unit
    {

        public string Type { get; set; }
        
        public string Id { get; set; }
        
        public Location Location { get; set; }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Period", IsNullable=false)]
        public List<ActivePeriod> ActivePeriods { get; set; }
        
        /// <summary>
        /// The element name comes from the property name, so renaming this property changes the XML
        /// that readers must match. Its items are named Period, like ActivePeriods.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Period", IsNullable=false)]
        public List<MaintenancePeriod> MaintainancePeriods { get; set; }

        /// <summary>
        /// Both PanelInfos and TurbineInfos may be present on any unit. The Type string is not
        /// checked against them.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("PanelInfo", IsNullable=false)]
        public List<PanelInfo> PanelInfos { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("TurbineInfo", IsNullable=false)]
        public List<TurbineInfo> TurbineInfos { get; set; }

        public bool ShouldSerializeType()
        {
            // Type and Id are each omitted when null, empty or whitespace only.
            return !string.IsNullOrWhiteSpace(this.Type);
        }

        public bool ShouldSerializeId()
        {
            return !string.IsNullOrWhiteSpace(this.Id);
        }
    }
}
