/*
 * Declares a WCF service contract for editing value sets: creating, updating and deleting them,
 * their code and value-set references, their links to vocabulary domains, and the vocabulary
 * domains themselves. Most operations take several lists side by side, and every edit returns
 * void, so errors surface to callers as faults. Only DeleteValueSet is also offered as an
 * asynchronous Begin/End pair.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MinoTia.EVS.CTSMAPI;

[ServiceContract(Namespace="urn://MinoTia.org/CTSMessageEdit")]
public interface IMessageEdit {
    /// <summary>
    /// The explicit Action equals the one on the synchronous DeleteValueSet, so both describe one
    /// operation; EndDeleteValueSet completes the call and carries no attribute.
    /// </summary>
    [OperationContract(AsyncPattern=true, Action="urn://MinoTia.org/CTSMessageEdit/IEditValueSet/DeleteValueSet")]
    IAsyncResult BeginDeleteValueSet(List<ValueSetDescriptor> valueSetID, AsyncCallback callback, object asyncState);
    void EndDeleteValueSet(IAsyncResult result);
    /// <summary>
    /// This Action string must stay identical to the one on BeginDeleteValueSet, or the two no
    /// longer share an operation.
    /// </summary>
    [OperationContract(Action="urn://MinoTia.org/CTSMessageEdit/IEditValueSet/DeleteValueSet")]
    void DeleteValueSet(System.Collections.Generic.List<MinoTia.EVS.CTSMAPI.ValueSetDescriptor> valueSetID);
    [OperationContract]
    void DeleteValueSet_CodeReference(ValueSetDescriptor valueSet, List<string> codes);
    [OperationContract]
    void DeleteValueSet_ValueSetReference(ValueSetDescriptor valueSet, List<ValueSetConstructor> valueSetReference);
    [OperationContract]
    void DeleteVocabularyDomain_ValueSet(List<ValueSetDescriptor> valueSet, List<string> vocabularyDomain, List<string> context);
    [OperationContract]
    void InsertValueSet(List<ValueSetDescriptor> valueSet, List<string> basedOnCodeSystem_ID, List<bool> allCodes, List<string> definingExpression, List<string> description);
    [OperationContract]
    void InsertValueSet_CodeReferece(ValueSetDescriptor valueSet, List<ValueSetCodeReference> codes, List<bool> isHeadCode);
    [OperationContract]
    void InsertValueSet_ValueSetReferece(ValueSetDescriptor valueSet, List<ValueSetConstructor> valueSetReference);
    [OperationContract]
    void InsertVocabularyDomain_ValueSet(List<ValueSetDescriptor> valueSet, List<string> vocabularyDomain, List<string> context);
    [OperationContract]
    void UpdateValueSet(List<ValueSetDescriptor> valueSet, List<string> definingExpression, List<string> description);
    [OperationContract]
    void UpdateValueSet_CodeReference(ValueSetDescriptor valueSet, List<ValueSetCodeReference> codes, List<bool> isHeadCode);
    [OperationContract]
    void UpdateValueSet_ValueSetReference(ValueSetDescriptor valueSet, List<ValueSetConstructor> valueSetReference);
    [OperationContract]
    void UpdateVocabularyDomain_ValueSet(List<ValueSetDescriptor> valueSet, List<string> vocabularyDomain, List<string> context, List<ValueSetDescriptor> valueSetOld, List<string> contextOld);
    /// <summary>
    /// Without an explicit Action, each operation's Action is built from the contract namespace,
    /// the interface name and the method name, so renaming a method changes what clients must send.
    /// </summary>
    [OperationContract]
    void Insert(List<string> vocabularyDomain, List<string> description, List<string> restrictsDomain);
    [OperationContract]
    void Udate(List<string> vocabularyDomain, List<string> descriptionNew, List<string> restrictsDomainNew);
    [OperationContract]
    void Delete(List<string> vocabularyDomain);
}
