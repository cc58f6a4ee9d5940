namespace YouGrade.Silverlight.YouGradeServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="YouGradeServiceRef.YouGradeService")]
    public interface YouGradeService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:YouGradeService/GetUser", ReplyAction="urn:YouGradeService/GetUserResponse")]
        System.IAsyncResult BeginGetUser(string login, string password, System.AsyncCallback callback, object asyncState);
        
        User EndGetUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:YouGradeService/GetExamDef", ReplyAction="urn:YouGradeService/GetExamDefResponse")]
        System.IAsyncResult BeginGetExamDef(System.AsyncCallback callback, object asyncState);
        
        ExamDef EndGetExamDef(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(User))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityReferenceOfQuestionDefhpGjXVMB))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityReferenceOfAlternativehpGjXVMB))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<QuestionDef>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityReferenceOfExamDefhpGjXVMB))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityReference))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedEnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ExamDef))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityReferenceOfExamTakehpGjXVMB))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityReferenceOfUserhpGjXVMB))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKey))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<EntityKeyMember>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(YouGrade.Silverlight.Core.Model.ExamTakeTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<YouGrade.Silverlight.Core.Model.AnswerTO>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(YouGrade.Silverlight.Core.Model.AnswerTO))]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:YouGradeService/GetAlternatives", ReplyAction="urn:YouGradeService/GetAlternativesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<ExamTake>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ExamTake))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<Answer>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Answer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Alternative))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(QuestionDef))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<Alternative>))]
        System.IAsyncResult BeginGetAlternatives(int questionId, System.AsyncCallback callback, object asyncState);
        
        object EndGetAlternatives(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:YouGradeService/SaveExamTake", ReplyAction="urn:YouGradeService/SaveExamTakeResponse")]
        System.IAsyncResult BeginSaveExamTake(YouGrade.Silverlight.Core.Model.ExamTakeTO examTakeTO, System.AsyncCallback callback, object asyncState);
        
        double EndSaveExamTake(System.IAsyncResult result);
    }
}
