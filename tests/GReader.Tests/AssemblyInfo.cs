using Xunit;

// Mono's GDI+ (libgdiplus) measures and draws text unsafely from several threads at once: form tests of different
// classes running side by side crash the runner now and then. The test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
