// Forms and the query engine share one work folder and the UI thread: run tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
