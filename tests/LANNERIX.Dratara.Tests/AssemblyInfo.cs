using Xunit;

// The module list and the shown module are static state of the program, shared by all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
