/*
 * Client-side proxy for the code-mapping query contract. Service description calls, the list of
 * supported maps, single-concept mapping and map-entry lookup all forward to ClientBase's Channel
 * and return the service's reply as is.
 */
namespace CTSImportProxy {
using MinoTia.EVS.CTSVAPI;
using System.ServiceModel;
using System.ServiceModel.Channels;
public class CTSMappingProxy : ClientBase<CodeMappingOperations>, CodeMappingOperations
{
	#region Service Info

	public CTSVersionId getCTSVersion()
	{
		return Channel.getCTSVersion();
	}

	public string getServiceDescription()
	{
		return Channel.getServiceDescription();
	}

	public string getServiceName()
	{
		return Channel.getServiceName();
	}


	public string getServiceVersion()
	{
		return Channel.getServiceVersion();
	}

    #endregion
    #region Maps

    public CodeMap[] getSupportedMaps()
	{
		return Channel.getSupportedMaps();
	}

    #endregion
    #region Mapping

    /// <summary>
    /// All three arguments go to the service unchanged, and the result is whatever
    /// MappedConceptCode the service returns.
    /// </summary>
    public MappedConceptCode mapConceptCode(ConceptId fromConcept_id, string toCodeSystem_id, string map_name)
	{
		return Channel.mapConceptCode(fromConcept_id, toCodeSystem_id, map_name);
	}
	
	#endregion

	#region Map Entries

	public ListOfMapEntry getMapEntries(string mapName)
	{
		return Channel.getMapEntries(mapName);
	}
	#endregion

}
}
