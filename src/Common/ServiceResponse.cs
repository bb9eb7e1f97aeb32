/*
 * Declares an empty response class with no members or behavior.
 */
namespace Dordenor.Common
{
    public class ServiceResponse
    {
    }
}
