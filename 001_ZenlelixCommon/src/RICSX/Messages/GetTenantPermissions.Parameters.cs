/*
 * Empty request body for the Brabenix9 adapter configuration call.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class GetBrabenix9AdapterConfigurationParameters
    {

    }
}
