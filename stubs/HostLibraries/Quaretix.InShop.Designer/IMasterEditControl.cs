// Stand-in for the host's editor contract: what a master edit form asks of the control it hosts.
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer.Codebooks;

namespace Quaretix.InShop.Designer
{
    using Quaretix.InShop.Designer.Modules;

    public interface IMasterEditControl
    {
        DesignerInfrastructure Infrastructure { get; set; }
        InterModuleMethodInvoker Invoker { get; set; }
        EditorModes EditorMode { get; set; }
        IMasterEditForm MasterEditForm { set; }
        BaseBusinessObject ActualItem { get; set; }
        bool IsDataChanged { get; }
        string CurrentWindowText { get; }
        bool UpdateObject(bool showMessage, bool checkVersion);
        BaseBusinessObject CreateNewItem();
        BaseBusinessObject OnActualItemChanging(BaseBusinessObject item);
        void UpdateGUI();
        void IndexChanged();
        void MasterFormClosing();
        void BeforeMasterFormClosing();
    }

    /// <summary>An editor into which other modules may add their tabs (see ModulesIntegrator).</summary>
    public interface IAcceptIntegratedModuleEditor
    {
    }
}
