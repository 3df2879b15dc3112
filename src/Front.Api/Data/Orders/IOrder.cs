/*
 * Declares an empty interface; closed-order button actions receive an implementation.
 */
namespace Brarovo.Front.Api.Data.Orders
{
    public interface IOrder
    {
    }
}
