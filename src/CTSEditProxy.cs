/*
 * Client-side proxy for the vocabulary-editing contract ICTSEditVocabulary. Only the code-system
 * delete reaches the service: DeleteCodeSystem sends it and blocks, while BeginDeleteCodeSystem
 * and EndDeleteCodeSystem split the same call so the caller can keep working. Every forwarded call
 * goes through ClientBase's Channel, which is created from the endpoint configuration. The proxy
 * holds no state of its own beyond that channel.
 */
using System;
using MinoTia.EVS.CTSVAPI;
using MinoTia.EVS.CTSEdit;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

/// <summary>
/// Declares no constructors, so only the parameterless one exists and ClientBase takes the endpoint
/// for ICTSEditVocabulary from the application's configuration. A configuration with no matching
/// endpoint makes construction fail.
/// </summary>
public class CTSEditProxy : ClientBase<ICTSEditVocabulary>, ICTSEditVocabulary{
	#region Operation Contract

#region Delete Code System

/// <summary>
/// Each string in codeSystemID names a code system to delete, so one call can remove several. The
/// contract gives this pair the same Action as DeleteCodeSystem, so the service sees an identical
/// request either way.
/// </summary>
public IAsyncResult BeginDeleteCodeSystem(List<string> codeSystemID, AsyncCallback callback, object asyncState){
		return Channel.BeginDeleteCodeSystem(codeSystemID, callback, asyncState);
}

/// <summary>
/// Must receive the IAsyncResult returned by BeginDeleteCodeSystem. It waits for the reply if it
/// has not yet arrived and rethrows any fault the service sent.
/// </summary>
public void EndDeleteCodeSystem(IAsyncResult result){
		Channel.EndDeleteCodeSystem(result);
}

/// <summary>
/// Blocks until the service replies; a service fault arrives here as an exception.
/// </summary>
public void DeleteCodeSystem(List<string> codeSystemID){
		Channel.DeleteCodeSystem(codeSystemID);
}



	public void DeleteCodeSystemAttribute(List<string> codeSystemID, List<List<CodeSystemAttribute>> attribute, List<List<string>> attributeValue)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void InsertCodeSystemOrAttribute(List<CodeSystemInfo> codeSystem, List<bool> isNew)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateCodeSystem(List<CodeSystemIdAndVersions> codeSystem, List<string> codeSystemDescription, List<string> fullName)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateCodeSystemAttribute(List<string> codeSystemID, List<List<CodeSystemAttribute>> attribute, List<List<string>> attributeOldValue, List<List<string>> attributeNewValue)
	{
		throw new Exception("The method or operation is not implemented.");
	}

#endregion

#region Concepts

	public void DeleteConcept(List<ConceptId> concept_id)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void DeleteConceptAssociation(List<ConceptId> concept_id, List<List<ConceptRelationship>> relationships)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void DeleteConceptDesignation(List<ConceptId> concept_id, List<List<ConceptDesignation>> designations)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void DeleteConceptProperty(List<ConceptId> concept_id, List<List<ConceptProperty>> properties)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void InsertConceptOrAttribute(List<CompleteCodedConceptDescription> concept,List<bool> isNew)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateConcept(List<ConceptId> concept_id, List<string> conceptStatus_code)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateConceptAssociation(List<ConceptId> concept_id, List<List<ConceptRelationship>> relationshipsOld,List<List<ConceptRelationship>> relationshipsNew)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateConceptDesignation(List<ConceptId> concept_id, List<List<ConceptDesignation>> designationsOld, List<List<ConceptDesignation>> designationsNew)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateConceptProperty(List<ConceptId> concept_id, List<List<ConceptProperty>> propertiesOld,List<List<ConceptProperty>> propertiesNew)
	{
		throw new Exception("The method or operation is not implemented.");
	}

#endregion

#region Association

	public void DeleteAssociation(List<Association> associationsList)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void InsertAssociation(List<AssociationFullDescription> associationDescriptionList)
	{
		throw new Exception("The method or operation is not implemented.");
	}

	public void UpdateAssociation(List<AssociationFullDescription> associationList)
	{
		throw new Exception("The method or operation is not implemented.");
	}

#endregion

	#endregion
}
