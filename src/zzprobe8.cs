// TEMPORARY placeholder (issue 8) so the rest compiles; replaced by real code.
namespace WELVIZO {
public partial class frmSimulaattori {
  private void InitializeComponentPart5() { }
}
}
