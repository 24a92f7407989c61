// Stand-in for the Android platform (Android.Widget): nothing here has Android.
// With no screen, a list view shows every row: when its adapter is set or says its data changed,
// the next layout pass (on the main thread) makes its children the header views, one row per item
// (the adapter's GetView) and the footer views. PerformItemClick clicks a row as a tap does;
// positions count the header views, as on Android.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context)
            : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        /// <summary>Runs the item click handlers for the row at that position; true when there was one.</summary>
        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null)
                return false;

            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }
    }

    public class ListView : AdapterView
    {
        private readonly List<View> _headers = new List<View>();
        private readonly List<View> _footers = new List<View>();
        private readonly Observer _observer;
        private IListAdapter _adapter;
        private bool _layoutPending;

        public ListView(Context context)
            : base(context)
        {
            _observer = new Observer(this);
        }

        public ListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            _observer = new Observer(this);
        }

        public IListAdapter Adapter
        {
            get => _adapter;
            set
            {
                _adapter?.UnregisterDataSetObserver(_observer);
                _adapter = value;
                _adapter?.RegisterDataSetObserver(_observer);
                RequestRowsLayout();
            }
        }

        public int DividerHeight { get; set; }

        public bool VerticalScrollBarEnabled { get; set; } = true;

        public bool NestedScrollingEnabled { get; set; } = true;

        public void AddHeaderView(View v)
        {
            AddHeaderView(v, null, true);
        }

        public void AddHeaderView(View v, Java.Lang.Object data, bool isSelectable)
        {
            _headers.Add(v);
            RequestRowsLayout();
        }

        public void AddFooterView(View v, Java.Lang.Object data, bool isSelectable)
        {
            _footers.Add(v);
            RequestRowsLayout();
        }

        private void RequestRowsLayout()
        {
            if (_layoutPending)
                return;

            _layoutPending = true;
            Looper.MainLooper.Post(LayoutRows);
        }

        private void LayoutRows()
        {
            _layoutPending = false;
            RemoveAllViews();
            foreach (var header in _headers)
                AddView(header);
            for (var position = 0; position < (_adapter?.Count ?? 0); position++)
                AddView(_adapter.GetView(position, null, this));
            foreach (var footer in _footers)
                AddView(footer);
        }

        private sealed class Observer : Android.Database.DataSetObserver
        {
            private readonly ListView _listView;

            public Observer(ListView listView)
            {
                _listView = listView;
            }

            public override void OnChanged()
            {
                _listView.RequestRowsLayout();
            }
        }
    }

    /// <summary>An edit field that suggests the adapter's items; there is no drop-down here.</summary>
    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context)
            : base(context)
        {
        }

        public AutoCompleteTextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public IListAdapter Adapter { get; set; }

        public int Threshold { get; set; } = 2;

#pragma warning disable CS0067 // no drop-down to pick a suggestion from here
        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
#pragma warning restore CS0067
    }
}
