/*
 * Builds the ESConfigEntry transaction, then a form that is given that transaction.
 */
using Ice.Lib.Framework;

namespace Ice.Lib.App
{
    public class Launch : EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            lTrans = new Ice.UI.App.ESConfigEntry.Transaction(this);
            // Relies on lTrans being set on the line above.
            lForm = new Ice.UI.App.ESConfigEntry.ESConfigForm(lTrans);
        }
    }
}
