// Namespaces of the game's own that its files import but that hold no type the game uses.
namespace Starter.Common { }
namespace Starter.EventSystem { }
namespace Starter.Logic { }
namespace Base { }
namespace Starter.Bundle { }
namespace Starter.Windows { }
namespace Starter.Network { }
namespace Packet.Item { }
namespace Packet.Upgrade { }
namespace Packet.Character { }
namespace Packet.Role { }
