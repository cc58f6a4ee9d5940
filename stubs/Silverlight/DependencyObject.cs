// Stand-in for Silverlight's runtime (System.Windows): dependency properties, with the least
// behaviour that lets YouGrade run. Values are kept per object; a change callback runs only when
// the value really changes.
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace System.Windows
{
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public class DependencyPropertyChangedEventArgs : EventArgs
    {
        private object oldValue;
        private object newValue;

        internal DependencyPropertyChangedEventArgs(object oldValue, object newValue)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
        }

        public object OldValue
        {
            get { return this.oldValue; }
        }

        public object NewValue
        {
            get { return this.newValue; }
        }
    }

    public class PropertyMetadata
    {
        private object defaultValue;
        private PropertyChangedCallback propertyChangedCallback;

        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback)
            : this(null, propertyChangedCallback)
        {
        }

        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            this.defaultValue = defaultValue;
            this.propertyChangedCallback = propertyChangedCallback;
        }

        internal object DefaultValue
        {
            get { return this.defaultValue; }
        }

        internal PropertyChangedCallback PropertyChangedCallback
        {
            get { return this.propertyChangedCallback; }
        }
    }

    public class DependencyProperty
    {
        private Type propertyType;
        private PropertyMetadata metadata;

        private DependencyProperty(Type propertyType, PropertyMetadata metadata)
        {
            this.propertyType = propertyType;
            this.metadata = metadata;
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return new DependencyProperty(propertyType, typeMetadata);
        }

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            return new DependencyProperty(propertyType, defaultMetadata);
        }

        internal Type PropertyType
        {
            get { return this.propertyType; }
        }

        internal PropertyMetadata Metadata
        {
            get { return this.metadata; }
        }

        /// <summary>
        /// The metadata's default, else the type's own: false, 0 or null.
        /// </summary>
        internal object DefaultValue
        {
            get
            {
                if (this.metadata != null && this.metadata.DefaultValue != null)
                    return this.metadata.DefaultValue;
                return this.propertyType.IsValueType ? Activator.CreateInstance(this.propertyType) : null;
            }
        }
    }

    public class DependencyObject
    {
        private Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public Dispatcher Dispatcher
        {
            get { return Deployment.Current.Dispatcher; }
        }

        public object GetValue(DependencyProperty dp)
        {
            object value;
            return this.values.TryGetValue(dp, out value) ? value : dp.DefaultValue;
        }

        /// <summary>
        /// Any object is stored here, whatever the property's registered type; Silverlight throws
        /// an ArgumentException when the value does not fit that type.
        /// </summary>
        public void SetValue(DependencyProperty dp, object value)
        {
            object oldValue = this.GetValue(dp);
            this.values[dp] = value;
            if (object.Equals(oldValue, value))
                return;
            if (dp.Metadata != null && dp.Metadata.PropertyChangedCallback != null)
                dp.Metadata.PropertyChangedCallback(this, new DependencyPropertyChangedEventArgs(oldValue, value));
            this.OnValueChanged(dp);
        }

        internal virtual void OnValueChanged(DependencyProperty dp)
        {
        }
    }
}
