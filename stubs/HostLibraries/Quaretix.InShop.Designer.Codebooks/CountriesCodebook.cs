// Stand-in for the host's countries codebook: the countries of the designer's database, offered for selection.
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Codebooks
{
    public class CountriesCodebook : BaseCodebook
    {
        public override void PrepareGUI()
        {
            base.PrepareGUI();
            HeaderText = getText("Header", "Countries");
            if (DataGrid.GridDefinition.Columns.Count == 0)
            {
                DataGrid.GridDefinition.AddColumn("code", "Code", 70, "ISObject.TextID");
                DataGrid.GridDefinition.AddColumn("name", "Name", 200, "DefaultLangAttrs.Name");
            }
        }

        public override void PrepareData()
        {
            DataCollection = new SortedCollection(new BusinessCollection<Country>(Infrastructure.BusinessCore, "Countries"));
        }
    }
}
