/*
 * Service contract for exporting a code system, value set or map to Excel. Each export is an
 * AsyncPattern Begin/End pair, and each End returns the file as bytes.
 */
using System;
using System.ServiceModel;

[ServiceContract(Namespace = "urn://MinoTia.EVS/CTSExport")]
public interface ICTSExport{

	[OperationContract(AsyncPattern = true)]
	IAsyncResult BeginExportCStoExcel(string codingSchemeName, AsyncCallback callback, object asyncState);

	byte[] EndExportCStoExcel(IAsyncResult result);

	[OperationContract(AsyncPattern = true)]
	IAsyncResult BeginExportVStoExcel(string valueSetName, AsyncCallback callback, object asyncState);

	byte[] EndExportVStoExcel(IAsyncResult result);

	[OperationContract(AsyncPattern = true)]
	IAsyncResult BeginExportCMtoExcel(string mapName, AsyncCallback callback, object asyncState);

	byte[] EndExportCMtoExcel(IAsyncResult result);
}
