/*
 * Base page part that keeps the owning app page on Initialize and renders nothing; both methods
 * are virtual for derived classes.
 */
#region Usings

using XHTML;

#endregion

namespace AppObject
{
    public class UIPage : IUIPage
    {
        protected IAppPage OwnerPage = null;

        public virtual bool Initialize(IAppPage iap)
        {
            OwnerPage = iap;
            return true;
        }

        public virtual IDocument Render()
        {
            return null;
        }
    }
}
