// Stand-in for the Composite UI Application Block (CAB) and its ObjectBuilder: work items with
// services, items, smart parts, child work items, event topics, workspaces and UI extension
// sites, and the building of objects through [CreateNew], [ServiceDependency] and
// [EventSubscription]. Written from how the storm-water tool calls it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>The property gets a new object of its type, built by the same work item.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CreateNewAttribute : Attribute
    {
    }
}

namespace Microsoft.Practices.CompositeUI.Utility
{
    public class DataEventArgs<TData> : EventArgs
    {
        public DataEventArgs(TData data)
        {
            Data = data;
        }

        public TData Data { get; private set; }
    }
}

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    public interface ISmartPartInfo
    {
    }

    public interface ISmartPartInfoProvider
    {
        ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType);
    }

    public interface IWorkspace
    {
        void Show(object smartPart);
        void Close(object smartPart);
    }
}

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    public enum ThreadOption
    {
        UserInterface
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic, ThreadOption thread)
        {
            // The thread option is dropped. In CAB, ThreadOption.UserInterface marshals the call
            // onto the user interface thread.
            Topic = topic;
        }

        public string Topic { get; private set; }
    }

    /// <summary>Calls every subscribed method, on the caller's thread.</summary>
    public class EventTopic
    {
        private readonly List<KeyValuePair<object, MethodInfo>> _subscriptions = new List<KeyValuePair<object, MethodInfo>>();

        public void Fire(object sender, EventArgs e)
        {
            foreach (KeyValuePair<object, MethodInfo> subscription in _subscriptions.ToArray())
            {
                try
                {
                    subscription.Value.Invoke(subscription.Key, new object[] { sender, e });
                }
                catch (TargetInvocationException ex)
                {
                    // The first failing subscriber stops the loop and its own exception is
                    // rethrown. CAB instead calls every subscriber and then throws an
                    // EventTopicException holding all the failures.
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
        }

        internal void Subscribe(object subscriber, MethodInfo method)
        {
            _subscriptions.Add(new KeyValuePair<object, MethodInfo>(subscriber, method));
        }

        internal void Unsubscribe(object subscriber)
        {
            _subscriptions.RemoveAll(s => ReferenceEquals(s.Key, subscriber));
        }
    }

    public class EventTopicCollection
    {
        private readonly Dictionary<string, EventTopic> _topics = new Dictionary<string, EventTopic>();

        public EventTopic this[string topic]
        {
            get
            {
                EventTopic eventTopic;
                if (!_topics.TryGetValue(topic, out eventTopic))
                    _topics[topic] = eventTopic = new EventTopic();
                return eventTopic;
            }
        }

        /// <summary>Drops every subscription that the object holds, on every topic.</summary>
        public void RemoveSubscriber(object subscriber)
        {
            foreach (EventTopic topic in _topics.Values)
                topic.Unsubscribe(subscriber);
        }
    }
}

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>The property gets the building work item, or the service of its type.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ServiceDependencyAttribute : Attribute
    {
    }

    /// <summary>A module that the shell builds and loads.</summary>
    public class ModuleInit
    {
        public virtual void Load()
        {
        }
    }

    public class ServiceCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        internal ServiceCollection(WorkItem owner)
        {
            _owner = owner;
        }

        public void Add<TService>(TService service)
        {
            // A second service of the same type silently replaces the first. CAB throws when a
            // service of that type is already present.
            _services[typeof(TService)] = service;
        }

        public TService Get<TService>()
        {
            return (TService)Get(typeof(TService));
        }

        /// <summary>This work item's service, else its parent's, else null.</summary>
        public object Get(Type serviceType)
        {
            object service;
            if (_services.TryGetValue(serviceType, out service))
                return service;
            return _owner.Parent == null ? null : _owner.Parent.Services.Get(serviceType);
        }
    }

    /// <summary>Objects that a work item built and keeps under an id.</summary>
    public class ManagedObjectCollection<TItem> : IEnumerable<TItem>
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, TItem> _items = new Dictionary<string, TItem>();

        internal ManagedObjectCollection(WorkItem owner)
        {
            _owner = owner;
        }

        public T AddNew<T>() where T : TItem
        {
            return AddNew<T>(Guid.NewGuid().ToString());
        }

        public T AddNew<T>(string id) where T : TItem
        {
            T item = (T)_owner.BuildNew(typeof(T));
            // A duplicate id silently replaces the earlier object. CAB throws an ArgumentException
            // for an id that is already in use.
            _items[id] = item;
            return item;
        }

        public TItem Get(string id)
        {
            TItem item;
            _items.TryGetValue(id, out item);
            return item;
        }

        /// <summary>Drops the object and its event subscriptions; a null is ignored.</summary>
        public void Remove(object item)
        {
            if (item == null)
                return;
            foreach (KeyValuePair<string, TItem> entry in new List<KeyValuePair<string, TItem>>(_items))
                if (ReferenceEquals(entry.Value, item))
                    _items.Remove(entry.Key);
            _owner.EventTopics.RemoveSubscriber(item);
        }

        public IEnumerator<TItem> GetEnumerator()
        {
            return _items.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A menu or tool strip that modules add their items to.</summary>
    public class UIExtensionSite
    {
        private readonly ToolStripItemCollection _items;

        public UIExtensionSite(ToolStripItemCollection items)
        {
            _items = items;
        }

        public void Add(ToolStripItem item)
        {
            _items.Add(item);
        }
    }

    public class UIExtensionSiteCollection : Dictionary<string, UIExtensionSite>
    {
        public void RegisterSite(string name, ToolStripItemCollection items)
        {
            this[name] = new UIExtensionSite(items);
        }
    }

    public class WorkItem
    {
        private EventTopicCollection _eventTopics = new EventTopicCollection();
        private Dictionary<string, IWorkspace> _workspaces = new Dictionary<string, IWorkspace>();
        private UIExtensionSiteCollection _uiExtensionSites = new UIExtensionSiteCollection();

        public WorkItem()
        {
            Services = new ServiceCollection(this);
            Items = new ManagedObjectCollection<object>(this);
            SmartParts = new ManagedObjectCollection<object>(this);
            WorkItems = new ManagedObjectCollection<WorkItem>(this);
        }

        public WorkItem Parent { get; private set; }
        public ServiceCollection Services { get; private set; }
        public ManagedObjectCollection<object> Items { get; private set; }
        public ManagedObjectCollection<object> SmartParts { get; private set; }
        public ManagedObjectCollection<WorkItem> WorkItems { get; private set; }

        /// <summary>Shared by the root and all its child work items.</summary>
        public EventTopicCollection EventTopics { get { return _eventTopics; } }
        public Dictionary<string, IWorkspace> Workspaces { get { return _workspaces; } }
        public UIExtensionSiteCollection UIExtensionSites { get { return _uiExtensionSites; } }

        /// <summary>
        /// Builds an object with its parameterless constructor and fills its [ServiceDependency]
        /// and [CreateNew] properties, then subscribes its [EventSubscription] methods.
        /// </summary>
        internal object BuildNew(Type type)
        {
            object built = Activator.CreateInstance(type);
            WorkItem child = built as WorkItem;
            if (child != null)
            {
                child.Parent = this;
                child._eventTopics = _eventTopics;
                child._workspaces = _workspaces;
                child._uiExtensionSites = _uiExtensionSites;
            }
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite)
                    continue;
                if (property.IsDefined(typeof(ServiceDependencyAttribute), true))
                    property.SetValue(built, property.PropertyType == typeof(WorkItem) ? this : Services.Get(property.PropertyType), null);
            }
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanWrite && property.IsDefined(typeof(CreateNewAttribute), true))
                    property.SetValue(built, BuildNew(property.PropertyType), null);
            }
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                foreach (EventSubscriptionAttribute subscription in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), true))
                    EventTopics[subscription.Topic].Subscribe(built, method);
            }
            return built;
        }
    }
}
