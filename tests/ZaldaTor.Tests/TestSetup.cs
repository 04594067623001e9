using Xunit;

// The tests share process-wide state (current folder, the stand-in network variable, PersistentUIObjects),
// so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
