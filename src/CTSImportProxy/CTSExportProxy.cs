/*
 * Client-side proxy that asks the export service for a code system, value set or map as Excel
 * content. Each export is a Begin/End pair that forwards to ClientBase's Channel.
 */
namespace CTSImportProxy{
using System;

using System.ServiceModel;
using System.ServiceModel.Channels;
public class CTSExportProxy  : ClientBase<ICTSExport>, ICTSExport{
#region Service to get Asynchronous Results

	public IAsyncResult BeginExportCStoExcel(string codingSchemeName, AsyncCallback callback, object asyncState){
		return Channel.BeginExportCStoExcel(codingSchemeName, callback, asyncState);
	}

	/// <summary>
	/// Returns the exported file's bytes. The result must come from BeginExportCStoExcel, and the
	/// same pairing holds for the value-set and map exports below.
	/// </summary>
	public byte[] EndExportCStoExcel(IAsyncResult result){
		return Channel.EndExportCStoExcel(result);
	}

	public IAsyncResult BeginExportVStoExcel(string valueSetName, AsyncCallback callback, object asyncState){
		return Channel.BeginExportVStoExcel(valueSetName, callback, asyncState);
	}

	public byte[] EndExportVStoExcel(IAsyncResult result){
		return Channel.EndExportVStoExcel(result);
	}

	public IAsyncResult BeginExportCMtoExcel(string mapName, AsyncCallback callback, object asyncState){
		return Channel.BeginExportCMtoExcel(mapName, callback, asyncState);
	}

	public byte[] EndExportCMtoExcel(IAsyncResult result){
		return Channel.EndExportCMtoExcel(result);
	}

#endregion

}}
