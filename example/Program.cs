// An example of the library in use. With the stand-in of stubs/CTSService started, run it on a
// code-system workbook and a mapping file, tab-separated text as the stand-in reads them.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using MinoTia.EVS.CTSVAPI;

static class Program {

	/// <summary>
	/// Takes the first tab-separated column of each non-empty line and drops repeats, so rows for
	/// CS-A, CS-B and CS-A again give the list CS-A, CS-B.
	/// </summary>
	static List<string> Names(string file) {
		return File.ReadLines(file).Where(line => line.Length > 0).Select(line => line.Split('\t')[0]).Distinct().ToList();
	}

	static void Print(DataSet log) {
		foreach (DataRow row in log.Tables["LogMessages"].Rows)
			Console.WriteLine("  " + row["Message"]);
	}

	/// <summary>
	/// Takes the workbook as args[0] and the mapping file as args[1]; each must hold at least one
	/// non-empty line, or the [0] lookups below throw.
	/// </summary>
	static void Main(string[] args) {
		var codeSystems = Names(args[0]);
		var mapNames = Names(args[1]);
		var import = new CTSImportProxy.CTSImportProxy();
		Console.WriteLine("Import " + args[0] + ":");
		Print(import.ImportCSfromXSLSimple(File.ReadAllBytes(args[0])));

		var export = new CTSImportProxy.CTSExportProxy();
		Console.WriteLine("Export " + codeSystems[0] + ":");
		// Begin and End are called back to back. The export must follow the import, because it
		// asks for the first code system that the import sent.
		Console.WriteLine(Encoding.UTF8.GetString(export.EndExportCStoExcel(export.BeginExportCStoExcel(codeSystems[0], null, null))));

		Console.WriteLine("Import " + args[1] + ":");
		using (var mappings = File.OpenRead(args[1]))
			Print(import.ImportCodeMappingSimple(mappings));

		var mapping = new CTSImportProxy.CTSMappingProxy();
		var maps = mapping.getSupportedMaps();
		Console.WriteLine("Supported maps:");
		foreach (var map in maps)
			Console.WriteLine("  " + map.mapName + ": " + map.fromCodeSystem_id + " -> " + map.toCodeSystem_id);

		// First throws unless a supported map carries the mapping file's first name; that map's
		// first entry then gives a concept code that the map lists.
		var first = maps.First(map => map.mapName == mapNames[0]);
		var entry = mapping.getMapEntries(first.mapName)[0];
		var mapped = mapping.mapConceptCode(new ConceptId { codeSystem_id = first.fromCodeSystem_id, concept_code = entry.fromConcept_code }, first.toCodeSystem_id, first.mapName);
		Console.WriteLine("Map " + first.fromCodeSystem_id + " " + entry.fromConcept_code + " with " + first.mapName + ": " + mapped.mappedConcept_id.codeSystem_id + " " + mapped.mappedConcept_id.concept_code + " (" + mapped.mapQuality + ")");

		// Deletion comes after every read above. Passing true to DeleteMap lets maps that still
		// hold entries be removed.
		new CTSEditProxy().DeleteCodeSystem(codeSystems);
		Console.WriteLine("Deleted code systems " + string.Join(", ", codeSystems));
		var edit = new CTSEditMappingProxy();
		mapNames.ForEach(name => edit.DeleteMap(name, true));
		Console.WriteLine("Deleted maps " + string.Join(", ", mapNames));
	}
}
