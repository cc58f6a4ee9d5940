/*
 * Holds the settings for one binding: the source property name, the element name, the target
 * property name, and an optional value converter with the parameter passed to it.
 */
using System.Windows.Data;

namespace SilverlightBinding
{
    /// <summary>
    /// Every property is a plain field with no validation or change notification, so null or empty
    /// names are kept as given and callers must check them before use.
    /// </summary>
    public class BindingProperties
    {
        private string sourceProperty;
        private string elementName;
        private string targetProperty;
        private IValueConverter converter;
        private object converterParameter;

        public string SourceProperty
        {
            get { return this.sourceProperty; }
            set { this.sourceProperty = value; }
        }

        public string ElementName
        {
            get { return this.elementName; }
            set { this.elementName = value; }
        }

        public string TargetProperty
        {
            get { return this.targetProperty; }
            set { this.targetProperty = value; }
        }

        public IValueConverter Converter
        {
            get { return this.converter; }
            set { this.converter = value; }
        }

        public object ConverterParameter
        {
            get { return this.converterParameter; }
            set { this.converterParameter = value; }
        }
    }
}
