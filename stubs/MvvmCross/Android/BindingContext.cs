// Stand-in for MvvmCross's binding contexts and fluent binding sets (MvvmCross is not served by NuGet).
// A binding context holds the data context of a view and the bindings made against it; setting
// a new data context rebinds them all. On Android, BindingInflate inflates a layout and binds each
// view's MvxBind attribute ("Target Path[, Converter=Name][, ConverterParameter=Value][, Mode=TwoWay]",
// several separated by ';') and MvxLang attribute ("Target Key": the text of Key from TextSource).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Android.Content;
using Android.Util;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;
using MvvmCross.Exceptions;
using MvvmCross.Localization;

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext
    {
        object DataContext { get; set; }

        event EventHandler DataContextChanged;

        /// <summary>
        /// MvvmCross's binding context takes a binding that is already made (an
        /// IMvxUpdateableBinding) and also offers DelayBind and clearing by key; this stub takes a
        /// description instead and builds the target binding itself in RegisterBinding.
        /// </summary>
        void RegisterBinding(object target, MvxBindingDescription description);

        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<MvxFullBinding> _bindings = new List<MvxFullBinding>();
        private object _dataContext;

        public MvxBindingContext(object dataContext = null)
        {
            _dataContext = dataContext;
        }

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                if (ReferenceEquals(_dataContext, value))
                    return;

                _dataContext = value;
                foreach (var binding in _bindings.ToList())
                    binding.DataContext = value;
                DataContextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void RegisterBinding(object target, MvxBindingDescription description)
        {
            var targetBinding = Mvx.IoCProvider.Resolve<IMvxTargetBindingFactoryRegistry>().CreateBinding(target, description.TargetName);
            _bindings.Add(new MvxFullBinding(targetBinding, description, _dataContext));
        }

        public void ClearAllBindings()
        {
            foreach (var binding in _bindings)
                binding.Dispose();
            _bindings.Clear();
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TOwningTarget, TSource> CreateBindingSet<TOwningTarget, TSource>(this TOwningTarget owner)
            where TOwningTarget : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TOwningTarget, TSource>(owner);
        }
    }

    /// <summary>Bindings described in code; Apply makes them in the owner's binding context.</summary>
    public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource>
        where TOwningTarget : class, IMvxBindingContextOwner
    {
        private readonly TOwningTarget _owner;
        private readonly List<(object Target, MvxBindingDescription Description)> _descriptions = new List<(object, MvxBindingDescription)>();

        public MvxFluentBindingDescriptionSet(TOwningTarget owner)
        {
            _owner = owner;
        }

        public MvxFluentBindingDescription<TOwningTarget, TSource> Bind()
        {
            return Bind(_owner);
        }

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget)
            where TChildTarget : class
        {
            var description = new MvxBindingDescription();
            _descriptions.Add((childTarget, description));
            return new MvxFluentBindingDescription<TChildTarget, TSource>(description, () => ApplyOne(childTarget, description));
        }

        public void Apply()
        {
            foreach (var (target, description) in _descriptions)
                _owner.BindingContext.RegisterBinding(target, description);
            _descriptions.Clear();
        }

        // One binding of the set, applied on its own (the description's Apply).
        private void ApplyOne(object target, MvxBindingDescription description)
        {
            if (_descriptions.Remove((target, description)))
                _owner.BindingContext.RegisterBinding(target, description);
        }
    }

    public class MvxFluentBindingDescription<TTarget, TSource>
        where TTarget : class
    {
        private readonly MvxBindingDescription _description;
        private readonly Action _apply;

        public MvxFluentBindingDescription(MvxBindingDescription description, Action apply = null)
        {
            _description = description;
            _apply = apply;
        }

        /// <summary>Makes this binding now, without the rest of its set.</summary>
        public void Apply()
        {
            _apply?.Invoke();
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetPropertyName)
        {
            _description.TargetName = targetPropertyName;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetPropertyPath)
        {
            return For(MvxBindingPaths.Of(targetPropertyPath));
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePropertyPath)
        {
            _description.SourcePath = sourcePropertyPath;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourcePropertyPath)
        {
            return To(MvxBindingPaths.Of(sourcePropertyPath));
        }

        /// <summary>
        /// OneWay is the only mode setter in this stub; MvvmCross's fluent binding description also
        /// has TwoWay, OneTime and OneWayToSource.
        /// </summary>
        public MvxFluentBindingDescription<TTarget, TSource> OneWay()
        {
            _description.Mode = MvxBindingMode.OneWay;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object converterParameter = null)
        {
            _description.Converter = converter;
            _description.ConverterParameter = converterParameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(string converterName, object converterParameter = null)
        {
            return WithConversion(Mvx.IoCProvider.Resolve<IMvxValueConverterRegistry>().Find(converterName), converterParameter);
        }
    }

    internal static class MvxBindingPaths
    {
        /// <summary>The member path of a lambda such as vm => vm.A.B ("A.B").</summary>
        public static string Of(LambdaExpression expression)
        {
            var names = new List<string>();
            var body = expression.Body is UnaryExpression unary ? unary.Operand : expression.Body;
            while (body is MemberExpression member)
            {
                names.Insert(0, member.Member.Name);
                body = member.Expression;
            }

            if (body is not ParameterExpression)
                throw new MvxException($"Binding path {expression} is not a chain of properties");
            return string.Join(".", names);
        }

        /// <summary>The bindings of an MvxBind attribute value.</summary>
        public static IEnumerable<MvxBindingDescription> Parse(string bindText)
        {
            foreach (var part in bindText.Split(';').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                var space = part.IndexOfAny(new[] { ' ', '\t', '\n', '\r' });
                var description = new MvxBindingDescription { TargetName = space < 0 ? part : part.Substring(0, space) };
                var rest = space < 0 ? string.Empty : part.Substring(space + 1);
                // Options are split at every comma, and the first item is read as a plain source
                // path. MvvmCross also parses Tibet expressions such as converter calls or
                // literals in this position, and this stub does not understand them.
                var items = rest.Split(',').Select(i => i.Trim()).ToList();
                description.SourcePath = items[0];
                foreach (var item in items.Skip(1))
                {
                    var equals = item.IndexOf('=');
                    if (equals < 0)
                        throw new MvxException($"MvxBind \"{part}\": expected Name=Value, found \"{item}\"");

                    var key = item.Substring(0, equals).Trim();
                    var value = item.Substring(equals + 1).Trim().Trim('\'', '"');
                    switch (key)
                    {
                        case "Converter":
                            description.Converter = Mvx.IoCProvider.Resolve<IMvxValueConverterRegistry>().Find(value);
                            break;
                        case "ConverterParameter":
                            description.ConverterParameter = value;
                            break;
                        case "Mode":
                            description.Mode = Enum.Parse<MvxBindingMode>(value);
                            break;
                        // Keys that MvvmCross's Swiss syntax accepts, such as FallbackValue and
                        // CommandParameter, throw here as unknown options.
                        default:
                            throw new MvxException($"MvxBind \"{part}\": unknown option {key}");
                    }
                }

                yield return description;
            }
        }

        /// <summary>The bindings of an MvxLang attribute value ("Target Key", several separated by ';'):
        /// the target gets the text of Key from the data context's TextSource, again whenever TextSource changes.</summary>
        public static IEnumerable<MvxBindingDescription> ParseLang(string langText)
        {
            foreach (var part in langText.Split(';').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                var words = part.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length != 2)
                    throw new MvxException($"MvxLang \"{part}\": expected Target Key");

                yield return new MvxBindingDescription { TargetName = words[0], SourcePath = "TextSource", Mode = MvxBindingMode.OneWay, Converter = new MvxLanguageConverter(), ConverterParameter = words[1] };
            }
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxLayoutInflaterHolder
    {
        LayoutInflater LayoutInflater { get; }
    }

    public class MvxSimpleLayoutInflaterHolder : IMvxLayoutInflaterHolder
    {
        public MvxSimpleLayoutInflaterHolder(LayoutInflater layoutInflater)
        {
            LayoutInflater = layoutInflater;
        }

        public LayoutInflater LayoutInflater { get; }
    }

    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        View BindingInflate(int resourceId, ViewGroup viewGroup);

        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        private readonly Context _droidContext;

        public MvxAndroidBindingContext(Context droidContext = null, IMvxLayoutInflaterHolder layoutInflaterHolder = null, object source = null)
            : base(source)
        {
            _droidContext = droidContext;
            LayoutInflaterHolder = layoutInflaterHolder;
        }

        public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        public View BindingInflate(int resourceId, ViewGroup viewGroup)
        {
            return BindingInflate(resourceId, viewGroup, viewGroup != null);
        }

        public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var layoutInflater = LayoutInflaterHolder?.LayoutInflater
                ?? throw new MvxException("The binding context has no layout inflater yet (a fragment gets one in OnCreateView)");
            var inflater = layoutInflater.CloneInContext(_droidContext ?? layoutInflater.Context);
            inflater.Factory2 = new BindingFactory(this, inflater);
            return inflater.Inflate(resourceId, viewGroup, attachToRoot);
        }

        // Makes each view and binds its MvxBind attribute.
        private sealed class BindingFactory : Java.Lang.Object, LayoutInflater.IFactory2
        {
            private readonly MvxAndroidBindingContext _context;
            private readonly LayoutInflater _inflater;

            public BindingFactory(MvxAndroidBindingContext context, LayoutInflater inflater)
            {
                _context = context;
                _inflater = inflater;
            }

            public View OnCreateView(View parent, string name, Context context, IAttributeSet attrs)
            {
                var view = _inflater.CreateView(name, null, attrs);
                for (var i = 0; i < attrs.AttributeCount; i++)
                {
                    var attribute = attrs.GetAttributeName(i);
                    if (attribute != "MvxBind" && attribute != "MvxLang")
                        continue;

                    var text = attrs.GetAttributeValue(i);
                    foreach (var description in attribute == "MvxBind" ? MvxBindingPaths.Parse(text) : MvxBindingPaths.ParseLang(text))
                        _context.RegisterBinding(view, description);
                }

                return view;
            }
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        /// <summary>Inflates the layout with the owner's binding context, binding its views to the owner's data context.</summary>
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            return ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup);
        }

        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            return ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup, attachToRoot);
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.Target
{
    /// <summary>A target binding for a view, setting its values on the main thread.</summary>
    public abstract class MvxAndroidTargetBinding<TTarget, TValue> : MvxConvertingTargetBinding<TTarget, TValue>
        where TTarget : class
    {
        protected MvxAndroidTargetBinding(TTarget target)
            : base(target)
        {
        }

        public override void SetValue(object value)
        {
            var looper = global::Android.OS.Looper.MainLooper;
            if (looper.IsCurrentThread)
                base.SetValue(value);
            else
                new global::Android.OS.Handler(looper).Post(() => base.SetValue(value));
        }
    }
}
