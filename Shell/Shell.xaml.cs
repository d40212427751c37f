/*
 * Entry point that wires the app by hand. It makes the window's two hosts into regions whose shown
 * items follow each region's active views. It then registers one event aggregator and the region
 * manager in a Unity container, initializes the three modules, which rely on those registrations
 * and regions, and runs the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;
using Prism2Demo.Common;
using Prism2Demo.Modules.Navigator;
using Prism2Demo.Modules.WorkspaceA;
using Prism2Demo.Modules.WorkspaceB;

namespace Prism2Demo.Shell
{
    public partial class Shell : Window
    {
        public Shell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives each host its region under the host's name, wires the container and initializes
        /// the modules, which add their views to the regions.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            Shell shell = new Shell();

            RegionManager regionManager = new RegionManager();
            foreach (ItemsControl host in new ItemsControl[] { shell.NavigatorRegion, shell.WorkspaceRegion })
            {
                Region region = new Region();
                // The host binds straight to the active views, an observable collection, so
                // activating a view updates the host at once.
                host.ItemsSource = region.ActiveViews;
                // The key is the host's XAML name, which must equal the name modules look up, such
                // as "WorkspaceRegion".
                regionManager.Regions.Add(host.Name, region);
            }

            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterType<IModuleServices, ModuleServices>();

            container.Resolve<NavigatorModule>().Initialize();
            container.Resolve<WorkspaceAModule>().Initialize();
            container.Resolve<WorkspaceBModule>().Initialize();

            application.Run(shell);
        }
    }
}
