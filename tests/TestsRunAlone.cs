// The app's tests share process-wide state (Application.Current, the device's services, the app's
// settings), so no two run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
