using Xunit;

// The tests share one database and WinForms' one UI thread: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
