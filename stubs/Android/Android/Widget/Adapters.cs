// Stand-in for the Android platform (Android.Widget): nothing here has Android.
// A list adapter makes the row view of each item; NotifyDataSetChanged tells the lists showing it
// to lay out their rows again. ArrayAdapter keeps its items in a list and, unless overridden, shows
// an item's ToString() in the TextView of its row layout.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public interface IListAdapter : IJavaObject
    {
        int Count { get; }

        View GetView(int position, View convertView, ViewGroup parent);

        void RegisterDataSetObserver(Android.Database.DataSetObserver observer);

        void UnregisterDataSetObserver(Android.Database.DataSetObserver observer);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        private readonly List<Android.Database.DataSetObserver> _observers = new List<Android.Database.DataSetObserver>();

        protected BaseAdapter()
        {
        }

        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract int Count { get; }

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public void RegisterDataSetObserver(Android.Database.DataSetObserver observer)
        {
            _observers.Add(observer);
        }

        public void UnregisterDataSetObserver(Android.Database.DataSetObserver observer)
        {
            _observers.Remove(observer);
        }

        public void NotifyDataSetChanged()
        {
            foreach (var observer in _observers.ToList())
                observer.OnChanged();
        }
    }

    public class ArrayAdapter<T> : BaseAdapter
    {
        private readonly List<T> _objects = new List<T>();
        private readonly int _resource;
        private readonly int _textViewResourceId;

        public ArrayAdapter(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public ArrayAdapter(Context context, int textViewResourceId)
            : this(context, textViewResourceId, 0, (IList<T>)null)
        {
        }

        public ArrayAdapter(Context context, int resource, int textViewResourceId)
            : this(context, resource, textViewResourceId, (IList<T>)null)
        {
        }

        public ArrayAdapter(Context context, int textViewResourceId, T[] objects)
            : this(context, textViewResourceId, 0, objects)
        {
        }

        public ArrayAdapter(Context context, int resource, int textViewResourceId, T[] objects)
            : this(context, resource, textViewResourceId, (IList<T>)objects)
        {
        }

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
            : this(context, textViewResourceId, 0, objects)
        {
        }

        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects)
        {
            Context = context;
            _resource = resource;
            _textViewResourceId = textViewResourceId;
            // The items are copied, so later changes to the caller's list or array are not seen
            // and Add works after an array constructor; Android keeps the given list itself, and
            // for an array a fixed-size view of it on which Add throws.
            if (objects != null)
                _objects.AddRange(objects);
        }

        public Context Context { get; }

        public override int Count => _objects.Count;

        public T GetItem(int position)
        {
            return _objects[position];
        }

        public void Add(T item)
        {
            _objects.Add(item);
            NotifyDataSetChanged();
        }

        public void AddAll(ICollection<T> collection)
        {
            _objects.AddRange(collection);
            NotifyDataSetChanged();
        }

        public void Clear()
        {
            _objects.Clear();
            NotifyDataSetChanged();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(_resource, parent, false);
            var text = _textViewResourceId == 0 ? view as TextView : view.FindViewById<TextView>(_textViewResourceId);
            // A text view id that is not found in the row throws this IllegalStateException too,
            // where Android throws a RuntimeException that names the missing id.
            if (text == null)
                throw new Java.Lang.IllegalStateException("ArrayAdapter requires the resource ID to be a TextView");

            text.Text = GetItem(position)?.ToString();
            return view;
        }
    }
}

namespace Android.Database
{
    /// <summary>Told when the data of an adapter changed.</summary>
    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged()
        {
        }
    }
}
