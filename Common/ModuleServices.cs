using Microsoft.Practices.Composite.Regions;

namespace Prism2Demo.Common
{

    public interface IModuleServices
    {
        void ActivateView(string viewName);
    }

    public class ModuleServices : IModuleServices
    {

        private readonly IRegionManager m_RegionManager;

        public ModuleServices(IRegionManager regionManager)
        {
            m_RegionManager = regionManager;
        }

        /// <summary>
        /// Shows the view of that name in the region that holds it; a name no region holds changes
        /// nothing.
        /// </summary>
        public void ActivateView(string viewName)
        {
            foreach (Region region in m_RegionManager.Regions.Values)
            {
                object view = region.GetView(viewName);
                if (view != null)
                {
                    region.Activate(view);
                }
            }
        }

    }
}
