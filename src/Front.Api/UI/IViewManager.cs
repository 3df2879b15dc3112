/*
 * Declares an empty interface that every kind of button action receives.
 */
namespace Brarovo.Front.Api.UI
{
    public interface IViewManager
    {
    }
}
