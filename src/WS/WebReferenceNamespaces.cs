// Namespaces of web references that the code names in `using` lines (IslemlerOflline: WSUrunler,
// WSEticaretOffline; frmTerminalAnaMenu: winSync) but from which no type is used; declared so those lines resolve.
namespace WS.winSync { }
namespace WS.WSUrunler { }
namespace WS.WSEticaretOffline { }
