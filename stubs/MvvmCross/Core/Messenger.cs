// Stand-in for MvvmCross's messenger plugin (MvvmCross is not served by NuGet).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Base;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; }
    }

    /// <summary>
    /// Returned by Subscribe: it keeps the subscriber's delivery action alive (the messenger only
    /// holds it weakly), and disposing it unsubscribes.
    /// </summary>
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _unsubscribe;
        private readonly object _deliveryAction;

        public MvxSubscriptionToken(Guid id, Action unsubscribe, object deliveryAction)
        {
            Id = id;
            _unsubscribe = unsubscribe;
            _deliveryAction = deliveryAction;
        }

        public Guid Id { get; }

        public void Dispose()
        {
            _unsubscribe();
        }
    }

    public interface IMvxMessenger
    {
        /// <summary>
        /// Delivers on the publishing thread.
        /// </summary>
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;

        /// <summary>
        /// Delivers through the main-thread dispatcher; exceptions of the action are logged, not thrown.
        /// </summary>
        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;

        void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;

        /// <summary>
        /// With publishAsync the delivery runs on a thread-pool thread and this returns at once.
        /// </summary>
        void Publish<TMessage>(TMessage message, bool publishAsync) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        // Per message type: subscription id -> delivery, which returns false once its action was collected.
        private readonly Dictionary<Type, Dictionary<Guid, Func<MvxMessage, bool>>> _subscriptions =
            new Dictionary<Type, Dictionary<Guid, Func<MvxMessage, bool>>>();
        private readonly object _lock = new object();

        /// <summary>
        /// MvvmCross's Subscribe also takes a reference kind (weak by default, or strong) and a
        /// tag. This stub has neither, so every subscription is weak and is dropped at a later
        /// Publish once nothing but the messenger refers to the action.
        /// </summary>
        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            return AddSubscription(deliveryAction, false);
        }

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            return AddSubscription(deliveryAction, true);
        }

        public void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage
        {
            Remove(typeof(TMessage), token.Id);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<KeyValuePair<Guid, Func<MvxMessage, bool>>> deliveries;
            lock (_lock)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var subscriptions))
                    return;
                deliveries = subscriptions.ToList();
            }

            foreach (var delivery in deliveries)
            {
                if (!delivery.Value(message))
                    Remove(typeof(TMessage), delivery.Key);
            }
        }

        public void Publish<TMessage>(TMessage message, bool publishAsync) where TMessage : MvxMessage
        {
            if (publishAsync)
                Task.Run(() => Publish(message));
            else
                Publish(message);
        }

        private MvxSubscriptionToken AddSubscription<TMessage>(Action<TMessage> deliveryAction, bool onMainThread) where TMessage : MvxMessage
        {
            var id = Guid.NewGuid();
            var weakAction = new WeakReference<Action<TMessage>>(deliveryAction);
            Func<MvxMessage, bool> deliver = message =>
            {
                if (!weakAction.TryGetTarget(out var action))
                    return false;

                if (onMainThread)
                    MvxMainThread.ExecuteAsync(() => action((TMessage)message), true);
                else
                    action((TMessage)message);
                return true;
            };

            lock (_lock)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var subscriptions))
                {
                    subscriptions = new Dictionary<Guid, Func<MvxMessage, bool>>();
                    _subscriptions[typeof(TMessage)] = subscriptions;
                }
                subscriptions[id] = deliver;
            }

            return new MvxSubscriptionToken(id, () => Remove(typeof(TMessage), id), deliveryAction);
        }

        private void Remove(Type messageType, Guid id)
        {
            lock (_lock)
            {
                if (_subscriptions.TryGetValue(messageType, out var subscriptions))
                    subscriptions.Remove(id);
            }
        }
    }
}
