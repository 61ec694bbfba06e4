/*
 * Declares value-set data contracts; only ValueSetDescriptor carries a member, its valueSet_id.
 */
using System.Runtime.Serialization;

namespace MinoTia.EVS.CTSMAPI {

	[DataContract]
	public class ValueSetDescriptor {
		[DataMember] public string valueSet_id;
	}

	[DataContract] public class ValueSetConstructor {}
	[DataContract] public class ValueSetCodeReference {}
}
