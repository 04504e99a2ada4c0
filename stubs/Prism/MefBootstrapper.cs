// Stand-in for Prism's MefBootstrapper (Microsoft.Practices.Prism.MefExtensions), which no package registry
// serves here: Run builds one event aggregator and hands it out through the ServiceLocator.
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;

namespace Microsoft.Practices.Prism.MefExtensions
{
    public abstract class MefBootstrapper
    {
        private IEventAggregator eventAggregator;

        public void Run()
        {
            Run(true);
        }

        /// <summary>
        /// Prism's Run builds a MEF catalog and container and then initializes the shell and
        /// modules. This stub ignores runWithDefaultConfiguration, makes only the aggregator and
        /// the locator, and then calls CreateShell.
        /// </summary>
        public virtual void Run(bool runWithDefaultConfiguration)
        {
            eventAggregator = new EventAggregator();
            ConfigureAggregateCatalog();
            ConfigureServiceLocator();
            CreateShell();
        }

        protected virtual void ConfigureAggregateCatalog()
        {
        }

        protected virtual void ConfigureServiceLocator()
        {
            IServiceLocator locator = new AggregatorServiceLocator(eventAggregator);
            ServiceLocator.SetLocatorProvider(() => locator);
        }

        protected abstract System.Windows.DependencyObject CreateShell();

        private class AggregatorServiceLocator : ServiceLocatorImplBase
        {
            private readonly IEventAggregator aggregator;

            public AggregatorServiceLocator(IEventAggregator aggregator)
            {
                this.aggregator = aggregator;
            }

            protected override object DoGetInstance(Type serviceType, string key)
            {
                if (serviceType.IsInstanceOfType(aggregator))
                    return aggregator;
                throw new ActivationException("No instance of " + serviceType.FullName);
            }

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
            {
                if (serviceType.IsInstanceOfType(aggregator))
                    yield return aggregator;
            }
        }
    }
}
