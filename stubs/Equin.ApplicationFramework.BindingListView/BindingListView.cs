// Stand-in for Equin.ApplicationFramework.BindingListView (not served on any registry here): a
// filtered view over a source list that lists each passing item wrapped in an ObjectView<T>.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Equin.ApplicationFramework
{
    /// <summary>Wraps one item of the source list.</summary>
    public class ObjectView<T>
    {
        public ObjectView(T item) { Object = item; }

        public T Object { get; private set; }

        public override string ToString()
        {
            return Convert.ToString(Object);
        }
    }

    /// <summary>
    /// Lists the source items that pass the filter, follows the source's changes, and describes
    /// its rows with T's properties so that bound controls read them through the view.
    /// </summary>
    public class BindingListView<T> : BindingList<ObjectView<T>>, ITypedList, IList
    {
        IList<T> source;
        readonly Dictionary<object, ObjectView<T>> views = new Dictionary<object, ObjectView<T>>();
        Predicate<T> filter = item => true;

        public BindingListView(IList<T> source)
        {
            DataSource = source;
        }

        /// <summary>The source list; setting it lists the new source's items.</summary>
        public IList<T> DataSource
        {
            get { return source; }
            set
            {
                if (source is IBindingList)
                    ((IBindingList)source).ListChanged -= SourceListChanged;
                source = value;
                if (source is IBindingList)
                    ((IBindingList)source).ListChanged += SourceListChanged;
                Refresh();
            }
        }

        void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            Refresh();
        }

        public void ApplyFilter(Predicate<T> includeItem)
        {
            filter = includeItem;
            Refresh();
        }

        void Refresh()
        {
            RaiseListChangedEvents = false;
            ClearItems();
            foreach (T item in source)
            {
                if (!filter(item))
                    continue;
                ObjectView<T> view;
                if (!views.TryGetValue(item, out view))
                    views[item] = view = new ObjectView<T>(item);
                Add(view);
            }
            RaiseListChangedEvents = true;
            ResetBindings();
        }

        /// <summary>Finds a view by itself or by the item it wraps.</summary>
        int IList.IndexOf(object value)
        {
            ObjectView<T> view;
            if (value is T && views.TryGetValue(value, out view))
                value = view;
            return value is ObjectView<T> ? IndexOf((ObjectView<T>)value) : -1;
        }

        bool IList.Contains(object value)
        {
            return ((IList)this).IndexOf(value) >= 0;
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return typeof(T).Name;
        }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            List<PropertyDescriptor> properties = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(typeof(T)))
                properties.Add(new ViewPropertyDescriptor(property));
            return new PropertyDescriptorCollection(properties.ToArray());
        }

        /// <summary>Reads and writes a property of the item that an ObjectView wraps.</summary>
        class ViewPropertyDescriptor : PropertyDescriptor
        {
            readonly PropertyDescriptor inner;

            public ViewPropertyDescriptor(PropertyDescriptor inner) : base(inner) { this.inner = inner; }

            static object Unwrap(object component)
            {
                ObjectView<T> view = component as ObjectView<T>;
                return view != null ? view.Object : component;
            }

            public override Type ComponentType { get { return typeof(ObjectView<T>); } }
            public override bool IsReadOnly { get { return inner.IsReadOnly; } }
            public override Type PropertyType { get { return inner.PropertyType; } }
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return inner.GetValue(Unwrap(component)); }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { inner.SetValue(Unwrap(component), value); }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}
