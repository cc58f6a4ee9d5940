// Stand-in for Silverlight's runtime (System.Windows): the XAML reader behind
// Application.LoadComponent and DataTemplate.LoadContent. It knows the presentation namespace and
// clr-namespace prefixes, x:Name and x:Key, attribute values from strings, events wired to the
// component's methods, attached properties, property elements, content and {Binding Path, Mode=...}.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class XamlLoader
    {
        private const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private const BindingFlags InstanceMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly string[] PresentationNamespaces = { "System.Windows", "System.Windows.Controls", "System.Windows.Media", "System.Windows.Media.Animation" };
        /// <summary>
        /// Silverlight finds the content property from the type's ContentPropertyAttribute. Here
        /// the first of these names that the type has is used, and a type with none of them makes
        /// First throw.
        /// </summary>
        private static readonly string[] ContentProperties = { "Children", "Content", "Child" };

        /// <summary>
        /// Applies the root element to the component itself; the component keeps the names.
        /// </summary>
        internal static void Load(object component, XElement root)
        {
            Dictionary<string, object> names = new Dictionary<string, object>();
            Apply(component, root, component, names);
            FrameworkElement element = component as FrameworkElement;
            if (element != null)
                element.Names = names;
        }

        internal static object Create(XElement element, object component, Dictionary<string, object> names)
        {
            object target = Activator.CreateInstance(ResolveType(element.Name.NamespaceName, element.Name.LocalName));
            Apply(target, element, component, names);
            return target;
        }

        private static void Apply(object target, XElement element, object component, Dictionary<string, object> names)
        {
            DataTemplate template = target as DataTemplate;
            if (template != null)
            {
                template.SetContent(element.Elements().Single(), component);
                return;
            }
            foreach (XAttribute attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                // Only x:Name registers a name here. A plain Name attribute just sets the
                // property, where Silverlight's XAML registers either.
                if (attribute.Name == Xaml + "Name")
                {
                    names[attribute.Value] = target;
                    if (target is FrameworkElement)
                        ((FrameworkElement)target).Name = attribute.Value;
                }
                else if (attribute.Name.Namespace != Xaml)
                {
                    SetMember(target, attribute, component);
                }
            }
            foreach (XElement child in element.Elements())
            {
                int dot = child.Name.LocalName.IndexOf('.');
                if (dot < 0)
                {
                    PropertyInfo content = ContentProperties.Select(p => target.GetType().GetProperty(p, InstanceMembers)).First(p => p != null);
                    Add(target, content, child, component, names);
                }
                else
                {
                    PropertyInfo property = target.GetType().GetProperty(child.Name.LocalName.Substring(dot + 1), InstanceMembers);
                    foreach (XElement item in child.Elements())
                        Add(target, property, item, component, names);
                }
            }
        }

        /// <summary>
        /// Adds the child to the property's dictionary (by x:Key or x:Name) or list, else sets it.
        /// </summary>
        private static void Add(object target, PropertyInfo property, XElement child, object component, Dictionary<string, object> names)
        {
            object value = Create(child, component, names);
            object current = property.GetValue(target, null);
            if (current is IDictionary)
                ((IDictionary)current).Add((string)child.Attribute(Xaml + "Key") ?? (string)child.Attribute(Xaml + "Name"), value);
            else if (current is IList)
                ((IList)current).Add(value);
            else
                property.SetValue(target, value, null);
        }

        private static void SetMember(object target, XAttribute attribute, object component)
        {
            Type owner = target.GetType();
            string name = attribute.Name.LocalName;
            string value = attribute.Value;
            int dot = name.IndexOf('.');
            if (dot >= 0)
            {
                owner = ResolveType(attribute.Name.NamespaceName == "" ? Presentation : attribute.Name.NamespaceName, name.Substring(0, dot));
                name = name.Substring(dot + 1);
            }
            EventInfo handler = owner.GetEvent(name);
            if (handler != null)
            {
                MethodInfo method = component.GetType().GetMethod(value, InstanceMembers);
                handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, component, method));
            }
            else if (value.StartsWith("{Binding"))
            {
                DependencyProperty dp = (DependencyProperty)owner.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null);
                ((FrameworkElement)target).SetBinding(dp, ParseBinding(value));
            }
            else if (!owner.IsInstanceOfType(target))
            {
                MethodInfo setter = owner.GetMethod("Set" + name);
                setter.Invoke(null, new object[] { target, Convert(value, setter.GetParameters()[1].ParameterType) });
            }
            else
            {
                PropertyInfo property = owner.GetProperty(name);
                property.SetValue(target, Convert(value, property.PropertyType), null);
            }
        }

        /// <summary>
        /// "{Binding Path}" or "{Binding Path, Mode=TwoWay}".
        /// </summary>
        private static Binding ParseBinding(string value)
        {
            // Only a positional path and one Mode setting are read. Silverlight also takes Path=,
            // Converter, ElementName and others, which this parsing misreads.
            string[] parts = value.Trim('{', '}').Substring("Binding".Length).Split(',');
            Binding binding = new Binding(parts[0].Trim());
            if (parts.Length > 1)
                binding.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), parts[1].Split('=')[1].Trim());
            return binding;
        }

        private static object Convert(string value, Type type)
        {
            Type plainType = Nullable.GetUnderlyingType(type) ?? type;
            // Markup extensions other than Binding, such as {StaticResource ...}, are not
            // evaluated here, so a string or object property gets their literal text.
            if (plainType == typeof(string) || plainType == typeof(object))
                return value;
            if (plainType == typeof(Type))
                return ResolveType(Presentation, value);
            if (plainType.IsEnum)
                return Enum.Parse(plainType, value);
            if (plainType == typeof(Uri))
                return new Uri(value, UriKind.RelativeOrAbsolute);
            if (plainType == typeof(TimeSpan) || plainType == typeof(Duration))
            {
                TimeSpan timeSpan = TimeSpan.Parse(value, CultureInfo.InvariantCulture);
                return plainType == typeof(TimeSpan) ? (object)timeSpan : new Duration(timeSpan);
            }
            // Silverlight's XAML turns strings into brushes, colours or thicknesses through type
            // converters. Here such a value goes to ChangeType and throws InvalidCastException.
            return System.Convert.ChangeType(value, plainType, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The presentation namespace maps to this runtime's namespaces; "clr-namespace:N" (its
        /// assembly part aside) to type N.Name in any loaded assembly.
        /// </summary>
        private static Type ResolveType(string xmlNamespace, string name)
        {
            if (xmlNamespace == Presentation)
                return PresentationNamespaces.Select(n => typeof(XamlLoader).Assembly.GetType(n + "." + name)).First(t => t != null);
            string clrNamespace = xmlNamespace.Substring("clr-namespace:".Length).Split(';')[0];
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(clrNamespace + "." + name)).First(t => t != null);
        }
    }
}
