// Stand-in for Unity 1.2's Microsoft.Practices.Unity, which no registry serves: the members this
// project calls, handing all the work to the container of the Unity 5.11.10 package.
using Unity;

namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer
    {
        IUnityContainer RegisterType<TFrom, TTo>() where TTo : TFrom;
        IUnityContainer RegisterInstance<T>(T instance);
        T Resolve<T>();
    }

    public class UnityContainer : IUnityContainer
    {
        private readonly global::Unity.IUnityContainer m_Container = new global::Unity.UnityContainer();

        public UnityContainer()
        {
            this.RegisterInstance<IUnityContainer>(this);
        }

        public IUnityContainer RegisterType<TFrom, TTo>() where TTo : TFrom
        {
            m_Container.RegisterType<TFrom, TTo>();
            return this;
        }

        public IUnityContainer RegisterInstance<T>(T instance)
        {
            m_Container.RegisterInstance<T>(instance);
            return this;
        }

        public T Resolve<T>()
        {
            return m_Container.Resolve<T>();
        }
    }
}
