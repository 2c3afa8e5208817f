using System.Reflection;

namespace LANNERIX.Dratara.Tests
{
    /// <summary>
    /// Mono has no WPF: the first time a method that names a WPF view class is compiled, loading
    /// that class throws. Loading all classes of a module once up front marks the view classes as
    /// unloadable, so code that only registers them with Unity runs.
    /// </summary>
    public static class MonoHost
    {
        public static void SkipWpfTypes(Assembly assembly)
        {
            try
            {
                assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException)
            {
            }
        }
    }
}
