/*
 * Outcome of a REST call, with Success being 0.
 */
namespace CommonCore.Common
{
    public enum RestResponseState
    { 
        Success = 0, 
        Error = 1
    }
}
