/*
 * Reply carrying a Brabenix9Token string alongside BrabenixXResponse's members.
 */
using System;
namespace Zenlelix.Common.RICSX.Messages
{
    public class GetBrabenix9AdapterConfigurationResult : BrabenixXResponse
    {
        public String Brabenix9Token { get; set; }
    }
}
