namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
  /// <summary>
  /// Modelo o queryc para modulos
  /// </summary>
  public class ModuleQuery : Module{
        /// <summary>
        /// Constructor
        /// </summary>
        public ModuleQuery(){}
  }
}
