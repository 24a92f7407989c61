// Stand-in for MvvmCross's main-thread dispatching, logging host and exception type (MvvmCross is not served by NuGet).
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using MvvmCross.Logging;

namespace MvvmCross.Base
{
    public interface IMvxMainThreadAsyncDispatcher
    {
        Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true);
    }

    public abstract class MvxMainThreadDispatchingObject
    {
        protected void InvokeOnMainThread(Action action, bool maskExceptions = true)
        {
            _ = InvokeOnMainThreadAsync(action, maskExceptions);
        }

        protected Task InvokeOnMainThreadAsync(Action action, bool maskExceptions = true)
        {
            return MvxMainThread.ExecuteAsync(action, maskExceptions);
        }
    }

    internal static class MvxMainThread
    {
        /// <summary>
        /// Runs the action through the registered IMvxMainThreadAsyncDispatcher; without one
        /// (no platform set up) it runs at once on the calling thread.
        /// </summary>
        internal static Task ExecuteAsync(Action action, bool maskExceptions)
        {
            var provider = Mvx.IoCProvider;
            if (provider != null && provider.CanResolve<IMvxMainThreadAsyncDispatcher>())
                return provider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(action, maskExceptions);

            try
            {
                action();
            }
            catch (Exception exception) when (maskExceptions)
            {
                MvxLogHost.Default.LogError(exception, "Exception masked on the main thread");
            }
            return Task.CompletedTask;
        }
    }
}

namespace MvvmCross.Logging
{
    public static class MvxLogHost
    {
        /// <summary>
        /// Logger of the registered ILoggerFactory, or one that writes nowhere.
        /// </summary>
        public static ILogger Default
        {
            get
            {
                var provider = Mvx.IoCProvider;
                var factory = provider != null && provider.CanResolve<ILoggerFactory>()
                    ? provider.Resolve<ILoggerFactory>()
                    : NullLoggerFactory.Instance;
                return factory.CreateLogger("MvvmCross");
            }
        }
    }
}

namespace MvvmCross.Exceptions
{
    public class MvxException : Exception
    {
        public MvxException(string message) : base(message)
        {
        }
    }
}
