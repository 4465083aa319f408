// Namespaces of web references the first commit names in `using` lines (IslemlerOflline.EvrakAktarimiVeKaydi.cs: WSUrunler,
// WSEticaretOffline; frmTerminalAnaMenu.cs: winSync) but from which no type is used; declared so those lines resolve.
namespace WS.winSync { }
namespace WS.WSUrunler { }
namespace WS.WSEticaretOffline { }
