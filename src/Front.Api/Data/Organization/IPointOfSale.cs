/*
 * Declares an empty interface with no members for types to implement.
 */
namespace Brarovo.Front.Api.Data.Organization
{
    public interface IPointOfSale
    {
    }
}
