/*
 * Declares an internal class in the Common namespace that has no fields or methods.
 */
namespace Common
{
	class MessengerData
    {
		
	}
}
