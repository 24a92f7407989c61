// Stand-in for the Android platform (Android.Views): nothing here has Android.
using System.Collections.Generic;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    public abstract partial class ViewGroup : IViewParent
    {
        private readonly List<View> _children = new List<View>();

        protected ViewGroup(Context context)
            : base(context)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < _children.Count ? _children[index] : null;
        }

        public int IndexOfChild(View child)
        {
            return _children.IndexOf(child);
        }

        public virtual void AddView(View child)
        {
            AddView(child, -1);
        }

        public virtual void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child);
        }

        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");

            // An index above the child count appends here, where Android throws
            // IndexOutOfBoundsException; a negative index appends in both.
            if (index < 0 || index > _children.Count)
                _children.Add(child);
            else
                _children.Insert(index, child);
            child.Parent = this;
        }

        public virtual void RemoveView(View view)
        {
            if (_children.Remove(view))
                view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in _children)
                child.Parent = null;
            _children.Clear();
        }

        internal override View FindViewTraversal(int id)
        {
            // An id of -1, the default, can match here, so the search may return a view with no id
            // set, where Android's FindViewById returns null for that id.
            if (id == Id)
                return this;

            foreach (var child in _children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }

            return null;
        }
    }
}
