/*
 * Declares an empty interface with no members for types to implement.
 */
namespace Brarovo.Front.Api.Data.Payments
{
    public interface IPaymentDataContext
    {
    }
}
