/*
 * Declares the data contracts that the mapping operations exchange. A ConceptId pairs a code
 * system with a concept code, and a CodeMap names a map with its source and target code systems. A
 * MappedConceptCode is one mapping result with its quality. MapEntry is one row of a map, and
 * ListOfMapEntry serializes a list of them as a collection. The remaining contracts are declared
 * without members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MinoTia.EVS.CTSVAPI {

	[DataContract]
	public class ConceptId {
		[DataMember] public string codeSystem_id;
		[DataMember] public string concept_code;
	}

	[DataContract]
	public class CTSVersionId {
		[DataMember] public int major;
		[DataMember] public int minor;
	}

	[DataContract]
	public class CodeMap {
		[DataMember] public string mapName;
		[DataMember] public string fromCodeSystem_id;
		[DataMember] public string toCodeSystem_id;
	}

	[DataContract]
	public class MappedConceptCode {
		[DataMember] public ConceptId mappedConcept_id;
		[DataMember] public string mapQuality;
	}

	[DataContract]
	public class MapEntry {
		[DataMember] public string fromConcept_code;
		[DataMember] public string toConcept_code;
		[DataMember] public string mapQuality;
	}

	/// <summary>
	/// Deriving from List keeps the list methods that callers use on the result, such as AddRange
	/// and indexing.
	/// </summary>
	[CollectionDataContract]
	public class ListOfMapEntry : List<MapEntry> {}

	[DataContract] public class MapInfo {}
	[DataContract] public class MapEntryKey {}
	[CollectionDataContract] public class ListOfmapEntryKey : List<MapEntryKey> {}
	[DataContract] public class CodeSystemIdAndVersions {}
	[DataContract] public class CompleteCodedConceptDescription {}
	[DataContract] public class ConceptProperty {}
	[DataContract] public class ConceptDesignation {}
	[DataContract] public class ConceptRelationship {}
}
