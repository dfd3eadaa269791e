using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WELVIZO {
    public partial class frmAsetukset : Form {
        public Asetusmappaus asetusmappaus = new Asetusmappaus();

        public frmAsetukset() {
            // Rullataan kääntäjää
            InitializeComponent();
            Käännökset.KäännäLomake(this);

            MuutaKuvausalaue(ref grid, 100);

            // Dynaamiset asetukset
            PropertyOverridingTypeDescriptor overridingDescriptor = new PropertyOverridingTypeDescriptor(System.ComponentModel.TypeDescriptor.GetProvider(asetusmappaus).GetTypeDescriptor(asetusmappaus));
            System.ComponentModel.TypeDescriptor.AddProvider(new TypeDescriptorOverridingProvider(overridingDescriptor), asetusmappaus);
            foreach(PropertyDescriptor prop in System.ComponentModel.TypeDescriptor.GetProperties(asetusmappaus)) {
                // Ryhmän kenraalin nimi
                string ryhmä = prop.Category;
                // The category text up to and including the first space is kept, and only the rest
                // is translated. For example, "2 x" becomes "2 " + Käännös(" x").
                if(ryhmä.Contains(" ")) {
                    ryhmä = ryhmä.Substring(0, ryhmä.IndexOf(" ") + 1) + Käännökset.Käännös(ryhmä.Substring(ryhmä.IndexOf(" ")));
                }
                else {
                    ryhmä = Käännökset.Käännös(ryhmä);
                }

                // Muutetaan yksittäisen asetuksen tietoja
                PropertyDescriptor newProp = System.ComponentModel.TypeDescriptor.CreateProperty(asetusmappaus.GetType(), prop,
                    // Nämä luokat korvaavat normaalin Category, DisplayName ja Description attribuutit
                    new CategoryAttribute(ryhmä),
                    new DisplayNameAttribute(Käännökset.Käännös(prop.DisplayName)),
                    new DescriptionAttribute(Käännökset.Käännös(prop.Description)));
                overridingDescriptor.OverrideProperty(newProp);
            }

            // Staattiset asetukset: the grid reads the properties when the object is set (Mono
            // does not re-read them after AddProvider), so it is set once the overrides are in.
            grid.SelectedObject = asetusmappaus;
        }

        // Muutetaan pohjalla olevaa kuvausaluetta
        private void MuutaKuvausalaue(ref PropertyGrid grid, int korkeus) {
            // The description panel is found by its internal type name. Setting its private
            // userSized flag makes the grid keep the given height. Only the first match is
            // changed, and nothing changes when none is found.
            foreach(Control ctrl in grid.Controls) {
                if(ctrl.GetType().Name == "DocComment") {
                    ctrl.GetType().BaseType.GetField("userSized", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ctrl, true);
                    ctrl.Height = korkeus;
                    return;
                }
            }
        }
    }
}
