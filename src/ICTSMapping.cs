using System;
using System.ServiceModel;
using MinoTia.EVS.CTSVAPI;

[ServiceContract(Namespace="urn://MinoTia.org/CTSMappingEdit")]
public interface ICTSMapping {
    /// <summary>
    /// Explicit Action names the operation; without AsyncPattern this Begin method is exposed as
    /// its own operation rather than paired with EndDeleteMap.
    /// </summary>
    [OperationContract(Action="urn://MinoTia.org/CTSMappingEdit/DeleteMap")]
    IAsyncResult BeginDeleteMap(string mapName, bool cascade, AsyncCallback callback, object state);
    void EndDeleteMap(IAsyncResult result);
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
