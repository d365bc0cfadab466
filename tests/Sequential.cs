// The tests share one database and the stand-in servers, and Mono's configuration system is not
// safe to load from several threads at once: run them one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
