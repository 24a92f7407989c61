// Stand-in for the Android platform (Android.Content.Res): nothing here has Android.
// The app's resources are the ids in the Resource classes of the app and its libraries, and the
// XML files embedded beside them as "Resources/<type>/<name>.xml" (the app's own first).
// One name has one id and one id one name, across the app and its libraries, as in a merged R.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal Resources(Assembly appAssembly)
        {
            Table = new ResourceTable(appAssembly);
        }

        internal ResourceTable Table { get; }

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        /// <summary>The system's resources; here the running app's, which show the same display.</summary>
        public static Resources System => Android.App.Application.Context?.Resources;

        /// <summary>The id of the resource of that type and name, or 0 when there is none.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            try
            {
                // defPackage is ignored and name is looked up exactly as given, unlike Android,
                // which also accepts a name written as "package:type/entry".
                return Table.IdOf(defType, name);
            }
            catch (NotFoundException)
            {
                return 0;
            }
        }

        /// <summary>A dimension resource (values/*.xml, e.g. "16dp") in pixels on this screen.</summary>
        public float GetDimension(int id)
        {
            // The text of the first matching element in a default values folder is used. Folders
            // with qualifiers such as values-land are not read, and a value that refers to another
            // resource is not followed. Android instead picks by the device configuration and
            // resolves such references.
            var value = Table.Value("dimen", Table.NameOf(id, "dimen"));
            var match = global::System.Text.RegularExpressions.Regex.Match(value, "^(-?[0-9.]+)([a-z]*)$");
            var unit = match.Groups[2].Value switch
            {
                "dp" or "dip" => Android.Util.ComplexUnitType.Dip,
                "sp" => Android.Util.ComplexUnitType.Sp,
                "pt" => Android.Util.ComplexUnitType.Pt,
                "in" => Android.Util.ComplexUnitType.In,
                "mm" => Android.Util.ComplexUnitType.Mm,
                _ => Android.Util.ComplexUnitType.Px,
            };
            return Android.Util.TypedValue.ApplyDimension(unit, float.Parse(match.Groups[1].Value, global::System.Globalization.CultureInfo.InvariantCulture), DisplayMetrics);
        }

        /// <summary>The dimension rounded to whole pixels; a size that is not 0 is at least 1 pixel.</summary>
        public int GetDimensionPixelSize(int id)
        {
            var value = GetDimension(id);
            var size = (int)(value + 0.5f);
            return size != 0 ? size : value == 0 ? 0 : value > 0 ? 1 : -1;
        }

        public Android.Graphics.Drawables.Drawable GetDrawable(int id, Theme theme)
        {
            // The theme is ignored, unlike Android, which resolves the drawable's theme attributes
            // with it.
            return GetDrawable(id);
        }

        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            // Only checks that the id names a drawable; no file is read or decoded, unlike
            // Android, which loads the resource's image or XML.
            Table.NameOf(id, "drawable");
            return new Android.Graphics.Drawables.Drawable(id);
        }

        public sealed class Theme : Java.Lang.Object
        {
            internal Theme()
            {
            }
        }

        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string message)
                : base(message)
            {
            }
        }
    }

    internal sealed class ResourceTable
    {
        // Ids made for "@+id/..." names that no Resource class declares (no code can ask for them).
        private const int FirstGeneratedId = 0x7fff0000;

        private static readonly Dictionary<string, string> _typeNames = new Dictionary<string, string>
        {
            ["Attribute"] = "attr",
            ["Boolean"] = "bool",
            ["Dimension"] = "dimen",
        };

        private readonly Dictionary<int, (string Type, string Name)> _byId = new Dictionary<int, (string, string)>();
        private readonly Dictionary<(string Type, string Name), int> _byName = new Dictionary<(string, string), int>();
        private int _nextGeneratedId = FirstGeneratedId;

        public ResourceTable(Assembly appAssembly)
        {
            Assemblies = AppAssemblies(appAssembly);
            foreach (var assembly in Assemblies)
            {
                foreach (var resourceClass in assembly.GetTypes().Where(t => t.Name == "Resource" && !t.IsNested))
                {
                    foreach (var typeClass in resourceClass.GetNestedTypes().Where(t => t.Name != "Styleable"))
                    {
                        var type = _typeNames.TryGetValue(typeClass.Name, out var name) ? name : typeClass.Name.ToLowerInvariant();
                        foreach (var field in typeClass.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                            Add(type, field.Name, (int)field.GetValue(null), resourceClass);
                    }
                }
            }
        }

        /// <summary>The app's assembly first, then the assemblies it references that are not the framework's.</summary>
        public IReadOnlyList<Assembly> Assemblies { get; }

        public string NameOf(int id, string type)
        {
            lock (_byId)
            {
                if (_byId.TryGetValue(id, out var entry) && entry.Type == type)
                    return entry.Name;
            }

            throw new Resources.NotFoundException($"Resource ID #0x{id:x} is not a {type}");
        }

        public int IdOf(string type, string name)
        {
            lock (_byId)
            {
                if (_byName.TryGetValue((type, name), out var id))
                    return id;
            }

            throw new Resources.NotFoundException($"No {type} resource named {name}");
        }

        /// <summary>The id of an "@+id/name": the declared one, or a new one for a name no Resource class has.</summary>
        public int IdOrNew(string name)
        {
            lock (_byId)
            {
                if (!_byName.TryGetValue(("id", name), out var id))
                {
                    id = _nextGeneratedId++;
                    _byName[("id", name)] = id;
                    _byId[id] = ("id", name);
                }

                return id;
            }
        }

        /// <summary>The value of a resource declared in a values/*.xml file, e.g. &lt;dimen name="x"&gt;16dp&lt;/dimen&gt;.</summary>
        public string Value(string type, string name)
        {
            foreach (var assembly in Assemblies)
            {
                foreach (var resourceName in assembly.GetManifestResourceNames().Where(n => n.Replace('\\', '/').StartsWith("Resources/values/", StringComparison.Ordinal)))
                {
                    using var stream = assembly.GetManifestResourceStream(resourceName);
                    var element = XDocument.Load(stream).Root?.Elements(type).FirstOrDefault(e => (string)e.Attribute("name") == name);
                    if (element != null)
                        return element.Value.Trim();
                }
            }

            throw new Resources.NotFoundException($"No {type} resource named {name} in values/ of the app or its libraries");
        }

        public XDocument LoadXml(string type, string name)
        {
            var resourceName = $"Resources/{type}/{name}.xml";
            foreach (var assembly in Assemblies)
            {
                var found = assembly.GetManifestResourceNames().FirstOrDefault(n => n.Replace('\\', '/') == resourceName);
                if (found == null)
                    continue;

                using var stream = assembly.GetManifestResourceStream(found);
                return XDocument.Load(stream, LoadOptions.SetLineInfo);
            }

            throw new Resources.NotFoundException($"No file {resourceName} in the app or its libraries");
        }

        private void Add(string type, string name, int id, Type declaringClass)
        {
            if (_byName.TryGetValue((type, name), out var known) && known != id)
                throw new InvalidOperationException($"{declaringClass.FullName}: {type}/{name} is 0x{id:x} here and 0x{known:x} elsewhere; a name has one id in the app and its libraries");
            if (_byId.TryGetValue(id, out var other) && other != (type, name))
                throw new InvalidOperationException($"{declaringClass.FullName}: 0x{id:x} is both {type}/{name} and {other.Type}/{other.Name}");

            _byName[(type, name)] = id;
            _byId[id] = (type, name);
        }

        private static IReadOnlyList<Assembly> AppAssemblies(Assembly appAssembly)
        {
            var found = new List<Assembly>();
            var queue = new Queue<Assembly>();
            queue.Enqueue(appAssembly);
            while (queue.Count > 0)
            {
                var assembly = queue.Dequeue();
                if (found.Contains(assembly))
                    continue;

                found.Add(assembly);
                foreach (var reference in assembly.GetReferencedAssemblies())
                {
                    if (IsFramework(reference.Name))
                        continue;

                    try
                    {
                        queue.Enqueue(Assembly.Load(reference));
                    }
                    catch (FileNotFoundException)
                    {
                    }
                }
            }

            return found;
        }

        private static bool IsFramework(string name)
        {
            return name == "netstandard" || name == "mscorlib" || name.StartsWith("System", StringComparison.Ordinal) || name.StartsWith("Microsoft.", StringComparison.Ordinal);
        }
    }
}
