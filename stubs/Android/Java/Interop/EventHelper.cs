// Stand-in for the Android/Java platform (Java.Interop): nothing here has Android.
using System;

namespace Java.Interop
{
    /// <summary>
    /// Backs the C# events of the bindings: the first handler creates one listener implementor and
    /// hands it to the Java setter; later handlers join that implementor. When the last handler
    /// leaves, the listener is unset and the implementor disposed.
    /// </summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = (TImplementor)implementor?.Target;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = (TImplementor)implementor?.Target;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
                impl.Dispose();
            }
        }
    }
}
