/*
 * Announces a workspace switch: the name is published as a view request through the event
 * aggregator taken from the view model's container, then stored as the view model's active
 * workspace.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Prism2Demo.Common;
using Prism2Demo.Common.Events;

namespace Prism2Demo.Modules.Navigator
{

    public static class CommandServices
    {

        public static void ShowWorkspace(string workspaceName, INavigatorViewModel viewModel)
        {
            IEventAggregator eventAggregator = viewModel.Container.Resolve<IEventAggregator>();
            ViewRequestedEvent viewRequestedEvent = eventAggregator.GetEvent<ViewRequestedEvent>();
            viewRequestedEvent.Publish(workspaceName);
            viewModel.ActiveWorkspace = workspaceName;

        }

    }

}
