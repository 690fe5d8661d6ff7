// Stand-in for the host's description of the connected e-shop (address and exchange account).
namespace Quaretix.InShop.Designer.Modules
{
  public class ShopInfo
  {
    /// <summary>Host and port of the shop, e.g. 127.0.0.1:8080.</summary>
    public string Domain { get; set; }
    public string ExchangeUser { get; set; }
    public string ExchangePassword { get; set; }
    public string NestID { get; set; }
    public bool HTTPSIsEnabled { get; set; }

    public string getUrl(string path)
    {
      return (HTTPSIsEnabled ? "https://" : "http://") + Domain + "/" + path.TrimStart('/');
    }

    public string getWebServiceUrl(string file)
    {
      return getUrl("webservices/" + file);
    }
  }
}
