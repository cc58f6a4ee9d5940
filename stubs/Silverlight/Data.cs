// Stand-in for Silverlight's runtime (System.Windows.Data): bindings on a dotted path of the
// DataContext. A binding is read again only when a DataContext up the tree changes, or when an
// object on its path raises PropertyChanged with that property's name (or an empty one).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public enum BindingMode
    {
        OneWay,
        TwoWay
    }

    public class Binding
    {
        private string path;
        private BindingMode mode = BindingMode.OneWay;

        public Binding(string path)
        {
            this.path = path;
        }

        public string Path
        {
            get { return this.path; }
        }

        public BindingMode Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }
    }

    public class BindingExpression
    {
        private FrameworkElement target;
        private DependencyProperty property;
        private Binding binding;
        private List<Action> unsubscribe = new List<Action>();
        private bool updatingTarget;

        internal BindingExpression(FrameworkElement target, DependencyProperty property, Binding binding)
        {
            this.target = target;
            this.property = property;
            this.binding = binding;
        }

        /// <summary>
        /// Passes the target's value to the source property at the end of the path.
        /// </summary>
        public void UpdateSource()
        {
            string[] names = this.binding.Path.Split('.');
            object source = this.target.DataContext;
            for (int i = 0; i < names.Length - 1 && source != null; i++)
                source = source.GetType().GetProperty(names[i]).GetValue(source, null);
            if (source != null)
                source.GetType().GetProperty(names[names.Length - 1]).SetValue(source, this.target.GetValue(this.property), null);
        }

        internal void OnTargetChanged()
        {
            if (!this.updatingTarget && this.binding.Mode == BindingMode.TwoWay)
                this.UpdateSource();
        }

        /// <summary>
        /// Reads the path from the DataContext into the target, watching each object on the way.
        /// A string target gets the value's ToString(); null gives the property's default.
        /// </summary>
        internal void Refresh()
        {
            foreach (Action action in this.unsubscribe)
                action();
            this.unsubscribe.Clear();
            object value = this.target.DataContext;
            if (value == null)
                return;
            foreach (string name in this.binding.Path.Split('.'))
            {
                if (value == null)
                    break;
                this.Watch(value as INotifyPropertyChanged, name);
                value = value.GetType().GetProperty(name).GetValue(value, null);
            }
            if (value == null)
                value = this.property.DefaultValue;
            else if (this.property.PropertyType == typeof(string))
                value = value.ToString();
            this.updatingTarget = true;
            try
            {
                this.target.SetValue(this.property, value);
            }
            finally
            {
                this.updatingTarget = false;
            }
        }

        private void Watch(INotifyPropertyChanged source, string name)
        {
            if (source == null)
                return;
            PropertyChangedEventHandler handler = (sender, e) =>
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                    this.Refresh();
            };
            source.PropertyChanged += handler;
            this.unsubscribe.Add(() => source.PropertyChanged -= handler);
        }
    }
}
