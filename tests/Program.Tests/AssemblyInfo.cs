using Xunit;

// The engine stand-in, the Lua state and the working folder are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
