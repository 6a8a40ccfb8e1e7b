using Xunit;

// Windows Forms under Mono (libgdiplus) is not safe to drive from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
