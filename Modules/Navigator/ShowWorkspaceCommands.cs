/*
 * Commands that, when run, pass a fixed workspace name and the navigator view model to
 * CommandServices.ShowWorkspace. The two subclasses only fix that name, "WorkspaceA" or
 * "WorkspaceB".
 */
using System;
using System.Windows.Input;

namespace Prism2Demo.Modules.Navigator
{

    /// <summary>
    /// Requests the workspace of the given name through CommandServices.
    /// </summary>
    public abstract class ShowWorkspaceCommand : ICommand
    {

        private readonly string m_WorkspaceName;
        private readonly INavigatorViewModel m_ViewModel;

        protected ShowWorkspaceCommand(string workspaceName, INavigatorViewModel viewModel)
        {
            m_WorkspaceName = workspaceName;
            m_ViewModel = viewModel;
        }

        /// <summary>
        /// Handlers are dropped because CanExecute is always true, so there is never a change to
        /// raise.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            CommandServices.ShowWorkspace(m_WorkspaceName, m_ViewModel);
        }

    }

    public class ShowWorkspaceACommand : ShowWorkspaceCommand
    {
        /// <summary>
        /// Same string, case included, that WorkspaceAModule uses as its view name and in its event
        /// check.
        /// </summary>
        public ShowWorkspaceACommand(INavigatorViewModel viewModel) : base("WorkspaceA", viewModel)
        {
        }
    }

    public class ShowWorkspaceBCommand : ShowWorkspaceCommand
    {
        public ShowWorkspaceBCommand(INavigatorViewModel viewModel) : base("WorkspaceB", viewModel)
        {
        }
    }

}
