/*
 * Declares an empty interface that closed- and past-order button actions receive.
 */
namespace Brarovo.Front.Api.Data.Device
{
    public interface ICashRegisterInfo
    {
    }
}
