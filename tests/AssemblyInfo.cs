// The WinForms tests share Mono's one UI toolkit: run the tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
