// Namespaces of the client that some screens import without using anything from them.
namespace Starter.Classic { }
namespace Starter.Soag { }
namespace Starter.UI { }
