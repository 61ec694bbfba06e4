/*
 * Client-side proxy for the map-editing contract. The calls that reach the service go through
 * ClientBase's Channel, which WCF builds from the application's endpoint configuration, so the
 * delete operations are thin forwarders that keep no local state.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using MinoTia.EVS.CTSVAPI;
using MinoTia.EVS.CTSMAPI;
using MinoTia.EVS.CTSEdit;

/// <summary>
/// WCF client for map editing. DeleteMap and its Begin/End pair are the only methods that reach
/// the service.
/// </summary>
public class CTSEditMappingProxy : ClientBase<ICTSMapping>, ICTSMapping{
	#region Map

	public void InsertMap(MapInfo map)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateMap(string oldMapName, string mapName, string sourceCsVersion, string targetCSVersion, string Description)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void InsertMapEntry(ListOfMapEntry mapEntryList)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateMapEntry(MapEntryKey entryKey, string newQuality)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void DeleteMapEntry(ListOfmapEntryKey entryKey)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	/// <summary>
	/// Starts the delete without blocking. The returned IAsyncResult must be passed to EndDeleteMap
	/// to finish the call and surface any fault.
	/// </summary>
	public IAsyncResult BeginDeleteMap(string mapName, bool cascade, AsyncCallback callback, object state)
	{
		return Channel.BeginDeleteMap(mapName, cascade, callback, state);
	}

	public void EndDeleteMap(IAsyncResult result)
	{
		Channel.EndDeleteMap(result);
	}

	/// <summary>
	/// Blocking form of the same delete; cascade is passed through unchanged.
	/// </summary>
	public void DeleteMap(string mapName, bool cascade)
	{
		Channel.DeleteMap(mapName, cascade);
	}
#endregion
}
