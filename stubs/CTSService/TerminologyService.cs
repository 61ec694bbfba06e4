// A stand-in for the terminology service: an in-memory store whose answers are computed from what
// the callers sent. It reads no Excel: a workbook is UTF-8 text, one row a line, columns separated
// by tabs, and a row's first column names the code system, value set or map it belongs to.
// A mapping row is: mapName, fromCodeSystem_id, fromConcept_code, toCodeSystem_id, toConcept_code, mapQuality.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using MinoTia.EVS.CTSMAPI;
using MinoTia.EVS.CTSVAPI;

namespace CTSService {

	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class TerminologyService : ICTSImport, ICTSExport, ICTSEditVocabulary, IMessageEdit, ICTSMapping, CodeMappingOperations {

		readonly Dictionary<string, List<string[]>> codeSystems = new Dictionary<string, List<string[]>>();
		readonly Dictionary<string, List<string[]>> valueSets = new Dictionary<string, List<string[]>>();
		readonly Dictionary<string, List<string[]>> maps = new Dictionary<string, List<string[]>>();

		static readonly string[] rrfFiles = { "coding scheme", "MRSAB", "MRCONSO", "MRDOC", "MRREL", "MRHIER", "UMLS SAB ISO map" };

		static List<string[]> Rows(byte[] buffer) {
			return Encoding.UTF8.GetString(buffer).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(line => line.Split('\t')).ToList();
		}

		static List<IGrouping<string, string[]>> Keep(Dictionary<string, List<string[]>> store, IEnumerable<string[]> rows) {
			var groups = rows.GroupBy(row => row[0]).ToList();
			foreach (var group in groups)
				store[group.Key] = group.ToList();
			return groups;
		}

		static DataSet Log(IEnumerable<string> messages) {
			var log = new DataSet();
			log.Tables.Add("LogMessages").Columns.Add("Message");
			foreach (var message in messages)
				log.Tables[0].Rows.Add(message);
			return log;
		}

		static DataSet KeepAll(Dictionary<string, List<string[]>> store, byte[] buffer, string format) {
			return Log(Keep(store, Rows(buffer)).Select(group => string.Format(format, group.Key, group.Count())));
		}

		static List<string[]> Find(Dictionary<string, List<string[]>> store, string name) {
			List<string[]> rows;
			if (!store.TryGetValue(name, out rows))
				throw new FaultException("Unknown name: " + name);
			return rows;
		}

		static byte[] Export(Dictionary<string, List<string[]>> store, string name) {
			return Encoding.UTF8.GetBytes(string.Join("\n", Find(store, name).Select(row => string.Join("\t", row))));
		}

		static void Remove(Dictionary<string, List<string[]>> store, List<string> names) {
			names.ForEach(name => Find(store, name));
			names.ForEach(name => store.Remove(name));
		}

		public bool ImportCSfromXSL(byte[] xslCSFile, List<string> codingSchemeNames) {
			return Keep(codeSystems, Rows(xslCSFile).Where(row => codingSchemeNames.Contains(row[0]))).Count > 0;
		}

		public bool ImportVSfromXSL(byte[] buffer, List<string> vsIDsList) {
			return Keep(valueSets, Rows(buffer).Where(row => vsIDsList.Contains(row[0]))).Count > 0;
		}

		public DataSet ImportCSfromXSLSimple(byte[] buffer) {
			return KeepAll(codeSystems, buffer, "Code system {0}: {1} rows");
		}

		public DataSet ImportVSfromXLSSimple(byte[] buffer) {
			return KeepAll(valueSets, buffer, "Value set {0}: {1} rows");
		}

		public DataSet ImportCodeMappingSimple(Stream inMapping) {
			var buffer = new MemoryStream();
			inMapping.CopyTo(buffer);
			return KeepAll(maps, buffer.ToArray(), "Map {0}: {1} entries");
		}

		public DataSet ImportRRFFiles(byte[] flatfileCodingScheme, byte[] flatFileMRSABFile, byte[] flatFileMRCONSOFile, byte[] flatFileMRDOCFile, byte[] flatFileMRRELFile, byte[] flatFileMRHIERFile, byte[] flatFileUMLS_SAB_ISO_MapFile) {
			var files = new[] { flatfileCodingScheme, flatFileMRSABFile, flatFileMRCONSOFile, flatFileMRDOCFile, flatFileMRRELFile, flatFileMRHIERFile, flatFileUMLS_SAB_ISO_MapFile };
			return Log(files.Select((file, i) => rrfFiles[i] + ": " + Rows(file).Count + " lines"));
		}

		public byte[] ExportCStoExcel(string codingSchemeName) {
			return Export(codeSystems, codingSchemeName);
		}

		public byte[] ExportVStoExcel(string valueSetName) {
			return Export(valueSets, valueSetName);
		}

		public byte[] ExportCMtoExcel(string mapName) {
			return Export(maps, mapName);
		}

		public void DeleteCodeSystem(List<string> codeSystemID) {
			Remove(codeSystems, codeSystemID);
		}

		public void DeleteValueSet(List<ValueSetDescriptor> valueSetID) {
			Remove(valueSets, valueSetID.Select(valueSet => valueSet.valueSet_id).ToList());
		}

		public void DeleteMap(string mapName, bool cascade) {
			var entries = Find(maps, mapName);
			if (!cascade && entries.Count > 0)
				throw new FaultException("Map " + mapName + " still has entries");
			maps.Remove(mapName);
		}

		public string getServiceName() {
			return "CTSService";
		}

		public string getServiceDescription() {
			return "In-memory stand-in for the terminology service";
		}

		public string getServiceVersion() {
			return "1.0";
		}

		public CTSVersionId getCTSVersion() {
			return new CTSVersionId { major = 1, minor = 0 };
		}

		public CodeMap[] getSupportedMaps() {
			return maps.Select(map => new CodeMap { mapName = map.Key, fromCodeSystem_id = map.Value[0][1], toCodeSystem_id = map.Value[0][3] }).ToArray();
		}

		public ListOfMapEntry getMapEntries(string mapName) {
			var entries = new ListOfMapEntry();
			entries.AddRange(Find(maps, mapName).Select(row => new MapEntry { fromConcept_code = row[2], toConcept_code = row[4], mapQuality = row[5] }));
			return entries;
		}

		public MappedConceptCode mapConceptCode(ConceptId fromConcept_id, string toCodeSystem_id, string map_name) {
			var row = Find(maps, map_name).FirstOrDefault(entry => entry[1] == fromConcept_id.codeSystem_id && entry[2] == fromConcept_id.concept_code && entry[3] == toCodeSystem_id);
			if (row == null)
				throw new FaultException("No entry of map " + map_name + " for concept " + fromConcept_id.concept_code);
			return new MappedConceptCode { mappedConcept_id = new ConceptId { codeSystem_id = toCodeSystem_id, concept_code = row[4] }, mapQuality = row[5] };
		}
	}
}
