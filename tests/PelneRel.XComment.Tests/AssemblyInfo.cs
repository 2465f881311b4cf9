using Xunit;

// The repository (XInstanceManager) is one instance per process and the forms share one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
