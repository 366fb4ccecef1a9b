/*
 * Pairs a reserved purchase uid with its product id.
 */
namespace Packet
{
	public class PurchaseReserved
	{
		public long uid;
		public string productid;
	}
}
