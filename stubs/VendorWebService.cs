// Stand-in for the vendor's web service (the client of File_Query/com/meltavan/www), which cannot be had here.
// It holds only the members RegistrationDialog and UpdateStatusDialog call and reaches no network:
// as a licence server it refuses every registration; as an update server it offers no package.
using System.ComponentModel;
using System.Threading;

namespace File_Query.com.meltavan.www
{
    public class Service
    {
        public event LogRegistrationWithUserCompletedEventHandler LogRegistrationWithUserCompleted;
        public event GetUpdatePackageCompletedEventHandler GetUpdatePackageCompleted;
        public event GetUpdatePackageNoKeyCompletedEventHandler GetUpdatePackageNoKeyCompleted;

        public void LogRegistrationWithUserAsync(string key, string name, string email, object userState)
        {
            complete(userState, s => LogRegistrationWithUserCompleted?.Invoke(this,
                new LogRegistrationWithUserCompletedEventArgs(new object[] { false }, null, false, s)));
        }

        public void GetUpdatePackageAsync(string key, string version, object userState)
        {
            complete(userState, s => GetUpdatePackageCompleted?.Invoke(this,
                new GetUpdatePackageCompletedEventArgs(new object[] { null }, null, false, s)));
        }

        public void GetUpdatePackageNoKeyAsync(string version, object userState)
        {
            complete(userState, s => GetUpdatePackageNoKeyCompleted?.Invoke(this,
                new GetUpdatePackageNoKeyCompletedEventArgs(new object[] { null }, null, false, s)));
        }

        // Raised on the caller's synchronization context, as a generated proxy does.
        private static void complete(object userState, SendOrPostCallback raise)
        {
            AsyncOperationManager.CreateOperation(userState).PostOperationCompleted(raise, userState);
        }
    }
}
