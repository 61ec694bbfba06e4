/*
 * Runs the client proxies end to end against TerminologyService, which is hosted once for all
 * three test classes through the shared "service" collection, and xUnit runs those classes one
 * after another. Each test sends tab-separated rows built by Rows, then checks the returned logs,
 * exports, mapping results or faults. Where a proxy offers both a synchronous method and a
 * Begin/End pair, a test calls both. The service is a single instance whose stores last across
 * tests, so each test uses its own code-system, value-set and map names; this keeps one test's
 * imports from feeding or breaking another's assertions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using CTSImportProxy;
using CTSService;
using MinoTia.EVS.CTSMAPI;
using MinoTia.EVS.CTSVAPI;
using Xunit;

/// <summary>
/// Opens the service hosts at the configured base address when xUnit creates the fixture, before
/// the collection's first test, and closes them on Dispose after its last.
/// </summary>
public class ServiceFixture : IDisposable {
	readonly CTSServiceHosts hosts = new CTSServiceHosts(ConfigurationManager.AppSettings["baseAddress"]);

	public void Dispose() {
		hosts.Dispose();
	}
}

/// <summary>
/// Names the collection that the three test classes join, so they share one ServiceFixture and
/// therefore one set of service stores.
/// </summary>
[CollectionDefinition("service")]
public class ServiceCollection : ICollectionFixture<ServiceFixture> {}

[Collection("service")]
public class ImportExportTests {

	/// <summary>
	/// Joins the rows with \n and encodes them as UTF-8, the text that the service splits back into
	/// rows and tab-separated columns.
	/// </summary>
	internal static byte[] Rows(params string[] rows) {
		return Encoding.UTF8.GetBytes(string.Join("\n", rows));
	}

	/// <summary>
	/// Reads the Message column of each LogMessages row in order; for the simple imports this order
	/// follows each name's first appearance in the sent rows.
	/// </summary>
	internal static string[] Messages(DataSet log) {
		return log.Tables["LogMessages"].Rows.Cast<DataRow>().Select(row => (string)row["Message"]).ToArray();
	}

	static string Text(byte[] export) {
		return Encoding.UTF8.GetString(export);
	}

	[Fact]
	public void ImportsCodeSystemsByNameAndExportsOneBack() {
		var proxy = new CTSImportProxy.CTSImportProxy();
		// Only the CS-A and CS-B rows are kept, so the CS-A export lists its two rows in the order
		// sent, and CS-C was never stored, so its export faults.
		Assert.True(proxy.ImportCSfromXSL(Rows("CS-A\ta1\tAlpha", "CS-B\tb1\tBeta", "CS-A\ta2\tAleph", "CS-C\tc1\tGamma"), new List<string> { "CS-A", "CS-B" }));
		// No row matches when none is sent, so no group is stored and the call answers false.
		Assert.False(proxy.ImportCSfromXSL(new byte[0], new List<string> { "CS-A" }));
		var export = new CTSExportProxy();
		Assert.Equal("CS-A\ta1\tAlpha\nCS-A\ta2\tAleph", Text(export.EndExportCStoExcel(export.BeginExportCStoExcel("CS-A", null, null))));
		Assert.Throws<FaultException>(() => export.EndExportCStoExcel(export.BeginExportCStoExcel("CS-C", null, null)));
	}

	[Fact]
	public void ImportsValueSetsByNameAndExportsOneBack() {
		var proxy = new CTSImportProxy.CTSImportProxy();
		var export = new CTSExportProxy();
		// Only VS-B is named, so VS-A is never stored and exporting it faults.
		Assert.True(proxy.ImportVSfromXSL(Rows("VS-A\tx", "VS-B\ty", "VS-B\tz"), new List<string> { "VS-B" }));
		Assert.Equal("VS-B\ty\nVS-B\tz", Text(export.EndExportVStoExcel(export.BeginExportVStoExcel("VS-B", null, null))));
		Assert.Throws<FaultException>(() => export.EndExportVStoExcel(export.BeginExportVStoExcel("VS-A", null, null)));
	}

	[Fact]
	public void ImportsCodeSystemWorkbooksWithTheirLog() {
		var proxy = new CTSImportProxy.CTSImportProxy();
		// CS-D's two rows are counted together although a CS-E row lies between them, and CS-D
		// comes first in the log because its name appeared first.
		Assert.Equal(new[] { "Code system CS-D: 2 rows", "Code system CS-E: 1 rows" }, Messages(proxy.ImportCSfromXSLSimple(Rows("CS-D\td1", "CS-E\te1", "CS-D\td2"))));
		Assert.Equal(new[] { "Code system CS-F: 1 rows" }, Messages(proxy.EndImportCSfromXSLSimple(proxy.BeginImportCSfromXSLSimple(Rows("CS-F\tf1"), null, null))));
	}

	[Fact]
	public void ImportsValueSetWorkbooksWithTheirLog() {
		var proxy = new CTSImportProxy.CTSImportProxy();
		Assert.Equal(new[] { "Value set VS-C: 1 rows", "Value set VS-D: 2 rows" }, Messages(proxy.ImportVSfromXLSSimple(Rows("VS-C\tc", "VS-D\td", "VS-D\te"))));
		Assert.Equal(new[] { "Value set VS-E: 1 rows" }, Messages(proxy.EndImportVSfromXLSSimple(proxy.BeginImportVSfromXLSSimple(Rows("VS-E\te"), null, null))));
	}

	[Fact]
	public void ImportsCodeMappingsFromAStreamWithTheirLog() {
		var proxy = new CTSImportProxy.CTSImportProxy();
		var mappings = new MemoryStream(Rows("M-A\tCS1\t1\tCS2\tx\texact", "M-B\tCS1\t2\tCS3\ty\tbroad", "M-A\tCS1\t3\tCS2\tz\tnarrow"));
		// The first and third rows share the name M-A, so they form one map with 2 entries.
		Assert.Equal(new[] { "Map M-A: 2 entries", "Map M-B: 1 entries" }, Messages(proxy.ImportCodeMappingSimple(mappings)));
		var more = new MemoryStream(Rows("M-C\tCS1\t4\tCS2\tw\texact"));
		Assert.Equal(new[] { "Map M-C: 1 entries" }, Messages(proxy.EndImportCodeMappingSimple(proxy.BeginImportCodeMappingSimple(more, null, null))));
	}

	[Fact]
	public void ImportsRRFFilesInParameterOrder() {
		// This proxy is given its binding and address directly; appending the contract name
		// ICTSImport gives the same address that the fixture's host uses for that contract.
		var proxy = new CTSImportProxy.CTSImportProxy(new BasicHttpBinding(), new EndpointAddress(ConfigurationManager.AppSettings["baseAddress"] + "ICTSImport"));
		// File i, counting from 0, holds i+1 identical lines, so each count shows which parameter
		// the service read it from; for example, swapping MRDOC and MRREL would log 5 and 4 lines.
		var files = Enumerable.Range(1, 7).Select(lines => Rows(Enumerable.Repeat("C0000|ENG|P", lines).ToArray())).ToArray();
		var log = proxy.ImportRRFFiles(files[0], files[1], files[2], files[3], files[4], files[5], files[6]);
		Assert.Equal(new[] { "coding scheme: 1 lines", "MRSAB: 2 lines", "MRCONSO: 3 lines", "MRDOC: 4 lines", "MRREL: 5 lines", "MRHIER: 6 lines", "UMLS SAB ISO map: 7 lines" }, Messages(log));
	}

	[Fact]
	public void ExportsACodeMap() {
		new CTSImportProxy.CTSImportProxy().ImportCodeMappingSimple(new MemoryStream(Rows("M-X\tCS1\t1\tCS2\tx\texact", "M-X\tCS1\t2\tCS2\ty\tbroad")));
		var export = new CTSExportProxy();
		// The export joins the stored rows with tabs and \n again, so the text comes back exactly
		// as it was sent.
		Assert.Equal("M-X\tCS1\t1\tCS2\tx\texact\nM-X\tCS1\t2\tCS2\ty\tbroad", Text(export.EndExportCMtoExcel(export.BeginExportCMtoExcel("M-X", null, null))));
	}
}

[Collection("service")]
public class MappingTests {

	static void Import(params string[] rows) {
		new CTSImportProxy.CTSImportProxy().ImportCodeMappingSimple(new MemoryStream(ImportExportTests.Rows(rows)));
	}

	[Fact]
	public void ReportsServiceInformation() {
		var proxy = new CTSMappingProxy();
		// The service answers with fixed strings and a fixed version of 1.0.
		Assert.Equal("CTSService", proxy.getServiceName());
		Assert.Equal("In-memory stand-in for the terminology service", proxy.getServiceDescription());
		Assert.Equal("1.0", proxy.getServiceVersion());
		var version = proxy.getCTSVersion();
		Assert.Equal(1, version.major);
		Assert.Equal(0, version.minor);
	}

	[Fact]
	public void ListsSupportedMaps() {
		Import("M-S1\tICD\tA01\tSNO\t100\texact", "M-S2\tLNC\tB02\tSNO\t200\tbroad");
		var maps = new CTSMappingProxy().getSupportedMaps();
		// Contains is used instead of equality because the shared store also holds maps that other
		// tests imported. The source and target ids come from each map's first row.
		Assert.Contains(maps, map => map.mapName == "M-S1" && map.fromCodeSystem_id == "ICD" && map.toCodeSystem_id == "SNO");
		Assert.Contains(maps, map => map.mapName == "M-S2" && map.fromCodeSystem_id == "LNC" && map.toCodeSystem_id == "SNO");
	}

	[Fact]
	public void ReturnsAMapsEntries() {
		Import("M-E\tICD\tA01\tSNO\t100\texact", "M-E\tICD\tA02\tSNO\t200\tbroad");
		var entries = new CTSMappingProxy().getMapEntries("M-E");
		// Entries come back in the order their rows were sent.
		Assert.Equal(new[] { "A01>100 exact", "A02>200 broad" }, entries.Select(e => e.fromConcept_code + ">" + e.toConcept_code + " " + e.mapQuality));
	}

	[Fact]
	public void MapsAConceptCode() {
		Import("M-C1\tICD\tA01\tSNO\t100\texact", "M-C1\tICD\tA02\tSNO\t200\tbroad");
		var proxy = new CTSMappingProxy();
		// A02 selects the second row, because the lookup matches the code system, the concept code
		// and the target code system; the result takes that row's target code and quality.
		var mapped = proxy.mapConceptCode(new ConceptId { codeSystem_id = "ICD", concept_code = "A02" }, "SNO", "M-C1");
		Assert.Equal("SNO", mapped.mappedConcept_id.codeSystem_id);
		Assert.Equal("200", mapped.mappedConcept_id.concept_code);
		Assert.Equal("broad", mapped.mapQuality);
		// No row of M-C1 has A99, so the service faults.
		Assert.Throws<FaultException>(() => proxy.mapConceptCode(new ConceptId { codeSystem_id = "ICD", concept_code = "A99" }, "SNO", "M-C1"));
	}
}

[Collection("service")]
public class DeleteTests {

	[Fact]
	public void DeletesCodeSystems() {
		new CTSImportProxy.CTSImportProxy().ImportCSfromXSLSimple(ImportExportTests.Rows("CS-X\t1", "CS-Y\t2", "CS-Z\t3"));
		var proxy = new CTSEditProxy();
		proxy.DeleteCodeSystem(new List<string> { "CS-X", "CS-Y" });
		// The fault for a name that is gone is expected only at End, not at Begin.
		proxy.EndDeleteCodeSystem(proxy.BeginDeleteCodeSystem(new List<string> { "CS-Z" }, null, null));
		// The service checks every name before removing any, so this failed delete leaves the
		// store as it was.
		Assert.Throws<FaultException>(() => proxy.DeleteCodeSystem(new List<string> { "CS-Y" }));
		var unknown = proxy.BeginDeleteCodeSystem(new List<string> { "CS-Z" }, null, null);
		Assert.Throws<FaultException>(() => proxy.EndDeleteCodeSystem(unknown));
	}

	[Fact]
	public void DeletesValueSets() {
		new CTSImportProxy.CTSImportProxy().ImportVSfromXLSSimple(ImportExportTests.Rows("VS-X\t1", "VS-Y\t2", "VS-Z\t3"));
		var proxy = new CTSValueSetProxy();
		// Value sets are named through ValueSetDescriptor, and the service looks them up by
		// valueSet_id.
		proxy.DeleteValueSet(new List<ValueSetDescriptor> { new ValueSetDescriptor { valueSet_id = "VS-X" }, new ValueSetDescriptor { valueSet_id = "VS-Y" } });
		proxy.EndDeleteValueSet(proxy.BeginDeleteValueSet(new List<ValueSetDescriptor> { new ValueSetDescriptor { valueSet_id = "VS-Z" } }, null, null));
		Assert.Throws<FaultException>(() => proxy.DeleteValueSet(new List<ValueSetDescriptor> { new ValueSetDescriptor { valueSet_id = "VS-Y" } }));
		var unknown = proxy.BeginDeleteValueSet(new List<ValueSetDescriptor> { new ValueSetDescriptor { valueSet_id = "VS-Z" } }, null, null);
		Assert.Throws<FaultException>(() => proxy.EndDeleteValueSet(unknown));
	}

	[Fact]
	public void DeletesAMapOnlyWithCascade() {
		new CTSImportProxy.CTSImportProxy().ImportCodeMappingSimple(new MemoryStream(ImportExportTests.Rows("M-D1\tICD\tA01\tSNO\t100\texact", "M-D2\tICD\tA01\tSNO\t100\texact")));
		var proxy = new CTSEditMappingProxy();
		// Each map holds one entry, so deleting it without cascade faults and the map stays
		// stored, which lets the cascading deletes below succeed.
		Assert.Throws<FaultException>(() => proxy.DeleteMap("M-D1", false));
		var kept = proxy.BeginDeleteMap("M-D2", false, null, null);
		Assert.Throws<FaultException>(() => proxy.EndDeleteMap(kept));
		proxy.DeleteMap("M-D1", true);
		proxy.EndDeleteMap(proxy.BeginDeleteMap("M-D2", true, null, null));
		// A repeated delete faults even with cascade, because the name is no longer found.
		Assert.Throws<FaultException>(() => proxy.DeleteMap("M-D2", true));
		var removed = proxy.BeginDeleteMap("M-D1", true, null, null);
		Assert.Throws<FaultException>(() => proxy.EndDeleteMap(removed));
	}
}
