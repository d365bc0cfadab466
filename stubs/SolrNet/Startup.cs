// Stand-in for SolrNet (not served here): Startup.Init<T> registers an ISolrOperations<T> for
// the given Solr core URL with CommonServiceLocator's ServiceLocator.
using System;
using System.Collections.Generic;
using CommonServiceLocator;
using SolrNet.Impl;

namespace SolrNet
{
    public static class Startup
    {
        static readonly Container container = new Container();

        /// <summary>Registers ISolrOperations&lt;T&gt; for the core at serverURL (e.g. http://127.0.0.1:8983/solr/core).</summary>
        public static void Init<T>(string serverURL) where T : new()
        {
            lock (container.Instances)
                container.Instances[typeof(ISolrOperations<T>)] = new SolrServer<T>(serverURL);
            ServiceLocator.SetLocatorProvider(() => container);
        }

        class Container : ServiceLocatorImplBase
        {
            internal readonly Dictionary<Type, object> Instances = new Dictionary<Type, object>();

            protected override object DoGetInstance(Type serviceType, string key)
            {
                lock (Instances)
                {
                    if (!Instances.TryGetValue(serviceType, out object instance))
                        throw new KeyNotFoundException(serviceType + " was not registered by Startup.Init");
                    return instance;
                }
            }

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
            {
                lock (Instances)
                    return Instances.TryGetValue(serviceType, out object instance) ? new[] { instance } : new object[0];
            }
        }
    }
}
