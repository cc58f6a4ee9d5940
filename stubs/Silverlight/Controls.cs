// Stand-in for Silverlight's runtime (System.Windows.Controls and .Primitives): the controls that
// YouGrade's XAML uses, with the events that its code handles. Nothing is drawn or laid out.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public class TextChangedEventArgs : RoutedEventArgs
    {
    }

    public class UIElementCollection : Collection<UIElement>
    {
        private FrameworkElement owner;

        internal UIElementCollection(FrameworkElement owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Only insertion is overridden, so a child removed or replaced through Children keeps its
        /// parent and inherited DataContext here, and an element that already has a parent is
        /// linked again without leaving the old parent's list; Silverlight detaches removed
        /// children and throws InvalidOperationException for an element that is already another
        /// element's child.
        /// </summary>
        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            this.owner.AddLogicalChild(item);
        }
    }

    public class Panel : FrameworkElement
    {
        private UIElementCollection children;

        public Panel()
        {
            this.children = new UIElementCollection(this);
        }

        public UIElementCollection Children
        {
            get { return this.children; }
        }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class Border : FrameworkElement
    {
        private UIElement child;

        public UIElement Child
        {
            get { return this.child; }
            set
            {
                this.RemoveLogicalChild(this.child);
                this.child = value;
                this.AddLogicalChild(value);
            }
        }
    }

    public class Image : FrameworkElement
    {
    }

    public class TextBlock : FrameworkElement
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBlock), new PropertyMetadata("", null));

        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }
    }

    public class Control : FrameworkElement
    {
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(Control), new PropertyMetadata(true, null));

        public bool IsEnabled
        {
            get { return (bool)this.GetValue(IsEnabledProperty); }
            set { this.SetValue(IsEnabledProperty, value); }
        }
    }

    public class TextBox : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox), new PropertyMetadata("", OnTextChanged));

        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }

        public event TextChangedEventHandler TextChanged;

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBox textBox = (TextBox)d;
            if (textBox.TextChanged != null)
                textBox.TextChanged(textBox, new TextChangedEventArgs());
        }
    }

    public class PasswordBox : Control
    {
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register("Password", typeof(string), typeof(PasswordBox), new PropertyMetadata("", OnPasswordChanged));

        public string Password
        {
            get { return (string)this.GetValue(PasswordProperty); }
            set { this.SetValue(PasswordProperty, value); }
        }

        public event RoutedEventHandler PasswordChanged;

        private static void OnPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PasswordBox passwordBox = (PasswordBox)d;
            if (passwordBox.PasswordChanged != null)
                passwordBox.PasswordChanged(passwordBox, new RoutedEventArgs());
        }
    }

    public class ContentControl : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ContentControl), new PropertyMetadata(OnContentChanged));

        public object Content
        {
            get { return this.GetValue(ContentProperty); }
            set { this.SetValue(ContentProperty, value); }
        }

        private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ContentControl control = (ContentControl)d;
            control.RemoveLogicalChild(e.OldValue);
            control.AddLogicalChild(e.NewValue);
        }
    }

    /// <summary>
    /// An element made its Content raises Loaded through the dispatcher.
    /// </summary>
    public class UserControl : Control
    {
        private UIElement content;

        protected UIElement Content
        {
            get { return this.content; }
            set
            {
                this.RemoveLogicalChild(this.content);
                this.content = value;
                this.AddLogicalChild(value);
                FrameworkElement element = value as FrameworkElement;
                // Only the new content element itself gets Loaded here, whether or not this
                // control is shown; Silverlight raises Loaded on every element of the new tree
                // once that tree joins the live visual tree.
                if (element != null)
                    this.Dispatcher.BeginInvoke(element.OnLoaded);
            }
        }
    }

    public class Button : ButtonBase
    {
    }

    public class CheckBox : ToggleButton
    {
    }

    /// <summary>
    /// Makes one element per item of ItemsSource from ItemTemplate, with the item as its
    /// DataContext, and makes them again when the collection changes.
    /// </summary>
    public class ItemsControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ItemsControl), new PropertyMetadata(OnItemsSourceChanged));
        private DataTemplate itemTemplate;

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return this.itemTemplate; }
            set { this.itemTemplate = value; }
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ItemsControl control = (ItemsControl)d;
            if (e.OldValue is INotifyCollectionChanged)
                ((INotifyCollectionChanged)e.OldValue).CollectionChanged -= control.ItemsChanged;
            if (e.NewValue is INotifyCollectionChanged)
                ((INotifyCollectionChanged)e.NewValue).CollectionChanged += control.ItemsChanged;
            control.MakeItems();
        }

        private void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.MakeItems();
        }

        private void MakeItems()
        {
            foreach (FrameworkElement item in this.LogicalChildren.ToArray())
                this.RemoveLogicalChild(item);
            if (this.ItemsSource == null)
                return;
            foreach (object item in this.ItemsSource)
            {
                // With no ItemTemplate set, this line throws a NullReferenceException in the stub;
                // Silverlight instead shows each item through its ToString() text.
                FrameworkElement element = (FrameworkElement)this.itemTemplate.LoadContent();
                element.DataContext = item;
                this.AddLogicalChild(element);
            }
        }
    }

    public class ListBox : ItemsControl
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        protected internal virtual void OnClick()
        {
            if (this.Click != null)
                this.Click(this, new RoutedEventArgs());
        }
    }

    /// <summary>
    /// A click here only raises Click and leaves IsChecked as it was; Silverlight's ToggleButton
    /// flips IsChecked on a click and raises Checked or Unchecked.
    /// </summary>
    public class ToggleButton : ButtonBase
    {
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(ToggleButton), new PropertyMetadata(false, null));

        public bool? IsChecked
        {
            get { return (bool?)this.GetValue(IsCheckedProperty); }
            set { this.SetValue(IsCheckedProperty, value); }
        }
    }
}
