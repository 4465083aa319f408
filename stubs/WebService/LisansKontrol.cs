// Stand-in for the licence service (LisansKontrol/lisans.asmx, proxy LisansKontrol.DepologiLisans): a licence server
// that always refuses, so the program's own licence checks stay in force.
using System.Web.Services;

namespace OtomasyonServisi.LisansKontrol
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class DepologiLisans : System.Web.Services.WebService
    {
        [WebMethod]
        public bool Lisans(string veriTabaniAdi) { return false; }
    }
}
