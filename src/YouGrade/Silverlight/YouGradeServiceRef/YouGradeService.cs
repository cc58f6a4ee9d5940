[assembly: global::System.Runtime.Serialization.ContractNamespaceAttribute("http://schemas.datacontract.org/2004/07/YouGrade.Silverlight.Web.Model", ClrNamespace="YouGrade.Silverlight.YouGradeServiceRef")]

namespace YouGrade.Silverlight.YouGradeServiceRef {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExamTake", Namespace="http://schemas.datacontract.org/2004/07/YouGrade.Silverlight.Web.Model", IsReference=true)]
    public partial class ExamTake : YouGrade.Silverlight.YouGradeServiceRef.EntityObject {
        
        private System.Collections.ObjectModel.ObservableCollection<YouGrade.Silverlight.YouGradeServiceRef.Answer> AnswerField;
        
        private System.TimeSpan DurationField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.ExamDef ExamDefField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfExamDefhpGjXVMB ExamDefReferenceField;
        
        private int GradeField;
        
        private int IdField;
        
        private System.DateTime StartDateTimeField;
        
        private string StatusField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.User UserField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfUserhpGjXVMB UserReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<YouGrade.Silverlight.YouGradeServiceRef.Answer> Answer {
            get {
                return this.AnswerField;
            }
            set {
                if ((object.ReferenceEquals(this.AnswerField, value) != true)) {
                    this.AnswerField = value;
                    this.RaisePropertyChanged("Answer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan Duration {
            get {
                return this.DurationField;
            }
            set {
                if ((this.DurationField.Equals(value) != true)) {
                    this.DurationField = value;
                    this.RaisePropertyChanged("Duration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.ExamDef ExamDef {
            get {
                return this.ExamDefField;
            }
            set {
                if ((object.ReferenceEquals(this.ExamDefField, value) != true)) {
                    this.ExamDefField = value;
                    this.RaisePropertyChanged("ExamDef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfExamDefhpGjXVMB ExamDefReference {
            get {
                return this.ExamDefReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ExamDefReferenceField, value) != true)) {
                    this.ExamDefReferenceField = value;
                    this.RaisePropertyChanged("ExamDefReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Grade {
            get {
                return this.GradeField;
            }
            set {
                if ((this.GradeField.Equals(value) != true)) {
                    this.GradeField = value;
                    this.RaisePropertyChanged("Grade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDateTime {
            get {
                return this.StartDateTimeField;
            }
            set {
                if ((this.StartDateTimeField.Equals(value) != true)) {
                    this.StartDateTimeField = value;
                    this.RaisePropertyChanged("StartDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.User User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfUserhpGjXVMB UserReference {
            get {
                return this.UserReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.UserReferenceField, value) != true)) {
                    this.UserReferenceField = value;
                    this.RaisePropertyChanged("UserReference");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Answer", Namespace="http://schemas.datacontract.org/2004/07/YouGrade.Silverlight.Web.Model", IsReference=true)]
    public partial class Answer : YouGrade.Silverlight.YouGradeServiceRef.EntityObject {
        
        private YouGrade.Silverlight.YouGradeServiceRef.Alternative AlternativeField;
        
        private string AlternativeIdField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfAlternativehpGjXVMB AlternativeReferenceField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.ExamTake ExamTakeField;
        
        private int ExamTakeIdField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfExamTakehpGjXVMB ExamTakeReferenceField;
        
        private bool IsCheckedField;
        
        private int QuestionIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.Alternative Alternative {
            get {
                return this.AlternativeField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternativeField, value) != true)) {
                    this.AlternativeField = value;
                    this.RaisePropertyChanged("Alternative");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternativeId {
            get {
                return this.AlternativeIdField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternativeIdField, value) != true)) {
                    this.AlternativeIdField = value;
                    this.RaisePropertyChanged("AlternativeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfAlternativehpGjXVMB AlternativeReference {
            get {
                return this.AlternativeReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternativeReferenceField, value) != true)) {
                    this.AlternativeReferenceField = value;
                    this.RaisePropertyChanged("AlternativeReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.ExamTake ExamTake {
            get {
                return this.ExamTakeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExamTakeField, value) != true)) {
                    this.ExamTakeField = value;
                    this.RaisePropertyChanged("ExamTake");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExamTakeId {
            get {
                return this.ExamTakeIdField;
            }
            set {
                if ((this.ExamTakeIdField.Equals(value) != true)) {
                    this.ExamTakeIdField = value;
                    this.RaisePropertyChanged("ExamTakeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfExamTakehpGjXVMB ExamTakeReference {
            get {
                return this.ExamTakeReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ExamTakeReferenceField, value) != true)) {
                    this.ExamTakeReferenceField = value;
                    this.RaisePropertyChanged("ExamTakeReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChecked {
            get {
                return this.IsCheckedField;
            }
            set {
                if ((this.IsCheckedField.Equals(value) != true)) {
                    this.IsCheckedField = value;
                    this.RaisePropertyChanged("IsChecked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuestionId {
            get {
                return this.QuestionIdField;
            }
            set {
                if ((this.QuestionIdField.Equals(value) != true)) {
                    this.QuestionIdField = value;
                    this.RaisePropertyChanged("QuestionId");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Alternative", Namespace="http://schemas.datacontract.org/2004/07/YouGrade.Silverlight.Web.Model", IsReference=true)]
    public partial class Alternative : YouGrade.Silverlight.YouGradeServiceRef.EntityObject {
        
        private System.Collections.ObjectModel.ObservableCollection<YouGrade.Silverlight.YouGradeServiceRef.Answer> AnswerField;
        
        private bool CorrectField;
        
        private string IdField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.QuestionDef QuestionDefField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfQuestionDefhpGjXVMB QuestionDefReferenceField;
        
        private int QuestionIdField;
        
        private string TextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<YouGrade.Silverlight.YouGradeServiceRef.Answer> Answer {
            get {
                return this.AnswerField;
            }
            set {
                if ((object.ReferenceEquals(this.AnswerField, value) != true)) {
                    this.AnswerField = value;
                    this.RaisePropertyChanged("Answer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Correct {
            get {
                return this.CorrectField;
            }
            set {
                if ((this.CorrectField.Equals(value) != true)) {
                    this.CorrectField = value;
                    this.RaisePropertyChanged("Correct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.QuestionDef QuestionDef {
            get {
                return this.QuestionDefField;
            }
            set {
                if ((object.ReferenceEquals(this.QuestionDefField, value) != true)) {
                    this.QuestionDefField = value;
                    this.RaisePropertyChanged("QuestionDef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.EntityReferenceOfQuestionDefhpGjXVMB QuestionDefReference {
            get {
                return this.QuestionDefReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.QuestionDefReferenceField, value) != true)) {
                    this.QuestionDefReferenceField = value;
                    this.RaisePropertyChanged("QuestionDefReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuestionId {
            get {
                return this.QuestionIdField;
            }
            set {
                if ((this.QuestionIdField.Equals(value) != true)) {
                    this.QuestionIdField = value;
                    this.RaisePropertyChanged("QuestionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/YouGrade.Silverlight.Web.Model", IsReference=true)]
    public partial class User : YouGrade.Silverlight.YouGradeServiceRef.EntityObject {
        
        private string FirstnameField;
        
        private int IdField;
        
        private string LastnameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Firstname {
            get {
                return this.FirstnameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstnameField, value) != true)) {
                    this.FirstnameField = value;
                    this.RaisePropertyChanged("Firstname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lastname {
            get {
                return this.LastnameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastnameField, value) != true)) {
                    this.LastnameField = value;
                    this.RaisePropertyChanged("Lastname");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExamDef", Namespace="http://schemas.datacontract.org/2004/07/YouGrade.Silverlight.Web.Model", IsReference=true)]
    public partial class ExamDef : YouGrade.Silverlight.YouGradeServiceRef.EntityObject {
        
        private string DescriptionField;
        
        private System.TimeSpan DurationField;
        
        private int IdField;
        
        private int MinimumOfCorrectAnswersField;
        
        private string NameField;
        
        private System.Collections.ObjectModel.ObservableCollection<YouGrade.Silverlight.YouGradeServiceRef.QuestionDef> QuestionDefField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan Duration {
            get {
                return this.DurationField;
            }
            set {
                if ((this.DurationField.Equals(value) != true)) {
                    this.DurationField = value;
                    this.RaisePropertyChanged("Duration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumOfCorrectAnswers {
            get {
                return this.MinimumOfCorrectAnswersField;
            }
            set {
                if ((this.MinimumOfCorrectAnswersField.Equals(value) != true)) {
                    this.MinimumOfCorrectAnswersField = value;
                    this.RaisePropertyChanged("MinimumOfCorrectAnswers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<YouGrade.Silverlight.YouGradeServiceRef.QuestionDef> QuestionDef {
            get {
                return this.QuestionDefField;
            }
            set {
                if ((object.ReferenceEquals(this.QuestionDefField, value) != true)) {
                    this.QuestionDefField = value;
                    this.RaisePropertyChanged("QuestionDef");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuestionDef", Namespace="http://schemas.datacontract.org/2004/07/YouGrade.Silverlight.Web.Model", IsReference=true)]
    public partial class QuestionDef : YouGrade.Silverlight.YouGradeServiceRef.EntityObject {
        
        private System.Collections.ObjectModel.ObservableCollection<YouGrade.Silverlight.YouGradeServiceRef.Alternative> AlternativeField;
        
        private YouGrade.Silverlight.YouGradeServiceRef.ExamDef ExamDefField;
        
        private string ExplanationField;
        
        private int IdField;
        
        private bool IsMultiSelectField;
        
        private string TextField;
        
        private string UrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<YouGrade.Silverlight.YouGradeServiceRef.Alternative> Alternative {
            get {
                return this.AlternativeField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternativeField, value) != true)) {
                    this.AlternativeField = value;
                    this.RaisePropertyChanged("Alternative");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YouGrade.Silverlight.YouGradeServiceRef.ExamDef ExamDef {
            get {
                return this.ExamDefField;
            }
            set {
                if ((object.ReferenceEquals(this.ExamDefField, value) != true)) {
                    this.ExamDefField = value;
                    this.RaisePropertyChanged("ExamDef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Explanation {
            get {
                return this.ExplanationField;
            }
            set {
                if ((object.ReferenceEquals(this.ExplanationField, value) != true)) {
                    this.ExplanationField = value;
                    this.RaisePropertyChanged("Explanation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMultiSelect {
            get {
                return this.IsMultiSelectField;
            }
            set {
                if ((this.IsMultiSelectField.Equals(value) != true)) {
                    this.IsMultiSelectField = value;
                    this.RaisePropertyChanged("IsMultiSelect");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityObject", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    public partial class EntityObject : YouGrade.Silverlight.YouGradeServiceRef.StructuralObject {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StructuralObject", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    public partial class StructuralObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityReferenceOfExamDefhpGjXVMB", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses")]
    public partial class EntityReferenceOfExamDefhpGjXVMB : YouGrade.Silverlight.YouGradeServiceRef.EntityReference {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityReferenceOfUserhpGjXVMB", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses")]
    public partial class EntityReferenceOfUserhpGjXVMB : YouGrade.Silverlight.YouGradeServiceRef.EntityReference {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityReferenceOfQuestionDefhpGjXVMB", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses")]
    public partial class EntityReferenceOfQuestionDefhpGjXVMB : YouGrade.Silverlight.YouGradeServiceRef.EntityReference {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityReferenceOfExamTakehpGjXVMB", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses")]
    public partial class EntityReferenceOfExamTakehpGjXVMB : YouGrade.Silverlight.YouGradeServiceRef.EntityReference {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityReferenceOfAlternativehpGjXVMB", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses")]
    public partial class EntityReferenceOfAlternativehpGjXVMB : YouGrade.Silverlight.YouGradeServiceRef.EntityReference {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityReference", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses")]
    public partial class EntityReference : YouGrade.Silverlight.YouGradeServiceRef.RelatedEnd {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RelatedEnd", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses")]
    public partial class RelatedEnd : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityKey", Namespace="http://schemas.datacontract.org/2004/07/System.Data")]
    public partial class EntityKey : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityKeyMember", Namespace="http://schemas.datacontract.org/2004/07/System.Data")]
    public partial class EntityKeyMember : object {
    }
}
