// Stand-in for Google Play Core (Xamarin.Google.Android.Play.Core.Tasks): nothing here has Android.
// A task's listeners are called on the main thread once it has completed.
using System;
using Android.OS;
using Android.Runtime;

namespace Xamarin.Google.Android.Play.Core.Tasks
{
    public abstract class Task : Java.Lang.Object
    {
        public abstract bool IsSuccessful { get; }

        public abstract Java.Lang.Object GetResult(Java.Lang.Class exceptionType);

        public abstract Task AddOnCompleteListener(IOnCompleteListener listener);
    }

    public interface IOnCompleteListener : IJavaObject
    {
        void OnComplete(Task task);
    }

    /// <summary>A task that has already completed, with a result or with an exception.</summary>
    internal sealed class CompletedTask : Task
    {
        private readonly Java.Lang.Object _result;
        private readonly Java.Lang.Exception _exception;

        private CompletedTask(Java.Lang.Object result, Java.Lang.Exception exception)
        {
            _result = result;
            _exception = exception;
        }

        public override bool IsSuccessful => _exception == null;

        internal static Task FromResult(Java.Lang.Object result) => new CompletedTask(result, null);

        internal static Task FromException(Java.Lang.Exception exception) => new CompletedTask(null, exception);

        public override Java.Lang.Object GetResult(Java.Lang.Class exceptionType)
        {
            if (_exception != null)
                throw _exception;
            return _result;
        }

        public override Task AddOnCompleteListener(IOnCompleteListener listener)
        {
            Looper.MainLooper.Post(() => listener.OnComplete(this));
            return this;
        }
    }
}
