// Stand-in for the Android platform (Android.Views): nothing here has Android.
// Inflates the app's layout XML into stand-in views: each element becomes the view class it
// names, made with its (Context, IAttributeSet) constructor; <merge> and <include> work as on
// Android. A Factory2, when set, is asked first for each view.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public IFactory2 Factory2 { get; set; }

        /// <summary>
        /// Each call makes a new inflater with no Factory2, unlike Android, where From returns the
        /// context's shared layout inflater service.
        /// </summary>
        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public virtual LayoutInflater CloneInContext(Context newContext)
        {
            return new LayoutInflater(newContext) { Factory2 = Factory2 };
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var table = Table;
            var name = table.NameOf(resource, "layout");
            var element = table.LoadXml("layout", name).Root;

            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                    throw new InflateException($"layout/{name}: <merge /> can be used only with a valid ViewGroup root and attachToRoot=true");

                InflateChildren(element, root, name);
                return root;
            }

            var view = CreateViewFromTag(root, element, name);
            InflateChildren(element, view, name);

            // A non-null root never supplies layout params here; on Android it does so even when
            // attachToRoot is false.
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }

            return view;
        }

        /// <summary>Makes the view class <paramref name="name"/> (a short framework name, or a full Java or .NET name).</summary>
        public View CreateView(string name, string prefix, IAttributeSet attrs)
        {
            var type = ViewTypes.Find(prefix + name, Table);
            var withAttributes = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            // Android needs the (Context, IAttributeSet) constructor; this stub falls back to a
            // (Context) one, then to a peer constructor.
            var instance = withAttributes != null
                ? withAttributes.Invoke(BindingFlags.DoNotWrapExceptions, null, new object[] { Context, attrs }, null)
                : type.GetConstructor(new[] { typeof(Context) })?.Invoke(BindingFlags.DoNotWrapExceptions, null, new object[] { Context }, null)
                    ?? JavaPeer(type, attrs);

            return instance as View ?? throw new InflateException($"Error inflating class {name}: it has no (Context[, IAttributeSet]) constructor");
        }

        private static ResourceTable Table => ((Resources)Application.Context.Resources).Table;

        // A binding of a Java view class whose only constructor is the peer one: on Android, Java
        // makes such a view from the layout and .NET wraps it. Here it is made as a peer (no
        // Java object, no Context) with the id and visibility the layout gives it.
        private static View JavaPeer(Type type, IAttributeSet attrs)
        {
            var peer = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            if (peer == null || attrs is not XmlAttributeSet set)
                return null;

            var view = (View)peer.Invoke(BindingFlags.DoNotWrapExceptions, null, new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
            view.Id = set.GetId("id");
            if (set.GetAndroidValue("visibility") is "gone" or "invisible")
                view.Visibility = set.GetAndroidValue("visibility") == "gone" ? ViewStates.Gone : ViewStates.Invisible;
            return view;
        }

        private View CreateViewFromTag(View parent, XElement element, string layoutName)
        {
            var attrs = new XmlAttributeSet(element, Table);
            var name = element.Name.LocalName == "view" ? element.Attribute("class")?.Value : element.Name.LocalName;
            try
            {
                return Factory2?.OnCreateView(parent, name, Context, attrs) ?? CreateView(name, null, attrs);
            }
            catch (InflateException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new InflateException($"layout/{layoutName} line #{attrs.LineNumber}: Error inflating class {name}: {e.Message}", e);
            }
        }

        private void InflateChildren(XElement parentElement, View parent, string layoutName)
        {
            foreach (var element in parentElement.Elements())
            {
                var group = parent as ViewGroup ?? throw new InflateException($"layout/{layoutName}: {parent.GetType().Name} is not a ViewGroup and can't have children");

                // Only <include> is handled apart from views; Android also treats <requestFocus>,
                // <tag> and a nested <merge> specially, which this stub tries to make as view
                // classes.
                if (element.Name.LocalName == "include")
                {
                    var attrs = new XmlAttributeSet(element, Table);
                    var layout = attrs.GetResource("layout");
                    var includedName = Table.NameOf(layout, "layout");
                    var includedRoot = Table.LoadXml("layout", includedName).Root;
                    if (includedRoot.Name.LocalName == "merge")
                    {
                        InflateChildren(includedRoot, group, includedName);
                        continue;
                    }

                    var included = Inflate(layout, group, false);
                    // Only the include's id is applied; Android also applies its visibility and
                    // layout_width and layout_height.
                    var id = attrs.GetId("id");
                    if (id != -1)
                        included.Id = id;
                    group.AddView(included);
                    continue;
                }

                var child = CreateViewFromTag(parent, element, layoutName);
                InflateChildren(element, child, layoutName);
                group.AddView(child);
            }
        }

        public interface IFactory2 : IJavaObject
        {
            View OnCreateView(View parent, string name, Context context, IAttributeSet attrs);
        }
    }

    public class InflateException : Java.Lang.Exception
    {
        public InflateException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The cause is only written into the message text, not kept as the exception's cause as on
        /// Android.
        /// </summary>
        internal InflateException(string message, Exception cause)
            : base(message + Environment.NewLine + cause)
        {
        }
    }

    /// <summary>Finds the view class a layout element names, among the framework's and the app's view classes.</summary>
    internal static class ViewTypes
    {
        private static readonly string[] _frameworkNamespaces = { "Android.Widget", "Android.Views", "Android.Webkit" };
        private static readonly ConcurrentDictionary<string, Type> _found = new ConcurrentDictionary<string, Type>();

        internal static Type Find(string name, ResourceTable table)
        {
            return _found.GetOrAdd(name, n => Search(n, table));
        }

        private static Type Search(string name, ResourceTable table)
        {
            var views = table.Assemblies.Append(typeof(View).Assembly).Distinct()
                .SelectMany(a => a.GetExportedTypes())
                .Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters)
                .ToList();

            if (!name.Contains('.'))
            {
                return views.FirstOrDefault(t => t.Name == name && _frameworkNamespaces.Contains(t.Namespace))
                    ?? throw new InflateException($"Error inflating class {name}: no framework view has that name");
            }

            var byFullName = views.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(t.GetCustomAttribute<RegisterAttribute>(false)?.Name?.Replace('/', '.'), name, StringComparison.Ordinal));
            if (byFullName != null)
                return byFullName;

            // Android loads only the exact class name; this stub also takes the one view class
            // with this simple name.
            var simpleName = name.Substring(name.LastIndexOf('.') + 1);
            var bySimpleName = views.Where(t => t.Name == simpleName).ToList();
            if (bySimpleName.Count == 1)
                return bySimpleName[0];

            throw new InflateException($"Error inflating class {name}: {(bySimpleName.Count == 0 ? "no view class has that name" : "more than one view class has that name")}");
        }
    }
}
