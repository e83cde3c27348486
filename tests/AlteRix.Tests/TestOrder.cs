// The tests share the program's static state (Utils.culture, the settings, the database file), so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
