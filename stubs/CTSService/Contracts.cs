// A stand-in for the terminology service: its side of the contracts of src/, synchronous, with only
// the operations that the proxies forward. Names, namespaces and Actions match the client's.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using MinoTia.EVS.CTSMAPI;

namespace CTSService {

	[ServiceContract(Namespace = "urn://MinoTia.EVS/CTSImport")]
	public interface ICTSImport {
		[OperationContract] DataSet ImportCodeMappingSimple(Stream inMapping);
		[OperationContract] DataSet ImportCSfromXSLSimple(byte[] buffer);
		[OperationContract] DataSet ImportVSfromXLSSimple(byte[] buffer);
		[OperationContract] bool ImportCSfromXSL(byte[] xslCSFile, List<string> codingSchemeNames);
		[OperationContract] bool ImportVSfromXSL(byte[] buffer, List<string> vsIDsList);
		[OperationContract] DataSet ImportRRFFiles(byte[] flatfileCodingScheme, byte[] flatFileMRSABFile, byte[] flatFileMRCONSOFile, byte[] flatFileMRDOCFile, byte[] flatFileMRRELFile, byte[] flatFileMRHIERFile, byte[] flatFileUMLS_SAB_ISO_MapFile);
	}

	[ServiceContract(Namespace = "urn://MinoTia.EVS/CTSExport")]
	public interface ICTSExport {
		[OperationContract] byte[] ExportCStoExcel(string codingSchemeName);
		[OperationContract] byte[] ExportVStoExcel(string valueSetName);
		[OperationContract] byte[] ExportCMtoExcel(string mapName);
	}

	[ServiceContract(Namespace = "urn://MinoTia.org/CTSVocabularyEdit")]
	public interface ICTSEditVocabulary {
		[OperationContract(Action = "urn://MinoTia.org/CTSVocabularyEdit/ICTSEditCodeSytem/DeleteCodeSystem")]
		void DeleteCodeSystem(List<string> codeSystemID);
	}

	[ServiceContract(Namespace = "urn://MinoTia.org/CTSMessageEdit")]
	public interface IMessageEdit {
		[OperationContract(Action = "urn://MinoTia.org/CTSMessageEdit/IEditValueSet/DeleteValueSet")]
		void DeleteValueSet(List<ValueSetDescriptor> valueSetID);
	}

	[ServiceContract(Namespace = "urn://MinoTia.org/CTSMappingEdit")]
	public interface ICTSMapping {
		[OperationContract(Action = "urn://MinoTia.org/CTSMappingEdit/DeleteMap")]
		void DeleteMap(string mapName, bool cascade);
	}
}
