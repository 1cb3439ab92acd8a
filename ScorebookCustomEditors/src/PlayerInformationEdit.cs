/*
 * A bare BaseEdit subclass with only a parameterless constructor.
 */
using DevExpress.XtraEditors;

namespace ScorebookCustomEditors
{
    public class PlayerInformationEdit : BaseEdit
    {
        public PlayerInformationEdit()
            : base()
        {
        }
    }
}
