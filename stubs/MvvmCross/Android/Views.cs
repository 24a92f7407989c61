// Stand-in for MvvmCross's views on Android (MvvmCross is not served by NuGet): the views
// container, the activity lifetime monitor, the view dispatcher, the application and activities.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Exceptions;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Views
{
    /// <summary>Which view shows which view model.</summary>
    public interface IMvxViewsContainer
    {
        void Add(Type viewModelType, Type viewType);

        void AddAll(IDictionary<Type, Type> viewModelViewLookup);

        Type GetViewType(Type viewModelType);
    }

    internal sealed class MvxViewsContainer : IMvxViewsContainer
    {
        private readonly ConcurrentDictionary<Type, Type> _views = new ConcurrentDictionary<Type, Type>();

        public void Add(Type viewModelType, Type viewType)
        {
            _views[viewModelType] = viewType;
        }

        public void AddAll(IDictionary<Type, Type> viewModelViewLookup)
        {
            foreach (var pair in viewModelViewLookup)
                Add(pair.Key, pair.Value);
        }

        public Type GetViewType(Type viewModelType)
        {
            return _views.TryGetValue(viewModelType, out var viewType)
                ? viewType
                : throw new KeyNotFoundException($"Could not find view for {viewModelType}");
        }

        /// <summary>The view model a view shows, or null when the view shows none.</summary>
        public Type FindViewModelType(Type viewType)
        {
            return _views.FirstOrDefault(p => p.Value == viewType).Key;
        }
    }
}

namespace MvvmCross.Navigation
{
    /// <summary>Turns view model requests into text (for an intent or a fragment's arguments) and back.</summary>
    public interface IMvxNavigationSerializer
    {
        IMvxTextSerializer Serializer { get; }
    }

    public interface IMvxTextSerializer
    {
        string SerializeObject(object toSerialise);

        T DeserializeObject<T>(string inputText);
    }

    /// <summary>
    /// This stub serializes with System.Text.Json directly, whereas MvvmCross's navigation
    /// serializer wraps an IMvxTextSerializer handed to its constructor. Of a view model request,
    /// only the view model type (by assembly-qualified name) and the presentation values survive
    /// the round trip.
    /// </summary>
    internal sealed class MvxNavigationSerializer : IMvxNavigationSerializer, IMvxTextSerializer
    {
        public IMvxTextSerializer Serializer => this;

        public string SerializeObject(object toSerialise)
        {
            if (toSerialise is MvxViewModelRequest request)
                toSerialise = new SerializedRequest { ViewModelType = request.ViewModelType.AssemblyQualifiedName, PresentationValues = request.PresentationValues };
            return JsonSerializer.Serialize(toSerialise);
        }

        public T DeserializeObject<T>(string inputText)
        {
            if (typeof(T) != typeof(MvxViewModelRequest))
                return JsonSerializer.Deserialize<T>(inputText);

            var serialized = JsonSerializer.Deserialize<SerializedRequest>(inputText);
            var request = new MvxViewModelRequest(Type.GetType(serialized.ViewModelType, true))
            {
                PresentationValues = serialized.PresentationValues,
            };
            return (T)(object)request;
        }

        private sealed class SerializedRequest
        {
            public string ViewModelType { get; set; }

            public IDictionary<string, string> PresentationValues { get; set; }
        }
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>A view (activity) that shows a view model through a binding context.</summary>
    public interface IMvxAndroidView : IMvxBindingContextOwner
    {
        IMvxViewModel ViewModel { get; set; }
    }

    /// <summary>A fragment that shows a view model.</summary>
    public interface IMvxFragmentView : IMvxBindingContextOwner
    {
        IMvxViewModel ViewModel { get; set; }
    }

    public static class MvxFragmentExtensions
    {
        public static AndroidX.Fragment.App.Fragment ToFragment(this IMvxFragmentView fragmentView)
        {
            return fragmentView as AndroidX.Fragment.App.Fragment;
        }

        /// <summary>The Java class name of a fragment type, used as its tag.</summary>
        public static string FragmentJavaName(Type fragmentType)
        {
            return Java.Lang.Class.FromType(fragmentType).Name;
        }
    }

    public enum MvxActivityState
    {
        Created,
        Started,
        Resumed,
        Paused,
        Stopped,
        Destroyed,
        NewIntent,
    }

    public class MvxActivityEventArgs : EventArgs
    {
        public MvxActivityEventArgs(Activity activity, MvxActivityState activityState)
        {
            Activity = activity;
            ActivityState = activityState;
        }

        public Activity Activity { get; }

        public MvxActivityState ActivityState { get; }
    }

    public interface IMvxAndroidActivityLifetimeListener
    {
        event EventHandler<MvxActivityEventArgs> ActivityChanged;

        void OnChanged(Activity activity, MvxActivityState state);
    }

    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    /// <summary>Hears the lifecycle of the MvvmCross activities; the top one is the last created, started or resumed.</summary>
    internal sealed class MvxAndroidLifetimeMonitor : IMvxAndroidActivityLifetimeListener, IMvxAndroidCurrentTopActivity
    {
        public event EventHandler<MvxActivityEventArgs> ActivityChanged;

        public Activity Activity { get; private set; }

        public void OnChanged(Activity activity, MvxActivityState state)
        {
            switch (state)
            {
                case MvxActivityState.Created:
                case MvxActivityState.Started:
                case MvxActivityState.Resumed:
                    Activity = activity;
                    break;
                case MvxActivityState.Destroyed:
                    if (Activity == activity)
                        Activity = null;
                    break;
            }

            ActivityChanged?.Invoke(this, new MvxActivityEventArgs(activity, state));
        }
    }

    /// <summary>Keeps the view model an activity is started for, until the activity takes it.</summary>
    public interface IMvxChildViewModelCache
    {
        int Cache(IMvxViewModel viewModel);

        IMvxViewModel Take(int index);
    }

    internal sealed class MvxChildViewModelCache : IMvxChildViewModelCache
    {
        private readonly ConcurrentDictionary<int, IMvxViewModel> _viewModels = new ConcurrentDictionary<int, IMvxViewModel>();
        private int _next;

        public int Cache(IMvxViewModel viewModel)
        {
            var index = Interlocked.Increment(ref _next);
            _viewModels[index] = viewModel;
            return index;
        }

        /// <summary>
        /// Reading also removes the entry, so a second Take with the same index gives null;
        /// MvvmCross's cache has separate Get and Remove calls instead.
        /// </summary>
        public IMvxViewModel Take(int index)
        {
            return _viewModels.TryRemove(index, out var viewModel) ? viewModel : null;
        }
    }

    /// <summary>Runs work on the app's main thread and hands view model requests to the presenter there.</summary>
    public class MvxAndroidViewDispatcher : IMvxViewDispatcher
    {
        private readonly IMvxAndroidViewPresenter _presenter;

        public MvxAndroidViewDispatcher(IMvxAndroidViewPresenter presenter)
        {
            _presenter = presenter;
        }

        public Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true)
        {
            var looper = Looper.MainLooper;
            if (looper.IsCurrentThread)
            {
                Run(action, maskExceptions);
                return Task.CompletedTask;
            }

            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            new Handler(looper).Post(() =>
            {
                try
                {
                    Run(action, maskExceptions);
                    done.SetResult(true);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }

        public async Task<bool> ShowViewModel(MvxViewModelRequest request)
        {
            await ExecuteOnMainThreadAsync(() => _presenter.Show(request));
            return true;
        }

        public async Task<bool> CloseViewModel(IMvxViewModel viewModel)
        {
            await ExecuteOnMainThreadAsync(() => _presenter.Close(viewModel));
            return true;
        }

        private static void Run(Action action, bool maskExceptions)
        {
            try
            {
                action();
            }
            catch (Exception e) when (maskExceptions)
            {
                MvxLogHost.Default.LogError(e, "Exception masked on the main thread: {Message}", e.Message);
            }
        }
    }

    /// <summary>The app's Application: registers the setup the app's first activity initializes.</summary>
    public abstract class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : Application
        where TMvxAndroidSetup : MvxAndroidSetup<TApplication>, new()
        where TApplication : class, IMvxApplication, new()
    {
        protected MvxAndroidApplication()
        {
            MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
        }

        protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
        }
    }
}
