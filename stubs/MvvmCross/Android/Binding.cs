// Stand-in for MvvmCross's data binding (MvvmCross is not served by NuGet).
// A binding ties a target (a view or any object, by property or event name) to a path on the
// binding context's data context. Source changes (INotifyPropertyChanged along the path) go to
// the target through the converter; in two-way bindings target changes go back to the source;
// an event target runs the ICommand at the path.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;
using Android.Widget;
using Microsoft.Extensions.Logging;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.Exceptions;
using MvvmCross.Logging;

namespace MvvmCross.Binding
{
    /// <summary>
    /// This enum has no OneWayToSource member, which MvvmCross's binding mode enum also offers.
    /// </summary>
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneTime,
    }
}

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter : IMvxValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"{GetType().Name} does not convert");
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"{GetType().Name} does not convert back");
        }
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value of another type becomes default(TFrom) here rather than failing the cast
            // that MvvmCross's generic converter makes; Android's ConvertBack below does the same
            // with default(TTo).
            return Convert(value is TFrom from ? from : default, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertBack(value is TTo to ? to : default, targetType, parameter, culture);
        }

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"{GetType().Name} does not convert");
        }

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"{GetType().Name} does not convert back");
        }
    }

    /// <summary>The value converters layouts name, found in the setup's converter assemblies.</summary>
    public interface IMvxValueConverterRegistry
    {
        void AddAll(Assembly assembly);

        IMvxValueConverter Find(string name);
    }

    // A converter class is known by its name without a "ValueConverter" or "Converter" ending.
    internal sealed class MvxValueConverterRegistry : IMvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters = new Dictionary<string, IMvxValueConverter>();

        public void AddAll(Assembly assembly)
        {
            foreach (var type in assembly.GetExportedTypes().Where(t => typeof(IMvxValueConverter).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null))
            {
                var name = type.Name;
                foreach (var suffix in new[] { "ValueConverter", "Converter" })
                {
                    if (name.EndsWith(suffix, StringComparison.Ordinal) && name.Length > suffix.Length)
                    {
                        name = name.Substring(0, name.Length - suffix.Length);
                        break;
                    }
                }

                _converters[name] = (IMvxValueConverter)Activator.CreateInstance(type);
            }
        }

        public IMvxValueConverter Find(string name)
        {
            // An unknown name throws here, while MvvmCross's converter lookup gives null for a
            // name it does not know.
            return _converters.TryGetValue(name, out var converter) ? converter : throw new MvxException($"No value converter named {name}");
        }
    }
}

namespace MvvmCross.Localization
{
    /// <summary>The text of the key given as parameter, from the language binder bound (a view model's TextSource).</summary>
    public class MvxLanguageConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is IMvxLanguageBinder binder && parameter != null ? binder.GetText(parameter.ToString()) : null;
        }
    }
}

namespace MvvmCross.Binding.Bindings.Target
{
    public class MvxTargetChangedEventArgs : EventArgs
    {
        public MvxTargetChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    /// <summary>The target end of a binding: takes values, and in two-way bindings reports changes.</summary>
    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetValueType { get; }

        MvxBindingMode DefaultMode { get; }

        void SetValue(object value);

        void SubscribeToEvents();

        event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
    }

    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        protected MvxTargetBinding(object target)
        {
            Target = target;
        }

        protected object Target { get; }

        public abstract Type TargetValueType { get; }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;

        public abstract void SetValue(object value);

        public virtual void SubscribeToEvents()
        {
        }

        public virtual void Dispose()
        {
        }

        protected void FireValueChanged(object newValue)
        {
            ValueChanged?.Invoke(this, new MvxTargetChangedEventArgs(newValue));
        }
    }

    /// <summary>A target binding that sets values of one type on one kind of target.</summary>
    public abstract class MvxConvertingTargetBinding<TTarget, TValue> : MvxTargetBinding
        where TTarget : class
    {
        protected MvxConvertingTargetBinding(TTarget target)
            : base(target)
        {
        }

        protected new TTarget Target => (TTarget)base.Target;

        public override Type TargetValueType => typeof(TValue);

        public override void SetValue(object value)
        {
            var target = Target;
            if (target != null)
                SetValueImpl(target, value is TValue typed ? typed : default);
        }

        protected abstract void SetValueImpl(TTarget target, TValue value);
    }

    /// <summary>A public property of the target, by name.</summary>
    internal sealed class MvxPropertyTargetBinding : MvxTargetBinding
    {
        private readonly PropertyInfo _property;

        public MvxPropertyTargetBinding(object target, PropertyInfo property)
            : base(target)
        {
            _property = property;
        }

        public override Type TargetValueType => _property.PropertyType;

        public override void SetValue(object value)
        {
            _property.SetValue(Target, MvxBindingValues.ConvertTo(value, _property.PropertyType));
        }
    }

    /// <summary>Text of a text view; an EditText's text goes back to the source as it is typed (two-way).</summary>
    internal sealed class MvxTextViewTextTargetBinding : MvxTargetBinding
    {
        public MvxTextViewTextTargetBinding(TextView target)
            : base(target)
        {
        }

        public override Type TargetValueType => typeof(string);

        public override MvxBindingMode DefaultMode => Target is EditText ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay;

        public override void SetValue(object value)
        {
            var text = value?.ToString() ?? string.Empty;
            var view = (TextView)Target;
            if (view.Text != text)
                view.Text = text;
        }

        public override void SubscribeToEvents()
        {
            ((TextView)Target).TextChanged += OnTextChanged;
        }

        public override void Dispose()
        {
            ((TextView)Target).TextChanged -= OnTextChanged;
        }

        private void OnTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            FireValueChanged(((TextView)Target).Text);
        }
    }

    /// <summary>Whether a compound button (e.g. a check box) is checked; a tap goes back to the source (two-way).</summary>
    internal sealed class MvxCompoundButtonCheckedTargetBinding : MvxTargetBinding
    {
        public MvxCompoundButtonCheckedTargetBinding(CompoundButton target)
            : base(target)
        {
        }

        public override Type TargetValueType => typeof(bool);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public override void SetValue(object value)
        {
            ((CompoundButton)Target).Checked = value is bool isChecked && isChecked;
        }

        public override void SubscribeToEvents()
        {
            ((CompoundButton)Target).CheckedChange += OnCheckedChange;
        }

        public override void Dispose()
        {
            ((CompoundButton)Target).CheckedChange -= OnCheckedChange;
        }

        private void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            FireValueChanged(e.IsChecked);
        }
    }

    /// <summary>An event of the target (e.g. Click): raising it runs the ICommand the source gives, when it can execute.</summary>
    internal sealed class MvxEventCommandTargetBinding : MvxTargetBinding
    {
        private readonly EventInfo _event;
        private readonly Delegate _handler;
        private ICommand _command;

        public MvxEventCommandTargetBinding(object target, EventInfo eventInfo)
            : base(target)
        {
            _event = eventInfo;
            var invoke = eventInfo.EventHandlerType.GetMethod("Invoke");
            var parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var body = Expression.Call(Expression.Constant(this), typeof(MvxEventCommandTargetBinding).GetMethod(nameof(Raised), BindingFlags.NonPublic | BindingFlags.Instance));
            _handler = Expression.Lambda(eventInfo.EventHandlerType, body, parameters).Compile();
            _event.AddEventHandler(Target, _handler);
        }

        public override Type TargetValueType => typeof(ICommand);

        public override void SetValue(object value)
        {
            _command = value as ICommand;
        }

        public override void Dispose()
        {
            _event.RemoveEventHandler(Target, _handler);
        }

        private void Raised()
        {
            if (_command?.CanExecute(null) == true)
                _command.Execute(null);
        }
    }
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    /// <summary>Custom target bindings, by view type and the name layouts and binding sets use.</summary>
    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator)
            where TView : class;

        IMvxTargetBinding CreateBinding(object target, string targetName);
    }

    // A target name is first looked up among the custom factories (for the target's type or a base
    // type), then taken as "Text" of a text view or "Checked" of a compound button, then as an
    // event, then as a property.
    internal sealed class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<(Type, string), Func<object, IMvxTargetBinding>> _factories = new Dictionary<(Type, string), Func<object, IMvxTargetBinding>>();

        public void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator)
            where TView : class
        {
            _factories[(typeof(TView), customName)] = target => creator((TView)target);
        }

        public IMvxTargetBinding CreateBinding(object target, string targetName)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                if (_factories.TryGetValue((type, targetName), out var factory))
                    return factory(target);
            }

            if (targetName == "Text" && target is TextView textView)
                return new MvxTextViewTextTargetBinding(textView);

            if (targetName == "Checked" && target is CompoundButton compoundButton)
                return new MvxCompoundButtonCheckedTargetBinding(compoundButton);

            var eventInfo = target.GetType().GetEvent(targetName);
            if (eventInfo != null)
                return new MvxEventCommandTargetBinding(target, eventInfo);

            var property = MvxBindingValues.Property(target.GetType(), targetName);
            if (property != null && property.CanWrite)
                return new MvxPropertyTargetBinding(target, property);

            throw new MvxException($"{target.GetType().Name} has no binding target named {targetName}");
        }
    }
}

namespace MvvmCross.Binding.Bindings
{
    /// <summary>What a binding ties: target and its name, source path, mode, converter.</summary>
    public class MvxBindingDescription
    {
        public string TargetName { get; set; }

        public string SourcePath { get; set; }

        public MvxBindingMode Mode { get; set; }

        public IMvxValueConverter Converter { get; set; }

        public object ConverterParameter { get; set; }
    }

    internal static class MvxBindingValues
    {
        /// <summary>The public property of that name; of properties hidden by "new", the most derived one.</summary>
        public static PropertyInfo Property(Type type, string name)
        {
            return type.GetProperties().Where(p => p.Name == name && p.GetIndexParameters().Length == 0)
                .OrderByDescending(p => Depth(p.DeclaringType)).FirstOrDefault();
        }

        private static int Depth(Type type)
        {
            var depth = 0;
            for (; type != null; type = type.BaseType)
                depth++;
            return depth;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value ?? (type.IsValueType ? Activator.CreateInstance(type) : null);
            if (type == typeof(string))
                return value.ToString();
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            return underlying.IsEnum ? Enum.ToObject(underlying, value) : System.Convert.ChangeType(value, underlying, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>One live binding between a target binding and a path on a data context.</summary>
    internal sealed class MvxFullBinding : IDisposable
    {
        private readonly IMvxTargetBinding _target;
        private readonly MvxBindingDescription _description;
        private readonly string[] _path;
        private readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> _subscriptions = new List<(INotifyPropertyChanged, PropertyChangedEventHandler)>();
        private object _dataContext;
        private bool _updatingTarget;

        public MvxFullBinding(IMvxTargetBinding target, MvxBindingDescription description, object dataContext)
        {
            _target = target;
            _description = description;
            // The path is split only at dots, so an indexed step such as Items[0] is looked up as
            // a property with that whole name; no such property exists, so the value is null,
            // whereas MvvmCross's path parser reads indexers.
            _path = string.IsNullOrEmpty(description.SourcePath) || description.SourcePath == "." ? Array.Empty<string>() : description.SourcePath.Split('.');
            var mode = description.Mode == MvxBindingMode.Default ? target.DefaultMode : description.Mode;
            if (mode == MvxBindingMode.TwoWay)
            {
                target.SubscribeToEvents();
                target.ValueChanged += OnTargetValueChanged;
            }

            OneTime = mode == MvxBindingMode.OneTime;
            DataContext = dataContext;
        }

        private bool OneTime { get; }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                Unsubscribe();
                if (!OneTime)
                    Subscribe();
                UpdateTarget();
            }
        }

        public void Dispose()
        {
            Unsubscribe();
            _target.ValueChanged -= OnTargetValueChanged;
            _target.Dispose();
        }

        // Listens to each object along the path, so a change of any step updates the target.
        private void Subscribe()
        {
            var source = _dataContext;
            foreach (var step in _path)
            {
                if (source is INotifyPropertyChanged notifying)
                {
                    var name = step;
                    PropertyChangedEventHandler handler = (sender, e) =>
                    {
                        if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                        {
                            Unsubscribe();
                            Subscribe();
                            UpdateTarget();
                        }
                    };
                    notifying.PropertyChanged += handler;
                    _subscriptions.Add((notifying, handler));
                }

                source = source == null ? null : Property(source, step)?.GetValue(source);
            }
        }

        private void Unsubscribe()
        {
            foreach (var (source, handler) in _subscriptions)
                source.PropertyChanged -= handler;
            _subscriptions.Clear();
        }

        private void UpdateTarget()
        {
            if (_dataContext == null)
                return;

            object value = _dataContext;
            foreach (var step in _path)
                value = value == null ? null : Property(value, step)?.GetValue(value);

            if (_description.Converter != null)
                value = _description.Converter.Convert(value, _target.TargetValueType, _description.ConverterParameter, CultureInfo.CurrentUICulture);

            _updatingTarget = true;
            try
            {
                _target.SetValue(value);
            }
            catch (Exception e)
            {
                MvxLogHost.Default.LogError(e, "Binding {Target} to {Path} failed: {Message}", _description.TargetName, _description.SourcePath, e.Message);
            }
            finally
            {
                _updatingTarget = false;
            }
        }

        private void OnTargetValueChanged(object sender, MvxTargetChangedEventArgs e)
        {
            if (_updatingTarget || _path.Length == 0)
                return;

            var source = _dataContext;
            for (var i = 0; i < _path.Length - 1 && source != null; i++)
                source = Property(source, _path[i])?.GetValue(source);

            var property = source == null ? null : Property(source, _path[^1]);
            if (property == null || !property.CanWrite)
                return;

            var value = _description.Converter != null
                ? _description.Converter.ConvertBack(e.Value, property.PropertyType, _description.ConverterParameter, CultureInfo.CurrentUICulture)
                : e.Value;
            property.SetValue(source, MvxBindingValues.ConvertTo(value, property.PropertyType));
        }

        private static PropertyInfo Property(object source, string name)
        {
            return MvxBindingValues.Property(source.GetType(), name);
        }
    }
}
