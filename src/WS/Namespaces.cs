// Namespaces that the code only imports (a `using` line) and whose types it never names;
// empty declarations let those `using` lines stand.
namespace KutuphaneKonfigurasyonOlustur { }
namespace KutuphaneSistemIslemleri { }
namespace KutuphaneTerminalIslemleri { }
namespace KutuphaneKullaniciYetkileri { }
namespace KutuphaneSistemParametreleriTanimlari { }
namespace KutuphaneXMLOkumaIslemleri { }
namespace KutuphaneWifiIslemleri { }
namespace Jenerator { }
namespace ConnectToNorveliaDB { }
namespace Mirhas.Utils { }
namespace NorveliaSunucu.Class { }
namespace NorveliaSunucu.Class.Siparisler { }
namespace Norvelia_SistemIslemleri { }
namespace Terminal_Haraketler { }
namespace VallaRoTools { }
namespace WS.Data { }
namespace WS.Data.Models { }
namespace WS.Data.Agents { }
namespace WS.KendimYazdigim_Sinif { }
namespace VallaRo.RaporSablonlari { }
