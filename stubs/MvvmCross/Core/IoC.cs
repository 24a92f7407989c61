// Stand-in for MvvmCross's IoC container and type-registration helpers (MvvmCross is not served by NuGet).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using MvvmCross.Exceptions;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>
        /// The app-wide container; MvxIoCProvider.Initialize() puts a fresh one here.
        /// </summary>
        public static IMvxIoCProvider IoCProvider { get; internal set; }
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        bool CanResolve<T>() where T : class;

        bool CanResolve(Type type);

        T Resolve<T>() where T : class;

        object Resolve(Type type);

        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;

        void RegisterSingleton(Type tInterface, object theObject);

        /// <summary>
        /// Lazy singleton: the constructor runs on the first resolve, later resolves get the same object.
        /// </summary>
        void RegisterSingleton(Type tInterface, Func<object> theConstructor);

        void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom;

        object IoCConstruct(Type type);
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> _resolvers = new Dictionary<Type, Func<object>>();
        private readonly object _lock = new object();

        /// <summary>
        /// Creates an empty container (holding only itself as IMvxIoCProvider) and makes it Mvx.IoCProvider.
        /// </summary>
        public static IMvxIoCProvider Initialize()
        {
            var provider = new MvxIoCProvider();
            provider.RegisterSingleton<IMvxIoCProvider>(provider);
            Mvx.IoCProvider = provider;
            return provider;
        }

        public bool CanResolve<T>() where T : class
        {
            return CanResolve(typeof(T));
        }

        public bool CanResolve(Type type)
        {
            lock (_lock)
            {
                return _resolvers.ContainsKey(type) || IsLogger(type);
            }
        }

        public T Resolve<T>() where T : class
        {
            return (T)Resolve(typeof(T));
        }

        public object Resolve(Type type)
        {
            Func<object> resolver;
            lock (_lock)
            {
                _resolvers.TryGetValue(type, out resolver);
            }

            if (resolver != null)
                return resolver();

            if (IsLogger(type))
                return CreateLogger(type);

            throw new MvxException($"Failed to resolve type {type.FullName}");
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            RegisterSingleton(typeof(TInterface), (object)theObject);
        }

        public void RegisterSingleton(Type tInterface, object theObject)
        {
            SetResolver(tInterface, () => theObject);
        }

        public void RegisterSingleton(Type tInterface, Func<object> theConstructor)
        {
            var lazy = new Lazy<object>(theConstructor);
            SetResolver(tInterface, () => lazy.Value);
        }

        public void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom
        {
            SetResolver(typeof(TFrom), () => IoCConstruct(typeof(TTo)));
        }

        /// <summary>
        /// Builds the type through the public constructor with the most parameters that the
        /// container can all supply (parameters with a default value may stay unresolved).
        /// </summary>
        public object IoCConstruct(Type type)
        {
            foreach (var constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var parameters = constructor.GetParameters();
                if (!parameters.All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                    continue;

                var arguments = parameters
                    .Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue)
                    .ToArray();
                return constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }

            throw new MvxException($"No public constructor of {type.FullName} has parameters that can all be resolved");
        }

        private void SetResolver(Type type, Func<object> resolver)
        {
            lock (_lock)
            {
                _resolvers[type] = resolver;
            }
        }

        private static bool IsLogger(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(ILogger<>);
        }

        // ILogger<T> comes from the registered ILoggerFactory, or a logger that writes nowhere.
        private object CreateLogger(Type loggerType)
        {
            var factory = CanResolve(typeof(ILoggerFactory))
                ? (ILoggerFactory)Resolve(typeof(ILoggerFactory))
                : NullLoggerFactory.Instance;
            var loggerClass = typeof(Logger<>).MakeGenericType(loggerType.GetGenericArguments());
            return Activator.CreateInstance(loggerClass, factory);
        }
    }

    /// <summary>
    /// MvvmCross's injector of properties into constructed objects; the container here fills
    /// constructors only, and the app only makes one (to keep it from the linker).
    /// </summary>
    public class MvxPropertyInjector
    {
    }

    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; }

        public Type ImplementationType { get; }
    }

    public static class MvxTypeExtensions
    {
        /// <summary>
        /// Public classes of the assembly that can be constructed: not abstract, not open generic,
        /// with a public constructor.
        /// </summary>
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
        {
            return assembly.GetExportedTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                .Where(t => t.GetConstructors().Length > 0);
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
        {
            return types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));
        }

        public static IEnumerable<Type> Except(this IEnumerable<Type> types, params Type[] except)
        {
            return types.Where(t => !except.Contains(t));
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));
        }

        /// <summary>
        /// Registers every interface of each pair to one shared lazy singleton of its implementation.
        /// </summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            var provider = Mvx.IoCProvider;
            foreach (var pair in pairs)
            {
                var implementationType = pair.ImplementationType;
                var instance = new Lazy<object>(() => provider.IoCConstruct(implementationType));
                foreach (var serviceType in pair.ServiceTypes)
                {
                    provider.RegisterSingleton(serviceType, () => instance.Value);
                }
            }
        }
    }
}
