/*
 * Loads the navigator into the shell: Initialize maps the view model interface in the Unity
 * container, sets a newly resolved view model as a new MainView's data context, and adds that view
 * to the NavigatorRegion region.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;

namespace Prism2Demo.Modules.Navigator
{
    [Module(ModuleName = "Navigator")]
    public class NavigatorModule : IModule
    {

        private readonly IUnityContainer m_Container;

        public NavigatorModule(IUnityContainer container)
        {
            m_Container = container;
        }

        public void Initialize()
        {
            // Must run before the Resolve below, since Unity cannot construct the interface until
            // it is mapped.
            RegisterViewsAndServices();
            var mainView = new MainView();
            mainView.DataContext = m_Container.Resolve<INavigatorViewModel>();

            IRegionManager regionManager = m_Container.Resolve<IRegionManager>();
            regionManager.Regions["NavigatorRegion"].Add(mainView);
        }

        private void RegisterViewsAndServices()
        {
            m_Container.RegisterType<INavigatorViewModel, NavigatorViewModel>();
        }

    }
}
