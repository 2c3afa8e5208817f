// Stand-in for Prism 4's Microsoft.Practices.Prism.Modularity (not served): only IModule.
namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
