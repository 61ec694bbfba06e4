/*
 * Declares a WCF service contract for bulk imports that turn uploaded spreadsheet bytes, flat
 * files or a stream into a DataSet or a success flag. Three imports are offered both as Begin/End
 * asynchronous pairs and as synchronous operations of the same name.
 */
using System;
using System.Data;
using System.ServiceModel;

[ServiceContract(Namespace="urn://MinoTia.EVS/CTSImport")]
public interface ICTSImport {
    /// <summary>
    /// With AsyncPattern, WCF names the operation by dropping the Begin prefix, so this is the same
    /// operation as the synchronous ImportCodeMappingSimple; EndImportCodeMappingSimple completes
    /// it and needs no attribute of its own.
    /// </summary>
    [OperationContract(AsyncPattern=true)]
    IAsyncResult BeginImportCodeMappingSimple(System.IO.Stream inMapping, AsyncCallback callback, object asyncState);
    System.Data.DataSet EndImportCodeMappingSimple(IAsyncResult result);
    [OperationContract(AsyncPattern=true)]
    IAsyncResult BeginImportCSfromXSLSimple(byte[] buffer, AsyncCallback callback, object asyncState);
    System.Data.DataSet EndImportCSfromXSLSimple(IAsyncResult result);
    [OperationContract(AsyncPattern=true)]
    IAsyncResult BeginImportVSfromXLSSimple(byte[] buffer, AsyncCallback callback, object asyncState);
    System.Data.DataSet EndImportVSfromXLSSimple(IAsyncResult result);
    /// <summary>
    /// Unlike the Simple variant, this reports only success as a bool and takes a caller-supplied
    /// list of names alongside the bytes.
    /// </summary>
    [OperationContract]
    bool ImportCSfromXSL(byte[] xslCSFile, System.Collections.Generic.List<string> codingSchemeNames);
    [OperationContract]
    System.Data.DataSet ImportRRFFiles(byte[] flatfileCodingScheme, byte[] flatFileMRSABFile, byte[] flatFileMRCONSOFile, byte[] flatFileMRDOCFile, byte[] flatFileMRRELFile, byte[] flatFileMRHIERFile, byte[] flatFileUMLS_SAB_ISO_MapFile);
    [OperationContract]
    bool ImportVSfromXSL(byte[] buffer, System.Collections.Generic.List<string> vsIDsList);
    [OperationContract]
    System.Data.DataSet ImportCSfromXSLSimple(byte[] buffer);
    [OperationContract]
    System.Data.DataSet ImportVSfromXLSSimple(byte[] buffer);
    [OperationContract]
    System.Data.DataSet ImportCodeMappingSimple(System.IO.Stream inMapping);
}
