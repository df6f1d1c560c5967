using Xunit;

// WinForms tests share the program's static state (Globals, ResourcesManager) and its message loop
[assembly: CollectionBehavior(DisableTestParallelization = true)]
