using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using static WELVIZO.Lukemat;

namespace WELVIZO
{
    public partial class frmSimulaattori
    {
        
    }
}
