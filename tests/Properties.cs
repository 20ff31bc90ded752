using Xunit;

// The tests share port 2001 (IntegraServer), the registry and the service folder: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
