using Xunit;

// The parts keep their state in shared places (Mono's registry, /usr/share/Norrator, static settings), so test classes run
// one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
