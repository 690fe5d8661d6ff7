// Stand-in for the tree items of the host's settings module that other modules open by id.
namespace Quaretix.InShop.Designer.Modules
{
  public enum ModuleSettingsItemsEnum
  {
    OrderStatesSettings = 1
  }
}
