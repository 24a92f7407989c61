// Stand-in for the Java platform (Java.Lang): nothing here has Android.
// The Java class of a managed type is named as Xamarin names it: by its [Register] name, else by
// its lowercased namespace and type name.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    public sealed class Class : Java.Lang.Object
    {
        private static readonly ConcurrentDictionary<Type, Class> _classes = new ConcurrentDictionary<Type, Class>();

        private Class(Type type)
        {
            Type = type;
            Name = JavaName(type);
            ClassLoader = ClassLoader.Application;
            ClassLoader.Define(Name, type);
        }

        public string Name { get; }

        public ClassLoader ClassLoader { get; }

        internal Type Type { get; }

        public static Class FromType(Type type)
        {
            return _classes.GetOrAdd(type, t => new Class(t));
        }

        private static string JavaName(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            if (register != null)
                return register.Name.Replace('/', '.');

            var name = type.Name;
            var tick = name.IndexOf('`');
            if (tick >= 0)
                name = name.Substring(0, tick);

            return string.IsNullOrEmpty(type.Namespace) ? name : type.Namespace.ToLowerInvariant() + "." + name;
        }
    }

    /// <summary>Finds the classes the app has named by their Java names.</summary>
    public sealed class ClassLoader : Java.Lang.Object
    {
        internal static readonly ClassLoader Application = new ClassLoader();

        private readonly ConcurrentDictionary<string, Type> _types = new ConcurrentDictionary<string, Type>();

        private ClassLoader()
        {
        }

        internal void Define(string name, Type type)
        {
            _types.TryAdd(name, type);
        }

        internal Type FindType(string name)
        {
            if (_types.TryGetValue(name, out var type))
                return type;

            throw new ClassNotFoundException(name);
        }
    }

    public class ClassNotFoundException : Java.Lang.Exception
    {
        public ClassNotFoundException(string message)
            : base(message)
        {
        }
    }
}
