namespace Brivero.Planner.PbasServerMasterData {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PbasServerMasterData.IPbasServerMasterData")]
    public interface IPbasServerMasterData {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPbasServerMasterData/GetBasicPlantDataForActivePlantsForUser", ReplyAction="http://tempuri.org/IPbasServerMasterData/GetBasicPlantDataForActivePlantsForUserResponse")]
        SiteLightV1[] GetBasicPlantDataForActivePlantsForUser(int pUserID, int pUserGroup);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPbasServerMasterData/TestConnection", ReplyAction="http://tempuri.org/IPbasServerMasterData/TestConnectionResponse")]
        string TestConnection();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPbasServerMasterData/SavePlantData", ReplyAction="http://tempuri.org/IPbasServerMasterData/SavePlantDataResponse")]
        bool SavePlantData(T_PowerPlantMasterData pPlant, string pUser);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPbasServerMasterData/GetUnitIntIdsFromUnitGuids", ReplyAction="http://tempuri.org/IPbasServerMasterData/GetUnitIntIdsFromUnitGuidsResponse")]
        System.Collections.Generic.Dictionary<System.Guid, int> GetUnitIntIdsFromUnitGuids(System.Guid[] unitGuids);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPbasServerMasterData/GetPlantIntIdsFromSiteGuids", ReplyAction="http://tempuri.org/IPbasServerMasterData/GetPlantIntIdsFromSiteGuidsResponse")]
        System.Collections.Generic.Dictionary<System.Guid, int> GetPlantIntIdsFromSiteGuids(System.Guid[] siteGuids);
    }

    /// <summary>
    /// The light site of the master-data service: the master-data API's SiteLightV1, with the two
    /// members this service spells in capitals.
    /// </summary>
    public class SiteLightV1 : Brimetra.MasterDataApi.DTOs.V1.SiteLightV1 {

        [IgnoreDataMember]
        public bool BRIVEROPlanningProspect { get => BriveroPlanningProspect; set => BriveroPlanningProspect = value; }

        [IgnoreDataMember]
        public bool AnalogMesValuesOK { get => AnalogMesValuesOk; set => AnalogMesValuesOk = value; }
    }
}
