/*
 * Client-side proxy for the message-edit contract, which covers value sets and vocabulary domains.
 * Only value-set deletion reaches the service: DeleteValueSet blocks until the reply, while
 * BeginDeleteValueSet and EndDeleteValueSet split the same delete so the caller can continue
 * meanwhile. Everything is forwarded through ClientBase's Channel, and the proxy keeps no state
 * beside it.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using MinoTia.EVS.CTSMAPI;

/// <summary>
/// Has only the implicit parameterless constructor, so ClientBase reads the IMessageEdit endpoint
/// from the application's configuration when the proxy is created.
/// </summary>
public class CTSValueSetProxy : ClientBase<IMessageEdit>, IMessageEdit{
	#region Value Set

#region Delete Value Set

	/// <summary>
	/// Takes a list of ValueSetDescriptor values, so one request can delete several value sets. The
	/// returned IAsyncResult is what EndDeleteValueSet needs.
	/// </summary>
	public IAsyncResult BeginDeleteValueSet(List<ValueSetDescriptor> valueSetID, AsyncCallback callback, object asyncState){
		return Channel.BeginDeleteValueSet(valueSetID, callback, asyncState);
	}

	/// <summary>
	/// Completes the request begun by BeginDeleteValueSet, waiting if the reply is still pending
	/// and rethrowing any service fault. Calling it with another operation's result is an error.
	/// </summary>
	public void EndDeleteValueSet(IAsyncResult result){
		Channel.EndDeleteValueSet(result);
	}

	/// <summary>
	/// In this synchronous form the calling thread waits for the service; on a UI thread, the
	/// Begin/End pair keeps the interface responsive.
	/// </summary>
	public void DeleteValueSet(List<ValueSetDescriptor> valueSetID){
		Channel.DeleteValueSet(valueSetID);
	}


	public void DeleteValueSet_CodeReference(ValueSetDescriptor valueSet, List<string> codes)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void DeleteValueSet_ValueSetReference(ValueSetDescriptor valueSet, List<ValueSetConstructor> valueSetReference)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void DeleteVocabularyDomain_ValueSet(List<ValueSetDescriptor> valueSet, List<string> vocabularyDomain, List<string> context)
	{
		throw new Exception("The method or operation is not implemented.");
	}

#endregion

#region Insert Value Set

	public void InsertValueSet(List<ValueSetDescriptor> valueSet, List<string> basedOnCodeSystem_ID, List<bool> allCodes, List<string> definingExpression, List<string> description)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void InsertValueSet_CodeReferece(ValueSetDescriptor valueSet, List<ValueSetCodeReference> codes, List<bool> isHeadCode)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void InsertValueSet_ValueSetReferece(ValueSetDescriptor valueSet, List<ValueSetConstructor> valueSetReference)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void InsertVocabularyDomain_ValueSet(List<ValueSetDescriptor> valueSet, List<string> vocabularyDomain, List<string> context)
	{
		throw new Exception("The method or operation is not implemented.");
	}

#endregion

#region Update Value Set

	public void UpdateValueSet(List<ValueSetDescriptor> valueSet, List<string> definingExpression, List<string> description)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateValueSet_CodeReference(ValueSetDescriptor valueSet, List<ValueSetCodeReference> codes, List<bool> isHeadCode)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateValueSet_ValueSetReference(ValueSetDescriptor valueSet, List<ValueSetConstructor> valueSetReference)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateVocabularyDomain_ValueSet(List<ValueSetDescriptor> valueSet, List<string> vocabularyDomain, List<string> context, List<ValueSetDescriptor> valueSetOld, List<string> contextOld)
	{
		throw new Exception("The method or operation is not implemented.");
	}
#endregion

#endregion

#region Vocabulary Domain

	public void Delete(List<string> vocabularyDomain)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void Insert(List<string> vocabularyDomain, List<string> description, List<string> restrictsDomain)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void Udate(List<string> vocabularyDomain, List<string> descriptionNew, List<string> restrictsDomainNew)
	{
		throw new Exception("The method or operation is not implemented.");
	}

#endregion
}
