using System.Runtime.CompilerServices;

// The tests (Tests/WinUI) read the program's internal configuration classes (SmartConfig).
[assembly: InternalsVisibleTo("Smart.Tests")]
