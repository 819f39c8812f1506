/*
 * Records which account-settings page is current, starting on the plan-change page.
 */
namespace PeldeRel.Controls.Setting.ViewModel
{
    public class AccountInfoVM : Explorer.ViewModel.ViewModelBase
    {
        public enum CurrentPage
        {
            CHANGE_PLAN = 1,
            CHANGE_CC = 2,
            CHANGE_EMAIL = 3,
            CHANGE_PASSWORD = 4,
        }

        private CurrentPage page;

        public CurrentPage Page
        {
            get { return this.page; }
            set { this.page = value; }
        }

        public AccountInfoVM()
        {
            // The enum starts at 1, so the default value 0 names no page, and the constructor sets
            // one explicitly.
            this.page = CurrentPage.CHANGE_PLAN;
        }
    }
}
