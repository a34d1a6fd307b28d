using System.Runtime.CompilerServices;

// The business logic tests reach the internal parts of the settings and configuration classes.
[assembly: InternalsVisibleTo("Bradefen.Host.Tests")]
