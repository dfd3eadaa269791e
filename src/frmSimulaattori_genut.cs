using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmSimulaattori
    {
        
    }
}
