using Xunit;

// The forms share one message loop and the program's static state (the manager, app.data).
[assembly: CollectionBehavior(DisableTestParallelization = true)]
