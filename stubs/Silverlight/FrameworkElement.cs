// Stand-in for Silverlight's runtime (System.Windows): the element tree. Elements know their parent
// and children, inherit the DataContext, hold their bindings and the names of the XAML they loaded.
// Nothing is drawn or laid out.
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Linq;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public class ResourceDictionary : Dictionary<object, object>
    {
    }

    public class Style
    {
        private Type targetType;

        public Type TargetType
        {
            get { return this.targetType; }
            set { this.targetType = value; }
        }
    }

    /// <summary>
    /// Keeps its XAML and makes a new element tree from it on each LoadContent.
    /// </summary>
    public class DataTemplate : DependencyObject
    {
        private XElement content;
        private object component;

        internal void SetContent(XElement content, object component)
        {
            this.content = content;
            this.component = component;
        }

        public DependencyObject LoadContent()
        {
            return (DependencyObject)XamlLoader.Create(this.content, this.component, new Dictionary<string, object>());
        }
    }

    public class UIElement : DependencyObject
    {
        private Visibility visibility;
        private Transform renderTransform;

        /// <summary>
        /// A plain field here, not a dependency property, so it cannot be bound or styled; in
        /// Silverlight, Visibility is backed by VisibilityProperty.
        /// </summary>
        public Visibility Visibility
        {
            get { return this.visibility; }
            set { this.visibility = value; }
        }

        public Transform RenderTransform
        {
            get { return this.renderTransform; }
            set { this.renderTransform = value; }
        }

        /// <summary>
        /// Never raised in this stub, as no mouse input exists; Silverlight raises it when the left
        /// button is released over the element.
        /// </summary>
        public event MouseButtonEventHandler MouseLeftButtonUp;
    }

    public class FrameworkElement : UIElement
    {
        private string name;
        private FrameworkElement parent;
        private List<FrameworkElement> logicalChildren = new List<FrameworkElement>();
        private object dataContext;
        private bool hasDataContext;
        private object inheritedDataContext;
        private ResourceDictionary resources = new ResourceDictionary();
        private Dictionary<string, object> names;
        private Dictionary<DependencyProperty, BindingExpression> bindings = new Dictionary<DependencyProperty, BindingExpression>();

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public DependencyObject Parent
        {
            get { return this.parent; }
        }

        /// <summary>
        /// The value set here, else the parent's.
        /// </summary>
        public object DataContext
        {
            get
            {
                if (this.hasDataContext)
                    return this.dataContext;
                return this.parent != null ? this.parent.DataContext : null;
            }
            set
            {
                this.dataContext = value;
                this.hasDataContext = true;
                this.RefreshDataContext();
            }
        }

        public ResourceDictionary Resources
        {
            get { return this.resources; }
            set { this.resources = value; }
        }

        internal List<FrameworkElement> LogicalChildren
        {
            get { return this.logicalChildren; }
        }

        internal Dictionary<string, object> Names
        {
            set { this.names = value; }
        }

        public event RoutedEventHandler Loaded;

        /// <summary>
        /// Only an element whose Names were set by the XAML loader finds anything here; any other
        /// element returns null for every name, while Silverlight searches the whole namescope that
        /// the element belongs to.
        /// </summary>
        public object FindName(string name)
        {
            object value = null;
            if (this.names != null)
                this.names.TryGetValue(name, out value);
            return value;
        }

        public BindingExpression SetBinding(DependencyProperty dp, Binding binding)
        {
            BindingExpression expression = new BindingExpression(this, dp, binding);
            this.bindings[dp] = expression;
            expression.Refresh();
            return expression;
        }

        public BindingExpression GetBindingExpression(DependencyProperty dp)
        {
            BindingExpression expression;
            this.bindings.TryGetValue(dp, out expression);
            return expression;
        }

        internal override void OnValueChanged(DependencyProperty dp)
        {
            BindingExpression expression;
            if (this.bindings.TryGetValue(dp, out expression))
                expression.OnTargetChanged();
        }

        internal void OnLoaded()
        {
            if (this.Loaded != null)
                this.Loaded(this, new RoutedEventArgs());
        }

        internal void AddLogicalChild(object child)
        {
            FrameworkElement element = child as FrameworkElement;
            if (element == null)
                return;
            element.parent = this;
            this.logicalChildren.Add(element);
            element.RefreshDataContext();
        }

        internal void RemoveLogicalChild(object child)
        {
            FrameworkElement element = child as FrameworkElement;
            if (element == null)
                return;
            element.parent = null;
            this.logicalChildren.Remove(element);
            element.RefreshDataContext();
        }

        /// <summary>
        /// Reads the bindings of this element and of the elements below it again, when the
        /// DataContext they see is another object than before.
        /// </summary>
        private void RefreshDataContext()
        {
            object current = this.DataContext;
            if (object.ReferenceEquals(current, this.inheritedDataContext))
                return;
            this.inheritedDataContext = current;
            foreach (BindingExpression expression in new List<BindingExpression>(this.bindings.Values))
                expression.Refresh();
            foreach (FrameworkElement child in this.logicalChildren.ToArray())
                child.RefreshDataContext();
        }
    }
}
