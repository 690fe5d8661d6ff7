// Stand-in for the host's business-layer namespaces the module imports without using a type from them (each needs one type to exist), plus alias targets.
namespace Quaretix.InShop.BusinessLayer
{
  public class EmailAddress
  {
  }
}

namespace Quaretix.InShop.BusinessLayer.Authentication { public static class AuthenticationNamespace { } }
namespace Quaretix.InShop.BusinessLayer.Codebooks { public static class CodebooksNamespace { } }
namespace Quaretix.InShop.BusinessLayer.ConstantSymbol { public static class ConstantSymbolNamespace { } }
namespace Quaretix.InShop.BusinessLayer.DataProviders { public static class DataProvidersNamespace { } }
namespace Quaretix.InShop.BusinessLayer.Dynamic.CheckAssistant { public static class CheckAssistantNamespace { } }
namespace Quaretix.InShop.BusinessLayer.EET { public static class EETNamespace { } }
namespace Quaretix.InShop.BusinessLayer.GDPR { public static class GDPRNamespace { } }
namespace Quaretix.InShop.BusinessLayer.Labels { public static class LabelsNamespace { } }
namespace Quaretix.InShop.BusinessLayer.Logging.LogSupport { public static class LogSupportNamespace { } }
namespace Quaretix.InShop.BusinessLayer.Modules { public static class ModulesNamespace { } }
namespace Quaretix.InShop.BusinessLayer.Parameters.Orders { public static class ParametersOrdersNamespace { } }
namespace Quaretix.InShop.BusinessLayer.PaymentTypes { public static class PaymentTypesNamespace { } }
namespace Quaretix.InShop.BusinessLayer.Providers { public static class ProvidersNamespace { } }
namespace Quaretix.InShop.BusinessLayer.SODocDataSet { public static class SODocDataSetNamespace { } }
