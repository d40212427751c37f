// Stand-in for Prism 2 (the Composite Application Library), which no registry serves: the events,
// modules and regions that this project calls, and no more. Subscriptions are always held strongly;
// a Region shows one view at a time, as a region over a content control does.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Practices.Composite.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> m_Events = new Dictionary<Type, object>();

        public TEventType GetEvent<TEventType>() where TEventType : new()
        {
            object compositeEvent;
            if (!m_Events.TryGetValue(typeof(TEventType), out compositeEvent))
            {
                compositeEvent = new TEventType();
                m_Events.Add(typeof(TEventType), compositeEvent);
            }
            return (TEventType)compositeEvent;
        }
    }
}

namespace Microsoft.Practices.Composite.Presentation.Events
{
    /// <summary>
    /// Only PublisherThread exists here, unlike Prism, whose ThreadOption also has UIThread and
    /// BackgroundThread.
    /// </summary>
    public enum ThreadOption
    {
        PublisherThread
    }

    public class CompositePresentationEvent<TPayload>
    {
        private readonly List<Action<TPayload>> m_Subscribers = new List<Action<TPayload>>();

        /// <summary>
        /// Returns nothing and ignores threadOption and keepSubscriberReferenceAlive, unlike Prism,
        /// which returns a SubscriptionToken.
        /// </summary>
        public void Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            m_Subscribers.Add(action);
        }

        public void Unsubscribe(Action<TPayload> action)
        {
            m_Subscribers.Remove(action);
        }

        public void Publish(TPayload payload)
        {
            foreach (Action<TPayload> action in m_Subscribers.ToArray())
            {
                action(payload);
            }
        }
    }
}

namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }

    public class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }
    }
}

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
        IDictionary<string, Region> Regions { get; }
    }

    public class RegionManager : IRegionManager
    {
        private readonly IDictionary<string, Region> m_Regions = new Dictionary<string, Region>();

        public IDictionary<string, Region> Regions
        {
            get { return m_Regions; }
        }
    }

    public class Region
    {
        private readonly Dictionary<string, object> m_Views = new Dictionary<string, object>();
        private readonly ObservableCollection<object> m_ActiveViews = new ObservableCollection<object>();

        public ObservableCollection<object> ActiveViews
        {
            get { return m_ActiveViews; }
        }

        public void Add(object view)
        {
            this.Add(view, null);
        }

        public void Add(object view, string viewName)
        {
            if (viewName != null)
            {
                m_Views.Add(viewName, view);
            }
            // The first view added is shown while none is.
            if (m_ActiveViews.Count == 0)
            {
                this.Activate(view);
            }
        }

        public object GetView(string viewName)
        {
            object view;
            m_Views.TryGetValue(viewName, out view);
            return view;
        }

        /// <summary>
        /// Accepts any view, even one never added, unlike Prism's Region, which throws
        /// ArgumentException for a view it does not hold.
        /// </summary>
        public void Activate(object view)
        {
            m_ActiveViews.Clear();
            m_ActiveViews.Add(view);
        }

        /// <summary>
        /// A view not in the region is ignored here, whereas Prism throws ArgumentException.
        /// </summary>
        public void Deactivate(object view)
        {
            m_ActiveViews.Remove(view);
        }
    }
}
