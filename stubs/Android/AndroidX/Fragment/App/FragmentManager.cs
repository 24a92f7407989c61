// Stand-in for AndroidX Fragment (AndroidX.Fragment.App): nothing here has Android.
// Runs committed transactions and back stack pops on the main thread, in the order they were
// asked for (later, or at once with ExecutePendingTransactions), keeps the back stack, and keeps
// its fragments at the state of their activity (or parent fragment). While it runs them (or moves
// its fragments), it refuses to run others at once, as AndroidX does.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public class FragmentManager : Java.Lang.Object
    {
        public const int PopBackStackInclusive = 1;

        private readonly FragmentActivity _host;
        private readonly Fragment _parent;
        private readonly List<Fragment> _added = new List<Fragment>();
        private readonly List<BackStackRecord> _backStack = new List<BackStackRecord>();
        private readonly List<Action> _pending = new List<Action>();
        private FragmentState _state;
        private bool _executing;
        private int _nextBackStackId;

        internal FragmentManager(FragmentActivity host)
        {
            _host = host;
        }

        internal FragmentManager(Fragment parent)
        {
            _parent = parent;
            _state = parent.State;
        }

        public FragmentFactory FragmentFactory { get; set; } = new FragmentFactory();

        /// <summary>True once the activity is stopped (its state saved), until it starts again.</summary>
        public bool IsStateSaved { get; private set; }

        public int BackStackEntryCount => _backStack.Count;

        public IList<Fragment> Fragments => _added.ToList();

        internal FragmentActivity Host => _host ?? _parent.Activity;

        public FragmentTransaction BeginTransaction()
        {
            return new BackStackRecord(this);
        }

        public IBackStackEntry GetBackStackEntryAt(int index)
        {
            return _backStack[index];
        }

        public Fragment FindFragmentByTag(string tag)
        {
            return _added.LastOrDefault(f => f.Tag == tag)
                ?? _backStack.SelectMany(r => r.Removed).LastOrDefault(f => f.Tag == tag);
        }

        public Fragment FindFragmentById(int id)
        {
            // Only added fragments are searched; AndroidX then also looks among fragments kept by
            // back stack entries.
            return _added.LastOrDefault(f => f.ContainerId == id);
        }

        public bool ExecutePendingTransactions()
        {
            var ran = false;
            Executing(() =>
            {
                while (_pending.Count > 0)
                {
                    var action = _pending[0];
                    _pending.RemoveAt(0);
                    action();
                    ran = true;
                }
            });

            return ran;
        }

        /// <summary>Pops the entries above the one with this id (and it too with PopBackStackInclusive), later on the main thread.</summary>
        public void PopBackStack(int id, int flags)
        {
            // AndroidX throws IllegalArgumentException for a negative id, but here such an id
            // finds no entry and the pop does nothing. AndroidX also throws IllegalStateException
            // for a pop asked for once the state is saved, but these pops never check
            // IsStateSaved.
            Enqueue(() => Pop(_backStack.FindIndex(r => r.Id == id), flags));
        }

        public void PopBackStack()
        {
            Enqueue(() => Pop(_backStack.Count - 1, PopBackStackInclusive));
        }

        public bool PopBackStackImmediate(string name, int flags)
        {
            ExecutePendingTransactions();
            // With PopBackStackInclusive, AndroidX also pops the entries with the same name
            // directly beneath the last match; this stub stops at the last match.
            var index = name == null ? _backStack.Count - 1 : _backStack.FindLastIndex(r => r.Name == name);
            var popped = false;
            Executing(() => popped = Pop(index, flags));
            return popped;
        }

        internal int Enqueue(BackStackRecord record)
        {
            if (record.AddedToBackStack)
                record.Id = _nextBackStackId++;
            Enqueue(() => Run(record));
            return record.AddedToBackStack ? record.Id : -1;
        }

        internal void MoveTo(FragmentState state, bool stateSaved = false)
        {
            _state = state;
            IsStateSaved = stateSaved;
            var executing = _executing;
            _executing = true;
            try
            {
                foreach (var fragment in _added.ToList())
                    Move(fragment, state);
            }
            finally
            {
                _executing = executing;
            }
        }

        private void Enqueue(Action action)
        {
            _pending.Add(action);
            Looper.MainLooper.Post(() => ExecutePendingTransactions());
        }

        private void Executing(Action action)
        {
            if (_executing)
                throw new Java.Lang.IllegalStateException("FragmentManager is already executing transactions");

            _executing = true;
            try
            {
                action();
            }
            finally
            {
                _executing = false;
            }
        }

        // The entries are popped together: their fragments are taken out and put back first, then
        // each is moved once to where it ends up, so a fragment put back by one entry and taken out
        // by the next never comes up.
        private bool Pop(int index, int flags)
        {
            if (index < 0)
                return false;

            var first = (flags & PopBackStackInclusive) != 0 ? index : index + 1;
            var popped = first < _backStack.Count;
            var changed = new List<Fragment>();
            for (var i = _backStack.Count - 1; i >= first; i--)
            {
                var record = _backStack[i];
                _backStack.RemoveAt(i);
                foreach (var fragment in record.Added)
                    _added.Remove(fragment);
                foreach (var fragment in record.Removed)
                {
                    fragment.FragmentManager = this;
                    _added.Add(fragment);
                }

                changed.AddRange(record.Added.Concat(record.Removed));
            }

            foreach (var fragment in changed.Distinct().OrderBy(f => _added.Contains(f)))
            {
                var kept = _backStack.Any(r => r.Removed.Contains(fragment));
                Move(fragment, _added.Contains(fragment) ? _state : kept ? FragmentState.Created : FragmentState.Initialized);
            }

            return popped;
        }

        private void Run(BackStackRecord record)
        {
            foreach (var op in record.Ops)
            {
                switch (op.Kind)
                {
                    case OpKind.Replace:
                        foreach (var old in _added.Where(f => f.ContainerId == op.ContainerId && f != op.Fragment).ToList())
                        {
                            Remove(old, record.AddedToBackStack);
                            record.Removed.Add(old);
                        }
                        goto case OpKind.Add;
                    case OpKind.Add:
                        op.Fragment.Tag = op.Tag;
                        op.Fragment.ContainerId = op.ContainerId;
                        Add(op.Fragment);
                        record.Added.Add(op.Fragment);
                        break;
                    case OpKind.Remove:
                        Remove(op.Fragment, record.AddedToBackStack);
                        record.Removed.Add(op.Fragment);
                        break;
                }
            }

            if (record.AddedToBackStack)
                _backStack.Add(record);
        }

        private void Add(Fragment fragment)
        {
            fragment.FragmentManager = this;
            // AndroidX throws IllegalStateException for a fragment that is already added; here it
            // would go into the list a second time.
            _added.Add(fragment);
            Move(fragment, _state);
        }

        // A fragment removed by a transaction on the back stack keeps living (without its view)
        // until the entry is popped; otherwise it is destroyed.
        private void Remove(Fragment fragment, bool keep)
        {
            _added.Remove(fragment);
            Move(fragment, keep ? FragmentState.Created : FragmentState.Initialized);
        }

        private void Move(Fragment fragment, FragmentState target)
        {
            while (fragment.State < target)
            {
                switch (fragment.State)
                {
                    case FragmentState.Initialized:
                        fragment.PerformCreate();
                        break;
                    case FragmentState.Created:
                        fragment.PerformCreateView(Container(fragment));
                        break;
                    case FragmentState.ViewCreated:
                        fragment.PerformStart();
                        break;
                    case FragmentState.Started:
                        fragment.PerformResume();
                        break;
                }
            }

            while (fragment.State > target)
            {
                switch (fragment.State)
                {
                    case FragmentState.Resumed:
                        fragment.PerformPause();
                        break;
                    case FragmentState.Started:
                        fragment.PerformStop();
                        break;
                    case FragmentState.ViewCreated:
                        fragment.PerformDestroyView();
                        break;
                    case FragmentState.Created:
                        fragment.PerformDestroy();
                        break;
                }
            }
        }

        private ViewGroup Container(Fragment fragment)
        {
            if (fragment.ContainerId == 0)
                return null;

            var view = _parent != null ? _parent.View?.FindViewById(fragment.ContainerId) : Host.FindViewById(fragment.ContainerId);
            return view as ViewGroup
                ?? throw new Java.Lang.IllegalArgumentException($"No view found for id 0x{fragment.ContainerId:x} for fragment {fragment.GetType().Name}");
        }

        public interface IBackStackEntry : Android.Runtime.IJavaObject
        {
            int Id { get; }

            string Name { get; }
        }

        internal enum OpKind
        {
            Add,
            Replace,
            Remove,
        }

        internal sealed class Op
        {
            public OpKind Kind;
            public int ContainerId;
            public Fragment Fragment;
            public string Tag;
        }
    }
}
