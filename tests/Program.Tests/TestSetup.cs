using Xunit;

// The game keeps its state in statics (GameMain, LDB, the open grids), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
