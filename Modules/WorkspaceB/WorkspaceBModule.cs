/*
 * Adds a view to the workspace region in a hidden state and shows it again when a view request
 * names this module. Initialize registers the view under the module's name, deactivates it and
 * subscribes to ViewRequestedEvent. The handler then resolves IModuleServices to activate the view
 * by that same name, and the finalizer removes the subscription.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;
using Prism2Demo.Common;
using Prism2Demo.Common.Events;

namespace Prism2Demo.Modules.WorkspaceB
{
    [Module(ModuleName = "WorkspaceB")]
    public class WorkspaceBModule : IModule
    {
        private readonly IUnityContainer m_Container;
        /// <summary>
        /// The name serves as both the view's key in the region and the value the handler matches,
        /// so the two must stay equal.
        /// </summary>
        private readonly string m_WorkspaceBName = "WorkspaceB"; 
 
        public WorkspaceBModule(IUnityContainer container)
        {
            this.m_Container = container;
        }

        ~WorkspaceBModule()
        {
            //Unsubscribe events to avoid memory leaks
            IEventAggregator eventAggregator = this.m_Container.Resolve<IEventAggregator>();
            ViewRequestedEvent requestedEvent = eventAggregator.GetEvent<ViewRequestedEvent>();
            requestedEvent.Unsubscribe(ViewRequestedEventHandler);
        }

        public void Initialize()
        {
            IRegionManager regionManager = this.m_Container.Resolve<IRegionManager>();

            // Create the main view for use in the Workspace region
            MainView mainView = new MainView();

            // Add workspace view to region 
            regionManager.Regions["WorkspaceRegion"].Add(mainView, m_WorkspaceBName);

            // Hide initial view
            regionManager.Regions["WorkspaceRegion"].Deactivate(mainView); 

            // Subscribe to requested view events
            IEventAggregator eventAggregator = this.m_Container.Resolve<IEventAggregator>();
            ViewRequestedEvent requestedEvent = eventAggregator.GetEvent<ViewRequestedEvent>();
            // The handler runs synchronously on the publisher's thread, and the subscriber
            // reference is kept strong.
            requestedEvent.Subscribe(ViewRequestedEventHandler, ThreadOption.PublisherThread, true); 

        }
        public void ViewRequestedEventHandler(string moduleName)
        {
            // The string comparison is case-sensitive, so a request such as "WorkspaceA" is
            // ignored.
            if (moduleName == m_WorkspaceBName)
            {
                IModuleServices moduleServices = this.m_Container.Resolve<IModuleServices>();
                moduleServices.ActivateView(m_WorkspaceBName);
            }
        }
    }
}
