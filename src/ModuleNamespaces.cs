// Sub-namespaces of the module that files import (OrdersCodebookEdit.Layout.cs, OrdersCodebookEdit.Designer.cs) but that hold no type yet.
namespace Quaretix.InShop.Designer.Modules.Orders.InvoicesPrinting { }
namespace Quaretix.InShop.Designer.Modules.Orders.Parcels { }
