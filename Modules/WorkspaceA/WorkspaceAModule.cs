/*
 * Puts Workspace A's view into the Workspace region, then listens for ViewRequestedEvent. When the
 * event carries this workspace's name, IModuleServices activates the view stored under that same
 * name. Initialize needs the region manager and event aggregator registered in the container, and
 * "WorkspaceRegion" must already exist.
 */
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;
using Prism2Demo.Common;
using Prism2Demo.Common.Events;

namespace Prism2Demo.Modules.WorkspaceA
{
    /// <summary>
    /// The workspace the program starts on: its view is the first in the Workspace region, and
    /// stays shown.
    /// </summary>
    [Module(ModuleName = "WorkspaceA")]
    public class WorkspaceAModule : IModule
    {
        private readonly IUnityContainer m_Container;
        private readonly string m_WorkspaceAName = "WorkspaceA";

        public WorkspaceAModule(IUnityContainer container)
        {
            this.m_Container = container;
        }

        public void Initialize()
        {
            IRegionManager regionManager = this.m_Container.Resolve<IRegionManager>();
            // The region is found by key, so a missing "WorkspaceRegion" throws here. The view is
            // stored under m_WorkspaceAName, the name the handler later activates.
            regionManager.Regions["WorkspaceRegion"].Add(new TextBlock { Text = "Workspace A" }, m_WorkspaceAName);

            IEventAggregator eventAggregator = this.m_Container.Resolve<IEventAggregator>();
            ViewRequestedEvent requestedEvent = eventAggregator.GetEvent<ViewRequestedEvent>();
            requestedEvent.Subscribe(ViewRequestedEventHandler, ThreadOption.PublisherThread, true);
        }

        public void ViewRequestedEventHandler(string moduleName)
        {
            // Plain string equality is case-sensitive: "workspacea" or another workspace's name
            // does nothing.
            if (moduleName == m_WorkspaceAName)
            {
                IModuleServices moduleServices = this.m_Container.Resolve<IModuleServices>();
                moduleServices.ActivateView(m_WorkspaceAName);
            }
        }
    }
}
