/*
 * Holds the navigation state for two workspaces: a pair of commands built with a reference back to
 * this view model, the name of the active workspace, and the Unity container. The constructor sets
 * everything up through Initialize, and only ActiveWorkspace reports its changes through
 * OnPropertyChanged.
 */
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Prism2Demo.Common;
using Prism2Demo.Common.Events;

namespace Prism2Demo.Modules.Navigator
{

    /// <summary>
    /// Every member has a setter, so callers can replace the commands and the container after
    /// construction.
    /// </summary>
    public interface INavigatorViewModel
    {

        ICommand ShowWorkspaceA { get; set; }
        ICommand ShowWorkspaceB { get; set; }
        string ActiveWorkspace { get; set; }
        IUnityContainer Container { get; set; }

        event PropertyChangedEventHandler PropertyChanged;

    }

    public class NavigatorViewModel : ViewModelBase, INavigatorViewModel
    {

        private ICommand m_ShowWorkspaceA;
        private ICommand m_ShowWorkspaceB;
        private string m_ActiveWorkspace;
        private IUnityContainer m_Container;

        public NavigatorViewModel(IUnityContainer container)
        {
            this.Initialize(container);
        }

        /// <summary>
        /// Replacing a command through this setter raises no change notification, so anything
        /// already bound keeps the old instance.
        /// </summary>
        public ICommand ShowWorkspaceA 
        {
            get { return m_ShowWorkspaceA; }
            set { m_ShowWorkspaceA = value; }
        }

        public ICommand ShowWorkspaceB
        {
            get { return m_ShowWorkspaceB; }
            set { m_ShowWorkspaceB = value; }
        }

        public string ActiveWorkspace
        {
            get { return m_ActiveWorkspace; }
            set
            {
                m_ActiveWorkspace = value;
                // Called on every assignment, even when the new name equals the current one, so
                // listeners are notified of a repeated value too.
                this.OnPropertyChanged("ActiveWorkspace");
            }
        }

        public IUnityContainer Container
        {
            get { return m_Container; }
            set { m_Container = value; }
        }

        /// <summary>
        /// Container is assigned before the commands are built, because CommandServices resolves
        /// the event aggregator through it.
        /// </summary>
        private void Initialize(IUnityContainer container)
        {
            this.Container = container;
            this.ShowWorkspaceA = new ShowWorkspaceACommand(this);
            this.ShowWorkspaceB = new ShowWorkspaceBCommand(this);
            // Starts on "WorkspaceA" without publishing a request, so anything subscribing to the
            // view request event is not told about this initial value.
            this.ActiveWorkspace = "WorkspaceA";
        }

    }
}
