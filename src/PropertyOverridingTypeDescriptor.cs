namespace WELVIZO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Describes an object as its parent descriptor does, except that each property given to
    /// OverrideProperty takes the place of the parent's property of the same name.
    /// </summary>
    public class PropertyOverridingTypeDescriptor : CustomTypeDescriptor
    {
        private readonly Dictionary<string, PropertyDescriptor> overridePds = new Dictionary<string, PropertyDescriptor>();

        public PropertyOverridingTypeDescriptor(ICustomTypeDescriptor parent)
            : base(parent)
        {
        }

        public void OverrideProperty(PropertyDescriptor pd)
        {
            this.overridePds[pd.Name] = pd;
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            return this.Korvaa(base.GetProperties());
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return this.Korvaa(base.GetProperties(attributes));
        }

        private PropertyDescriptorCollection Korvaa(PropertyDescriptorCollection pdc)
        {
            List<PropertyDescriptor> tulos = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pd in pdc)
            {
                tulos.Add(this.overridePds.ContainsKey(pd.Name) ? this.overridePds[pd.Name] : pd);
            }
            return new PropertyDescriptorCollection(tulos.ToArray(), true);
        }
    }
}
