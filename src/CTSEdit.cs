/*
 * Declares code-system editing data contracts, none of which has a serialized member.
 */
using System.Runtime.Serialization;

namespace MinoTia.EVS.CTSEdit {

	[DataContract] public class CodeSystemInfo {}
	[DataContract] public class CodeSystemAttribute {}
	[DataContract] public class Association {}
	[DataContract] public class AssociationFullDescription {}
}
