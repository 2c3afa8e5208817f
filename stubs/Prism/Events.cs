// Stand-in for Prism 4's Microsoft.Practices.Prism.Events (not served): one event instance per
// type, subscribers held by weak reference as Prism holds them by default.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            EventBase existing;
            if (!events.TryGetValue(typeof(TEventType), out existing))
            {
                existing = new TEventType();
                events[typeof(TEventType)] = existing;
            }
            return (TEventType)existing;
        }
    }

    public class SubscriptionToken
    {
    }

    public abstract class EventBase
    {
        /// <summary>
        /// A subscriber's target is held weakly: once the subscriber is collected its
        /// subscription is dropped at the next publish.
        /// </summary>
        protected class Subscription
        {
            private readonly WeakReference target;
            private readonly Delegate staticAction;
            private readonly MethodInfo method;
            private readonly Type delegateType;

            public Subscription(Delegate action)
            {
                Token = new SubscriptionToken();
                delegateType = action.GetType();
                if (action.Target == null)
                    staticAction = action;
                else
                {
                    target = new WeakReference(action.Target);
                    method = action.Method;
                }
            }

            public SubscriptionToken Token { get; private set; }

            // Null when the subscriber is gone.
            public Delegate GetAction()
            {
                if (staticAction != null)
                    return staticAction;
                object alive = target.Target;
                return alive == null ? null : Delegate.CreateDelegate(delegateType, alive, method);
            }
        }

        private readonly List<Subscription> subscriptions = new List<Subscription>();

        protected SubscriptionToken InternalSubscribe(Delegate action)
        {
            if (action == null)
                throw new ArgumentNullException("action");
            var subscription = new Subscription(action);
            lock (subscriptions)
                subscriptions.Add(subscription);
            return subscription.Token;
        }

        protected void InternalPublish(params object[] arguments)
        {
            var actions = new List<Delegate>();
            lock (subscriptions)
                for (int i = subscriptions.Count - 1; i >= 0; i--)
                {
                    Delegate action = subscriptions[i].GetAction();
                    if (action == null)
                        subscriptions.RemoveAt(i);
                    else
                        actions.Insert(0, action);
                }
            foreach (Delegate action in actions)
                action.DynamicInvoke(arguments);
        }

        public virtual void Unsubscribe(SubscriptionToken token)
        {
            lock (subscriptions)
                subscriptions.RemoveAll(s => s.Token == token);
        }
    }

    public class CompositePresentationEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            return InternalSubscribe(action);
        }

        public void Publish(TPayload payload)
        {
            InternalPublish(payload);
        }
    }

    public class DataEventArgs<TData> : EventArgs
    {
        public DataEventArgs(TData value)
        {
            Value = value;
        }

        public TData Value { get; private set; }
    }
}
