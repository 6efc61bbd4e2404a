/*
 * Gives an attribute an integer position for ordering its property.
 */
namespace Vixen.Attributes
{
    public interface IOrderableAttribute
    {
        int Order { get; }
    }
}
