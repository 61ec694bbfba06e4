/*
 * Client-side proxy for the import service. Each method hands its file contents, as byte arrays or
 * a stream, straight to ClientBase's Channel and returns the service's answer unchanged. The bool
 * results of the full imports and the DataSet results of the others come from the service; nothing
 * is checked or transformed here. The Simple imports also come as Begin/End pairs, and each End
 * call needs the IAsyncResult from its own Begin.
 */
namespace CTSImportProxy {
using System;
using MinoTia.EVS.CTSLoader;
using MinoTia.EVS.CTSVAPI;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
public class CTSImportProxy : ClientBase<ICTSImport>, ICTSImport{

#region Constructors
/// <summary>
/// These constructors pass their arguments to ClientBase unchanged. The parameterless one takes the
/// default ICTSImport endpoint from configuration, the named ones pick a configured endpoint,
/// optionally with another address, and the Binding overload needs no configuration at all.
/// </summary>
public CTSImportProxy() {}
public CTSImportProxy(string endpointConfigurationName) : base(endpointConfigurationName) {}
public CTSImportProxy(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
public CTSImportProxy(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
public CTSImportProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
#endregion


	public bool ImportCSfromXSL(byte[] xslCSFile, List<string> codingSchemeNames)
	{
		return Channel.ImportCSfromXSL(xslCSFile, codingSchemeNames);
	}

	/// <summary>
	/// Sends seven separate files in one request, bound by position. Swapping two arguments sends
	/// each file under the wrong parameter.
	/// </summary>
	public DataSet ImportRRFFiles(byte[] flatfileCodingScheme, byte[] flatFileMRSABFile, byte[] flatFileMRCONSOFile, byte[] flatFileMRDOCFile, byte[] flatFileMRRELFile, byte[] flatFileMRHIERFile, byte[] flatFileUMLS_SAB_ISO_MapFile)
	{
		return Channel.ImportRRFFiles(flatfileCodingScheme, flatFileMRSABFile, flatFileMRCONSOFile, flatFileMRDOCFile, flatFileMRRELFile, flatFileMRHIERFile, flatFileUMLS_SAB_ISO_MapFile);
	}

	public bool ImportVSfromXSL(byte[] buffer, List<string> vsIDsList)
	{
		return Channel.ImportVSfromXSL(buffer, vsIDsList);
	}

	#region Process Import LogMessages

	public DataSet ImportCSfromXSLSimple(byte[] buffer)
	{
		return Channel.ImportCSfromXSLSimple(buffer);
	}

	public DataSet ImportVSfromXLSSimple(byte[] buffer)
	{
		return Channel.ImportVSfromXLSSimple(buffer);
	}

	public DataSet ImportCodeMappingSimple(System.IO.Stream inMapping)
	{
		return Channel.ImportCodeMappingSimple(inMapping);
	}

	public IAsyncResult BeginImportCodeMappingSimple(System.IO.Stream inMapping, AsyncCallback callback, object asyncState)
	{
		return Channel.BeginImportCodeMappingSimple(inMapping, callback, asyncState);
	}

	public DataSet EndImportCodeMappingSimple(IAsyncResult result)
	{
		return Channel.EndImportCodeMappingSimple(result);
	}

	public IAsyncResult BeginImportCSfromXSLSimple(byte[] buffer, AsyncCallback callback, object asyncState)
	{
		return Channel.BeginImportCSfromXSLSimple(buffer, callback, asyncState);
	}

	public DataSet EndImportCSfromXSLSimple(IAsyncResult result)
	{
		return Channel.EndImportCSfromXSLSimple(result);
	}

	public IAsyncResult BeginImportVSfromXLSSimple(byte[] buffer, AsyncCallback callback, object asyncState)
	{
		return Channel.BeginImportVSfromXLSSimple(buffer, callback, asyncState);
	}

	public DataSet EndImportVSfromXLSSimple(IAsyncResult result)
	{
		return Channel.EndImportVSfromXLSSimple(result);
	}
	#endregion
}}
