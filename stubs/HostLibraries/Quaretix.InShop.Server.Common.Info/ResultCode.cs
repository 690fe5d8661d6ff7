// Stand-in for the host's result codes, used as language-text ids.
namespace Quaretix.InShop.Server.Common.Info
{
  public enum ResultCode
  {
    errRemoteExchangeRunning,
    captionProtocol
  }
}
