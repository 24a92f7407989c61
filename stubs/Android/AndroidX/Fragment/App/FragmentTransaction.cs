// Stand-in for AndroidX Fragment (AndroidX.Fragment.App): nothing here has Android.
using System.Collections.Generic;

namespace AndroidX.Fragment.App
{
    public abstract class FragmentTransaction : Java.Lang.Object
    {
        public abstract FragmentTransaction Add(Fragment fragment, string tag);

        public abstract FragmentTransaction Add(int containerViewId, Fragment fragment, string tag);

        public abstract FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag);

        public abstract FragmentTransaction Remove(Fragment fragment);

        public abstract FragmentTransaction AddToBackStack(string name);

        /// <summary>Queues the transaction to run on the main thread; returns its back stack id, or -1.</summary>
        public abstract int Commit();

        public abstract int CommitAllowingStateLoss();
    }

    internal sealed class BackStackRecord : FragmentTransaction, FragmentManager.IBackStackEntry
    {
        private readonly FragmentManager _manager;
        private bool _committed;

        public BackStackRecord(FragmentManager manager)
        {
            _manager = manager;
        }

        public int Id { get; set; } = -1;

        public string Name { get; private set; }

        internal bool AddedToBackStack { get; private set; }

        internal List<FragmentManager.Op> Ops { get; } = new List<FragmentManager.Op>();

        internal List<Fragment> Added { get; } = new List<Fragment>();

        internal List<Fragment> Removed { get; } = new List<Fragment>();

        public override FragmentTransaction Add(Fragment fragment, string tag)
        {
            return Add(0, fragment, tag);
        }

        public override FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            // AndroidX throws IllegalStateException when the fragment already has a different tag
            // or container id; this stub checks neither, and running the operation overwrites
            // both.
            Ops.Add(new FragmentManager.Op { Kind = FragmentManager.OpKind.Add, ContainerId = containerViewId, Fragment = fragment, Tag = tag });
            return this;
        }

        public override FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            // AndroidX throws IllegalArgumentException for a container id of zero; this stub
            // accepts it.
            Ops.Add(new FragmentManager.Op { Kind = FragmentManager.OpKind.Replace, ContainerId = containerViewId, Fragment = fragment, Tag = tag });
            return this;
        }

        public override FragmentTransaction Remove(Fragment fragment)
        {
            Ops.Add(new FragmentManager.Op { Kind = FragmentManager.OpKind.Remove, Fragment = fragment });
            return this;
        }

        public override FragmentTransaction AddToBackStack(string name)
        {
            AddedToBackStack = true;
            Name = name;
            return this;
        }

        public override int Commit()
        {
            if (_manager.IsStateSaved)
                throw new Java.Lang.IllegalStateException("Can not perform this action after onSaveInstanceState");

            return CommitAllowingStateLoss();
        }

        public override int CommitAllowingStateLoss()
        {
            if (_committed)
                throw new Java.Lang.IllegalStateException("commit already called");

            _committed = true;
            return _manager.Enqueue(this);
        }
    }
}
