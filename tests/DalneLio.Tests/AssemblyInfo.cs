// The game's models are process-wide singletons (SingletonBase<T>.Instance), so the test
// classes run one after another rather than side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
