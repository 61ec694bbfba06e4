/*
 * WCF service contract for editing code systems, concepts and associations. Only the code-system
 * delete is declared in both blocking and Begin/End form. Every other operation is a plain
 * request-reply call whose message Action WCF builds from the contract namespace, the interface
 * name and the method name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MinoTia.EVS.CTSVAPI;
using MinoTia.EVS.CTSEdit;

[ServiceContract(Namespace = "urn://MinoTia.org/CTSVocabularyEdit")]
public interface ICTSEditVocabulary{

#region Code System

	/// <summary>
	/// AsyncPattern marks this as the start of an asynchronous operation. WCF strips the Begin
	/// prefix and pairs it with EndDeleteCodeSystem, which by the pattern's rules carries no
	/// OperationContract of its own.
	/// </summary>
	[OperationContract(AsyncPattern = true, Action = "urn://MinoTia.org/CTSVocabularyEdit/ICTSEditCodeSytem/DeleteCodeSystem")]
	IAsyncResult BeginDeleteCodeSystem(List<string> codeSystemID, AsyncCallback callback, object asyncState);

	void EndDeleteCodeSystem(IAsyncResult result);

	[OperationContract]
	void InsertCodeSystemOrAttribute(List<CodeSystemInfo> codeSystem, List<bool> isNew);

	[OperationContract]
	void UpdateCodeSystem(List<CodeSystemIdAndVersions> codeSystem, List<string> codeSystemDescription, List<string> fullName);

	[OperationContract]
	void UpdateCodeSystemAttribute(List<string> codeSystemID, List<List<CodeSystemAttribute>> attribute, List<List<string>> attributeOldValue, List<List<string>> attributeNewValue);

	/// <summary>
	/// Carries the same explicit Action as BeginDeleteCodeSystem, so the blocking and asynchronous
	/// forms send one message that the service must match exactly. Changing one string without the
	/// other makes the two forms disagree.
	/// </summary>
	[OperationContract(Action = "urn://MinoTia.org/CTSVocabularyEdit/ICTSEditCodeSytem/DeleteCodeSystem")]
	void DeleteCodeSystem(List<string> codeSystemID);

	[OperationContract]
	void DeleteCodeSystemAttribute(List<string> codeSystemID, List<List<CodeSystemAttribute>> attribute, List<List<string>> attributeValue);

#endregion

#region Concepts

	[OperationContract]
	void InsertConceptOrAttribute(List<CompleteCodedConceptDescription> concept, List<bool> isNew);

	[OperationContract]
	void UpdateConcept(List<ConceptId> concept_id, List<string> conceptStatus_code);

	[OperationContract]
	void UpdateConceptProperty(List<ConceptId> concept_id, List<List<ConceptProperty>> propertiesOld, List<List<ConceptProperty>> propertiesNew);

	[OperationContract]
	void UpdateConceptDesignation(List<ConceptId> concept_id, List<List<ConceptDesignation>> designationsOld, List<List<ConceptDesignation>> designationsNew);

	[OperationContract]
	void DeleteConcept(List<ConceptId> concept_id);

	[OperationContract]
	void DeleteConceptProperty(List<ConceptId> concept_id, List<List<ConceptProperty>> properties);

	[OperationContract]
	void DeleteConceptDesignation(List<ConceptId> concept_id, List<List<ConceptDesignation>> designations);

	[OperationContract]
	void DeleteConceptAssociation(List<ConceptId> concept_id, List<List<ConceptRelationship>> relationships);

#endregion

#region Association

	[OperationContract]
	void DeleteAssociation(List<Association> associationsList);

	[OperationContract]
	void InsertAssociation(List<AssociationFullDescription> associationDescriptionList);

	[OperationContract]
	void UpdateAssociation(List<AssociationFullDescription> associationList);

#endregion
}
