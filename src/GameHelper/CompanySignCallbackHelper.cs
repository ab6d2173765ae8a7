/*
 * Static event hub: startCallback raises OnCompanyNameChanged and skips the call when no handler
 * is subscribed.
 */
namespace GameHelper
{
    public static class CompanySignCallbackHelper
    {
        public static event delegate_OnCompanyNameChanged OnCompanyNameChanged;

        public static void startCallback()
        {
            if (OnCompanyNameChanged != null) OnCompanyNameChanged.Invoke();
        }
    }
}
