/*
 * Defines the code-mapping service contract, with seven operations: four describe the service, and
 * three list the supported maps, return one map's entries and map one concept code through a named
 * map.
 */
using System.ServiceModel;
using MinoTia.EVS.CTSVAPI;

[ServiceContract(Namespace = "urn://MinoTia.EVS/CTSMapping")]
public interface CodeMappingOperations {

	[OperationContract]
	CTSVersionId getCTSVersion();

	[OperationContract]
	string getServiceDescription();

	[OperationContract]
	string getServiceName();

	[OperationContract]
	string getServiceVersion();

	[OperationContract]
	CodeMap[] getSupportedMaps();

	[OperationContract]
	MappedConceptCode mapConceptCode(ConceptId fromConcept_id, string toCodeSystem_id, string map_name);

	[OperationContract]
	ListOfMapEntry getMapEntries(string mapName);
}
