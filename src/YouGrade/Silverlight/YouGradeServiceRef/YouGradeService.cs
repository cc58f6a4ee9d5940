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
}
