/*
 * Field-only attribute that stores one name string, given through its constructor and settable
 * again afterwards.
 */
using System;

namespace Zenlelix.Common.Reporting
{
    [AttributeUsage(AttributeTargets.Field)]
    public class UnresolvedRdlAttribute : Attribute
    {
        public string UnresolvedRdlName { get; set; }

        public UnresolvedRdlAttribute(string usnresolvedRdlName)
        {
            this.UnresolvedRdlName = usnresolvedRdlName;
        }
    }
}
