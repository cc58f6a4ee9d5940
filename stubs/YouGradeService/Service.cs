// Replacement of the YouGrade web service (YouGradeService.svc), which can't be had here. It answers
// the client's SOAP 1.1 calls on the address that the app's ServiceReferences.ClientConfig names,
// from the users and the exam in YouGradeData.xml, written with DataContractSerializer over the
// app's own YouGradeServiceRef and Core.Model types. Exam takes are kept in memory.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using YouGrade.Silverlight.Core.Model;
using YouGrade.Silverlight.YouGradeServiceRef;

namespace YouGrade.Silverlight.Web
{
    public class Service
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ActionPrefix = "urn:YouGradeService/";
        private HttpListener listener = new HttpListener();
        private XElement data;
        private ExamDef examDef;
        private HashSet<string> correctAlternatives = new HashSet<string>();
        private List<ExamTakeTO> examTakes = new List<ExamTakeTO>();

        /// <summary>
        /// Reads YouGradeData.xml from beside the program.
        /// </summary>
        public Service()
        {
            this.data = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "YouGradeData.xml")).Root;
            this.examDef = this.ReadExamDef(this.data.Element("ExamDef"));
        }

        /// <summary>
        /// Listens on the client's endpoint address and returns it.
        /// </summary>
        public Uri Start()
        {
            Uri address = new YouGradeServiceClient().Endpoint.Address.Uri;
            this.listener.Prefixes.Add(address.AbsoluteUri + "/");
            this.listener.Start();
            Task.Run(() =>
            {
                while (this.listener.IsListening)
                    this.Answer(this.listener.GetContext());
            });
            return address;
        }

        public void Stop()
        {
            this.listener.Close();
        }

        /// <summary>
        /// Calls the operation that SOAPAction names with the children of the body's element, and
        /// writes its result as NAMEResponse/NAMEResult, typed as the contract's End method returns.
        /// </summary>
        private void Answer(HttpListenerContext context)
        {
            try
            {
                string operation = context.Request.Headers["SOAPAction"].Trim('"').Substring(ActionPrefix.Length);
                XElement[] parameters = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First().Elements().ToArray();
                object result = this.Invoke(operation, parameters);
                IEnumerable<Type> knownTypes = typeof(YouGradeService).GetMethod("Begin" + operation).GetCustomAttributes<ServiceKnownTypeAttribute>().Select(a => a.Type);
                DataContractSerializer serializer = new DataContractSerializer(typeof(YouGradeService).GetMethod("End" + operation).ReturnType, operation + "Result", "", knownTypes);
                context.Response.ContentType = "text/xml; charset=utf-8";
                using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartElement("s", "Envelope", Soap.NamespaceName);
                    writer.WriteStartElement("s", "Body", Soap.NamespaceName);
                    writer.WriteStartElement(operation + "Response", "");
                    serializer.WriteObject(writer, result);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: " + e.Message);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }

        private object Invoke(string operation, XElement[] parameters)
        {
            switch (operation)
            {
                case "GetUser":
                    return this.GetUser(parameters[0].Value, parameters[1].Value);
                case "GetExamDef":
                    return this.examDef;
                case "GetAlternatives":
                    return this.GetAlternatives((int)parameters[0]);
                case "SaveExamTake":
                    return this.SaveExamTake((ExamTakeTO)new DataContractSerializer(typeof(ExamTakeTO)).ReadObject(parameters[0].CreateReader(), false));
                default:
                    throw new InvalidOperationException("Unknown operation " + operation);
            }
        }

        /// <summary>
        /// The user with both the login and the password, else null.
        /// </summary>
        private User GetUser(string login, string password)
        {
            XElement user = this.data.Elements("User").FirstOrDefault(u => (string)u.Attribute("Login") == login && (string)u.Attribute("Password") == password);
            if (user == null)
                return null;
            return new User { Id = (int)user.Attribute("Id"), Firstname = (string)user.Attribute("Firstname"), Lastname = (string)user.Attribute("Lastname") };
        }

        private ObservableCollection<Alternative> GetAlternatives(int questionId)
        {
            return this.examDef.QuestionDef.Single(q => q.Id == questionId).Alternative;
        }

        /// <summary>
        /// Keeps the take and returns its grade: the number of questions whose ticked alternatives
        /// are exactly their correct ones.
        /// </summary>
        private double SaveExamTake(ExamTakeTO examTakeTO)
        {
            examTakeTO.Grade = this.examDef.QuestionDef.Count(q => q.Alternative.All(a =>
                this.correctAlternatives.Contains(q.Id + "/" + a.Id) == examTakeTO.Answers.Any(t => t.QuestionId == q.Id && t.AlternativeId == a.Id && t.IsChecked)));
            this.examTakes.Add(examTakeTO);
            Console.WriteLine("SaveExamTake: user " + examTakeTO.UserId + ", exam " + examTakeTO.ExamId + ", grade " + examTakeTO.Grade);
            return examTakeTO.Grade;
        }

        /// <summary>
        /// The exam with its questions and alternatives, each linked to its owner. Which
        /// alternatives are correct stays here and is not sent.
        /// </summary>
        private ExamDef ReadExamDef(XElement exam)
        {
            ExamDef examDef = new ExamDef
            {
                Id = (int)exam.Attribute("Id"),
                Name = (string)exam.Attribute("Name"),
                Description = (string)exam.Attribute("Description"),
                MinimumOfCorrectAnswers = (int)exam.Attribute("MinimumOfCorrectAnswers"),
                Duration = TimeSpan.Parse((string)exam.Attribute("Duration"), CultureInfo.InvariantCulture),
                QuestionDef = new ObservableCollection<QuestionDef>()
            };
            foreach (XElement question in exam.Elements("QuestionDef"))
            {
                QuestionDef questionDef = new QuestionDef
                {
                    Id = (int)question.Attribute("Id"),
                    ExamDef = examDef,
                    Text = (string)question.Attribute("Text"),
                    Url = (string)question.Attribute("Url"),
                    Explanation = (string)question.Attribute("Explanation"),
                    IsMultiSelect = (bool)question.Attribute("IsMultiSelect"),
                    Alternative = new ObservableCollection<Alternative>()
                };
                foreach (XElement alternative in question.Elements("Alternative"))
                {
                    Alternative alternativeDef = new Alternative { Id = (string)alternative.Attribute("Id"), Text = (string)alternative.Attribute("Text"), QuestionId = questionDef.Id, QuestionDef = questionDef };
                    questionDef.Alternative.Add(alternativeDef);
                    if ((bool?)alternative.Attribute("Correct") == true)
                        this.correctAlternatives.Add(questionDef.Id + "/" + alternativeDef.Id);
                }
                examDef.QuestionDef.Add(questionDef);
            }
            return examDef;
        }
    }
}
