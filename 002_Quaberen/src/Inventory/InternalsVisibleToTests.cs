using System.Runtime.CompilerServices;

// The tests call the program's own internal start-up steps and forms.
[assembly: InternalsVisibleTo("tests")]
