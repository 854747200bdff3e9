/*
 * Builds a knowledge base inquiry transaction at launch and the form that uses it.
 */
namespace Ice.Lib.App
{
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            lTrans = new global::Erp.UI.App.KnowledgeBaseInquiry.Transaction(this);
            // The transaction must exist first, since the form's constructor takes it.
            lForm = new global::Erp.UI.App.KnowledgeBaseInquiry.KnowledgeBaseForm(lTrans);
        }
    }
}
