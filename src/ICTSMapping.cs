using System;
using System.ServiceModel;
using MinoTia.EVS.CTSVAPI;

[ServiceContract(Namespace="urn://MinoTia.org/CTSMappingEdit")]
public interface ICTSMapping {
    /// <summary>
    /// Explicit Action names the operation; with AsyncPattern this Begin method is paired with
    /// EndDeleteMap, and shares its Action with the synchronous DeleteMap.
    /// </summary>
    [OperationContract(AsyncPattern=true, Action="urn://MinoTia.org/CTSMappingEdit/DeleteMap")]
    IAsyncResult BeginDeleteMap(string mapName, bool cascade, AsyncCallback callback, object state);
    void EndDeleteMap(IAsyncResult result);
    [OperationContract(Action="urn://MinoTia.org/CTSMappingEdit/DeleteMap")]
    void DeleteMap(string mapName, bool cascade);
    [OperationContract]
    void InsertMap(MapInfo map);
    [OperationContract]
    void UpdateMap(string oldMapName, string mapName, string sourceCsVersion, string targetCSVersion, string Description);
    [OperationContract]
    void InsertMapEntry(ListOfMapEntry mapEntryList);
    [OperationContract]
    void UpdateMapEntry(MapEntryKey entryKey, string newQuality);
    [OperationContract]
    void DeleteMapEntry(ListOfmapEntryKey entryKey);
}
