/*
 * Supplies one fixed ICustomTypeDescriptor to the TypeDescriptor system, handing back that same
 * descriptor for every type and instance it is asked about.
 */
namespace WELVIZO
{
    using System;
    using System.ComponentModel;

    public class TypeDescriptorOverridingProvider : TypeDescriptionProvider
    {
        private readonly ICustomTypeDescriptor ctd;

        public TypeDescriptorOverridingProvider(ICustomTypeDescriptor ctd)
        {
            this.ctd = ctd;
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return this.ctd;
        }
    }
}
