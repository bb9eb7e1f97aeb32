/*
 * Declares an empty base class that banner content types derive from.
 */
namespace Dordenor.Video.Contracts.Messages
{
    public class ContentResult
    {
    }
}
