/*
 * Launch setup creates the transaction first, then builds the form around that transaction.
 */
namespace Ice.Lib.App
{
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.Proc.MXCartaPorteGen.Transaction(this);
            lForm = new Erp.UI.Proc.MXCartaPorteGen.MXCartaPorteGenForm(lTrans);
        }
    }
}
