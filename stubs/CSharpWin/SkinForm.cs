// Stand-in for the CSharpWin skin library (not served): its skinned form, here a plain Form without a skin.
namespace CSharpWin
{
    public class SkinForm : System.Windows.Forms.Form
    {
    }
}
