// Sub-namespaces of the module that files import (OrdersCodebookEdit.8.cs, OrdersCodebookEdit.9.cs) but that hold no type yet.
namespace Quaretix.InShop.Designer.Modules.Orders.InvoicesPrinting { }
namespace Quaretix.InShop.Designer.Modules.Orders.Parcels { }
