/*
 * Builds copies of product configuration data, component groups with their selected components and
 * property selections with their default text value, as extension methods plus array overloads.
 * Each array overload makes a new array of the same length and clones element by element, passing
 * a null array through as null. Scalar fields are copied by plain assignment, while
 * SelectedComponents and DefaultTextValue go through their own Clone overloads. PossibleComponents
 * and PossibleTextValues are assigned directly, so for the PossibleTextValues array the copy and
 * the source share the same array.
 */
using Quaretix.InShop.Designer.Modules.Orders.webadmin;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    static class ProductConfigurationHelper
    {
        public static ComponentGroup[] Clone(ComponentGroup[] source)
        {
            if (source == null) return null;

            ComponentGroup[] dest = new ComponentGroup[source.Length];
            for (int i = 0; i < source.Length; i++)
                dest[i] = source[i].Clone();

            return dest;
        }

        /// <summary>
        /// Requires a non-null source: unlike the SelectedComponent and PropertyTextValue
        /// overloads, it reads fields without first returning null for null.
        /// </summary>
        public static ComponentGroup Clone(this ComponentGroup source)
        {
            ComponentGroup copy = new ComponentGroup();
            copy.CanChooseDifferentAmountThanDefault = source.CanChooseDifferentAmountThanDefault;
            copy.CanChooseMoreParts = source.CanChooseMoreParts;
            copy.DefaultAmount = source.DefaultAmount;
            copy.IDComponentGroup = source.IDComponentGroup;
            copy.Name = source.Name;
            copy.PossibleComponents = source.PossibleComponents;
            copy.Required = source.Required;
            // Goes through the array overload, so a null SelectedComponents stays null and each
            // element gets its own copy.
            copy.SelectedComponents = Clone(source.SelectedComponents);
            copy.UIDDefaultComponent = source.UIDDefaultComponent;
            copy.UniqueId = source.UniqueId;
            return copy;
        }

        public static SelectedComponent[] Clone(SelectedComponent[] source)
        {
            if (source == null) return null;

            SelectedComponent[] dest = new SelectedComponent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].Clone();
            }

            return dest;
        }



        /// <summary>
        /// Returning null for null keeps null entries of a SelectedComponent array as null entries
        /// in the copy.
        /// </summary>
        public static SelectedComponent Clone(this SelectedComponent source)
        {
            if (source == null) return null;

            SelectedComponent copy = new SelectedComponent();
            copy.Amount = source.Amount;
            copy.Count = source.Count;
            copy.IDComponent = source.IDComponent;
            copy.IsDefault = source.IsDefault;
            copy.ProductCatalogueNumber = source.ProductCatalogueNumber;
            copy.ProductName = source.ProductName;
            copy.ProductUniqueID = source.ProductUniqueID;
            
            return copy;
        }

        public static PropertySelection[] Clone(PropertySelection[] source)
        {
            if (source == null) return null;

            PropertySelection[] dest = new PropertySelection[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].Clone();
            }
            return dest;
        }

        /// <summary>
        /// Requires a non-null source. DefaultTextValue is cloned only when present; SelectedValue,
        /// which holds a number, text or refinement ID depending on the control, is copied by
        /// assignment.
        /// </summary>
        public static PropertySelection Clone(this PropertySelection source)
        {
            PropertySelection copy = new PropertySelection();
            if (source.DefaultTextValue != null)
                copy.DefaultTextValue = source.DefaultTextValue.Clone();
            copy.IDProperty = source.IDProperty;
            copy.PossibleTextValues = source.PossibleTextValues;
            copy.PropertyName = source.PropertyName;
            copy.PropertyType = source.PropertyType;
            copy.PropertyUniqueID = source.PropertyUniqueID;
            copy.Required = source.Required;
            copy.SelectedValue = source.SelectedValue;
            return copy;
        }

        public static PropertyTextValue Clone(this PropertyTextValue source)
        {
            if (source == null) return null;

            PropertyTextValue copy = new PropertyTextValue();
            copy.IDProductPropertyTextValueRefinement = source.IDProductPropertyTextValueRefinement;
            copy.IDPropertyTextValue = source.IDPropertyTextValue;
            copy.Text = source.Text;
            return copy;
        }
    }
}
