using Xunit;

// the service binds fixed ports (8001, 8002) and keeps static state: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]
