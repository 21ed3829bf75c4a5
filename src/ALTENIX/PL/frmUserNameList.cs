/*
 * Picks one of the program's users: [0] user name.
 */
namespace ALTENIX.PL
{
    public class frmUserNameList : frmPickList
    {
        public frmUserNameList()
            : base("frmUserNameList", "المستخدمون Users", new[] { "اسم المستخدم User name" }, false, t => new BL.BRATETIXCls().getUserNames())
        {
        }
    }
}
