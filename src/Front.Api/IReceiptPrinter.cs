/*
 * Declares an empty interface; plain button actions receive it with the view manager.
 */
namespace Brarovo.Front.Api
{
    public interface IReceiptPrinter
    {
    }
}
