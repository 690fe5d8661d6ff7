/*
 * Picks the property selection control that matches a PropertySelection's PropertyType, hands the
 * selection to it through its PropertySelection setter, which makes the control display it, and
 * returns it as a plain Control. A type not listed in the switch gives null.
 */
using System;
using Quaretix.InShop.Designer.Modules.Orders.webadmin;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Orders.OrderChanges;

namespace Quaretix.InShop.Designer.Modules.Orders.OrderChanges
{
    class PropertySelectionControlFactory
    {
        public static Control Create(PropertySelection propertySelection)
        {
            Control c = null;

            // ToUpper makes the match case-insensitive, so "Number" and "numeric" both reach the
            // number control; PropertyType must not be null.
            switch (propertySelection.PropertyType.ToUpper())
            {
                case "LOGICAL":
                    LogicalPropertySelectionControl c1 = new LogicalPropertySelectionControl();
                    c1.PropertySelection = propertySelection;
                    return c1;

                case "NUMERIC":
                case "NUMBER":
                    NumberPropertySelectionControl c2 = new NumberPropertySelectionControl();
                    c2.PropertySelection = propertySelection;
                    return c2;

                case "STRING":
                    StringPropertySelectionControl c3 = new StringPropertySelectionControl();
                    c3.PropertySelection = propertySelection;
                    c = c3;
                    return c;

                case "STINGLIST":
                case "VALUELIST":
                    StringListPropertySelectionControl c4 = new StringListPropertySelectionControl();
                    c4.PropertySelection = propertySelection;
                    c = c4;
                    return c;
            }

            // Callers must handle null here for any type string not matched above, for example
            // "TEXT".
            return null;
        }

        
    }
}
