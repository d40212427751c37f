/*
 * Runs the navigator's commands against one Workspace region holding two named views and checks
 * that only the requested view is shown. A lowercase name and an unknown name must change nothing.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;
using Prism2Demo.Common;
using Prism2Demo.Common.Events;
using Prism2Demo.Modules.Navigator;
using Prism2Demo.Modules.WorkspaceA;
using Prism2Demo.Modules.WorkspaceB;
using Xunit;

namespace Prism2Demo.Tests
{
    public class WorkspaceTests
    {
        [Fact]
        public void NavigatorCommandsShowTheRequestedWorkspaceOnly()
        {
            // Wired as Shell.Main does, with placeholders for the WPF views.
            object viewA = new object();
            object viewB = new object();
            Region workspaceRegion = new Region();
            workspaceRegion.Add(viewA, "WorkspaceA");
            // viewA was added to the empty region, so it is shown. viewB is only stored under its
            // name.
            workspaceRegion.Add(viewB, "WorkspaceB");
            RegionManager regionManager = new RegionManager();
            regionManager.Regions.Add("WorkspaceRegion", workspaceRegion);
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterType<IModuleServices, ModuleServices>();

            // Subscribed as each module's Initialize does.
            ViewRequestedEvent requestedEvent = container.Resolve<IEventAggregator>().GetEvent<ViewRequestedEvent>();
            // Unity builds the modules without registrations of their own. Their constructors
            // receive the container, which registers itself when it is built.
            requestedEvent.Subscribe(container.Resolve<WorkspaceAModule>().ViewRequestedEventHandler, ThreadOption.PublisherThread, true);
            requestedEvent.Subscribe(container.Resolve<WorkspaceBModule>().ViewRequestedEventHandler, ThreadOption.PublisherThread, true);
            NavigatorViewModel viewModel = container.Resolve<NavigatorViewModel>();
            string changed = null;
            // Keeps only the last property name raised, so the check sees the final notification.
            viewModel.PropertyChanged += (sender, e) => changed = e.PropertyName;

            viewModel.ShowWorkspaceB.Execute(null);
            Assert.Equal("ActiveWorkspace", changed);
            Assert.Equal(new[] { viewB }, workspaceRegion.ActiveViews);
            Assert.Equal("WorkspaceB", viewModel.ActiveWorkspace);

            // The region stays unchanged. The lowercase name fails WorkspaceAModule's
            // case-sensitive check against "WorkspaceA", and no region holds a "WorkspaceC" view.
            requestedEvent.Publish("workspaceb");
            container.Resolve<IModuleServices>().ActivateView("WorkspaceC");
            Assert.Equal(new[] { viewB }, workspaceRegion.ActiveViews);

            // Switching back clears viewB from the active views and leaves only viewA.
            viewModel.ShowWorkspaceA.Execute(null);
            Assert.Equal(new[] { viewA }, workspaceRegion.ActiveViews);
        }
    }
}
